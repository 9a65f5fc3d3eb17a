/*
 * Keeps an ordered list of appointment flow items and raises ItemChanged whenever any item reports
 * a property, selection or hover change. Every Add overload goes through the string overload, so
 * each item is wired to the collection's handlers. Selection and hover are kept exclusive: when
 * one item changes, every other item is cleared. The totals and GetItemForMinute walk the items in
 * insertion order, treating them as laid end to end.
 */
using System;
using System.Collections;

namespace DorreDor.UserInterface.Controls
{
    public class AppointmentFlowItems : IEnumerable
    {
        #region Events
        public event EventHandler ItemChanged;
        #endregion

        #region Private Variables
        private ArrayList _items;
        /// <summary>
        /// Set while other items are being cleared, so change notifications that arrive during that
        /// loop are ignored instead of starting another pass.
        /// </summary>
        private bool _suspendEvents;
        #endregion

        #region Construction and Destruction
        public AppointmentFlowItems()
        {
            _items = new ArrayList();
            _suspendEvents = false;
        }
        #endregion

        #region Properties
        public int TotalDuration
        {
            get
            {
                int total = 0;
                foreach (AppointmentFlowItem item in _items)
                {
                    total += item.Duration;
                }
                return total;
            }
        }

        public int TotalWaitDuration
        {
            get
            {
                int total = 0;
                foreach (AppointmentFlowItem item in _items)
                {
                    total += item.PostAppointmentDelay;
                }
                return total;
            }
        }

        public int Count
        {
            get { return _items.Count; }
        }
        #endregion

        #region Private Methods
        private void OnItemChanged()
        {
            if (ItemChanged != null)
                ItemChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Uses the object's ToString for the text and keeps the object itself in Tag; a null
        /// appointment throws on the ToString call.
        /// </summary>
        public AppointmentFlowItem Add(object appointment)
        {
            AppointmentFlowItem item = Add(appointment.ToString()); 
            item.Tag = appointment;
            return item;
        }

        public AppointmentFlowItem Add(object appointment, DateTime startTime, int duration, int delay)
        {
            AppointmentFlowItem item = Add(appointment);
            item.StartTime = startTime;
            item.Duration = duration;
            item.PostAppointmentDelay = delay;
            return item;
        }

        /// <summary>
        /// Every Add overload ends here, so every item gets the three event subscriptions. Adding
        /// an item does not raise ItemChanged.
        /// </summary>
        public AppointmentFlowItem Add(string text)
        {
            AppointmentFlowItem item = new AppointmentFlowItem();
            item.Text = text;
            item.PropertyChanged += new EventHandler(Item_PropertyChanged);
            item.SelectionChanged += new EventHandler(Item_SelectionChanged);
            item.MouseOverChanged += new EventHandler(Item_MouseOverChanged);
            _items.Add(item);
            return item;
        }

        /// <summary>
        /// Each item spans its Duration plus half its delay, using integer division. Example: items
        /// (30, delay 10) and (20, delay 5) end at 35 and 35+20+2=57. Minute 34 gives the first
        /// item, 35 gives the second, and 57 or more returns null, as does an empty list.
        /// </summary>
        public AppointmentFlowItem GetItemForMinute(int minute)
        {
            int totalDuration = 0;
            foreach (AppointmentFlowItem item in _items)
            {
                totalDuration += item.Duration + (item.PostAppointmentDelay / 2);
                if (minute < totalDuration)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Removes the items without raising ItemChanged.
        /// </summary>
        public void Clear()
        {
            _items.Clear();
        }
        #endregion

        #region Event Handlers
        private void Item_PropertyChanged(object sender,EventArgs e)
        {
            OnItemChanged();
        }

        /// <summary>
        /// Clears Selected on every other item, whatever state the sender is now in, then raises
        /// ItemChanged once. If clearing another item raises SelectionChanged again, the flag makes
        /// that nested call return at once.
        /// </summary>
        private void Item_SelectionChanged(object sender,EventArgs e)
        {
            if (_suspendEvents) return;
            _suspendEvents = true;
            foreach(AppointmentFlowItem item in _items)
            {
                if (item!=sender)
                {
                    item.Selected=false;
                }
            }
            _suspendEvents = false;
            OnItemChanged();
        }

        /// <summary>
        /// Uses the same pattern as the selection handler, keeping at most one item marked as under
        /// the mouse.
        /// </summary>
        private void Item_MouseOverChanged(object sender,EventArgs e)
        {
            if (_suspendEvents) return;
            _suspendEvents = true;
            foreach (AppointmentFlowItem item in _items)
            {
                if (item != sender)
                {
                    item.MouseOver = false;
                }
            }
            _suspendEvents = false;
            OnItemChanged();
        }
        #endregion

        #region IEnumerable Members
        public System.Collections.IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
        #endregion
    }
}
