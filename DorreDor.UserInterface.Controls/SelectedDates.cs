/*
 * Keeps a list of chosen dates, with at most one entry per exact DateTime value, plus seven fixed
 * per-weekday selection flags. Add returns the existing entry for a date that is already present.
 * Item and Remove scan the list linearly. The IsSelected overloads read either the day flag or the
 * whole-week flag from a stored entry.
 */
using System;
using System.Collections;

namespace DorreDor.UserInterface.Controls
{
	public class SelectedDates:CollectionBase
	{
		
		/// <summary>
		/// Ordered from Monday at index 0 to Sunday at index 6. The constructor fills every slot,
		/// so lookups never find an empty one.
		/// </summary>
		private SelectedDay[] selectedDays;

		public SelectedDates()
		{
			selectedDays = new SelectedDay[7];
            selectedDays[0] = new SelectedDay(DayOfWeek.Monday);
            selectedDays[1] = new SelectedDay(DayOfWeek.Tuesday);
            selectedDays[2] = new SelectedDay(DayOfWeek.Wednesday);
            selectedDays[3] = new SelectedDay(DayOfWeek.Thursday);
            selectedDays[4] = new SelectedDay(DayOfWeek.Friday);
            selectedDays[5] = new SelectedDay(DayOfWeek.Saturday);
            selectedDays[6] = new SelectedDay(DayOfWeek.Sunday);
		}

        /// <summary>
        /// Maps the enum, in which Sunday is 0, onto the Monday-first array, so Sunday gives index
        /// 6. Only a value outside the seven named days returns null.
        /// </summary>
        public SelectedDay GetDayOfWeek(DayOfWeek weekday)
        {
            SelectedDay selDay=null;

            switch (weekday)
            {
                case DayOfWeek.Monday:
                    selDay = selectedDays[0];
                    break;
                
                case DayOfWeek.Tuesday:
                    selDay = selectedDays[1];
                    break;

                case DayOfWeek.Wednesday:
                    selDay = selectedDays[2];
                    break;

                case DayOfWeek.Thursday:
                    selDay = selectedDays[3];
                    break;

                case DayOfWeek.Friday:
                    selDay = selectedDays[4];
                    break;

                case DayOfWeek.Saturday:
                    selDay = selectedDays[5];
                    break;

                case DayOfWeek.Sunday:
                    selDay = selectedDays[6];
                    break;
            }

            return selDay;
        }

        public bool WeekDayIsSelected(DayOfWeek weekday)
        {
            SelectedDay selDay = GetDayOfWeek(weekday);

            if (selDay != null)
                return selDay.IsSelected;
            else
                return false;
        }

        /// <summary>
        /// Does nothing for a value that GetDayOfWeek cannot map.
        /// </summary>
        public void WeekDaySelected(DayOfWeek weekday, bool selected)
        {
            SelectedDay selDay = GetDayOfWeek(weekday);

            if (selDay != null)
                selDay.IsSelected = selected;

        }

        /// <summary>
        /// Dates are compared with exact DateTime equality, so the same day at two different times
        /// makes two entries. Calling Add twice with the same value returns the same object.
        /// </summary>
        public SelectedDate Add(DateTime pDate)
        {
            SelectedDate selDate = Item(pDate);

            if (selDate == null)
            {
                selDate = new SelectedDate();
                selDate.Date = pDate;
                List.Add(selDate);
            }

            return selDate;
        }

        /// <summary>
        /// Removes only the first matching entry; a date that is not present is ignored.
        /// </summary>
        public void Remove(DateTime pDate)
        {
            SelectedDate selDate = null;

            for (int i = 0; !(i > List.Count - 1); i++)
            {
                selDate = (SelectedDate)List[i];

                if (selDate.Date == pDate)
                {
                    List.RemoveAt(i);
                    return;
                }
            }

        }

        public SelectedDate Item(DateTime pDate)
        {
            SelectedDate selDate=null;

            for (int intCounter = 0; !(intCounter > List.Count-1); intCounter++)
            {
                selDate = (SelectedDate)List[intCounter];

                if (selDate.Date == pDate)
                    return selDate;

                // Reset on each miss, so an empty list or a failed search returns null.
                selDate = null;

            }
            return selDate;
        }

        /// <summary>
        /// With entireWeek set, the entry's SelectWeek flag is returned instead of IsSelected. A
        /// date with no entry counts as unselected either way.
        /// </summary>
        public bool IsSelected(DateTime pDate, bool entireWeek)
        {
            SelectedDate selDate = Item(pDate);

            if (selDate != null)
                if (entireWeek)
                    return selDate.SelectWeek;
                else
                    return selDate.IsSelected;
            else
                return false;
        }

        public bool IsSelected(DateTime pDate)
        {
            return IsSelected(pDate,false);
        }
    }
}
