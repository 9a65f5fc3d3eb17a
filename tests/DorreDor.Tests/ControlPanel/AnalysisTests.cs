/*
 * Drives the panel's Analysis view as a user would, picking reports, date ranges, periods and
 * status boxes, then checks the AnalysisActionSelected events and the panel's AnalysisEventArgs.
 * The constructor switches the view and records every event. xUnit builds a fresh instance per
 * test, so each test starts with an empty list. Drop-down picks go through PickValue, and the
 * report drop-down, a private field, is reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DorreDor.Library;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DorreDor.Tests.ControlPanel
{
    using DorreDor.UserInterface.Controls;

    public class AnalysisTests : PanelOnForm
    {
        private readonly List<AnalysisEventArgs> _events = new List<AnalysisEventArgs>();

        public AnalysisTests()
        {
            Panel.SelectView(ControlPanelView.Analysis);
            Panel.AnalysisActionSelected += delegate(object sender, AnalysisEventArgs e) { _events.Add(e); };
        }

        /// <summary>
        /// The latest recorded event; with none recorded the index is -1 and the list indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private AnalysisEventArgs Last
        {
            get { return _events[_events.Count - 1]; }
        }

        /// <summary>
        /// Sets SelectedItem for every item whose DataValue equals the value, so the last match
        /// wins; with no match the selection stays as it was and nothing fails.
        /// </summary>
        private static void PickValue(UltraComboEditor combo, object value)
        {
            foreach (ValueListItem item in combo.Items)
            {
                if (object.Equals(item.DataValue, value))
                    combo.SelectedItem = item;
            }
        }

        /// <summary>
        /// A pick in the report drop-down, as the user makes it.
        /// </summary>
        private void PickReport(ChartType chartType)
        {
            // cboReportType is a private field of ReportTypeCombo; if it were renamed, GetField
            // would return null and GetValue would throw NullReferenceException.
            ReportTypeCombo reports = Get<ReportTypeCombo>("cboChartType");
            PickValue((UltraComboEditor)typeof(ReportTypeCombo)
                .GetField("cboReportType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(reports), chartType);
        }

        [Fact]
        public void APickedReportComesBackInTheEvent()
        {
            PickReport(ChartType.RevenueTrend);

            // Assert.Single also proves the pick raised exactly one event.
            Assert.Equal(ChartType.RevenueTrend, Assert.Single(_events).ChartType);
            Assert.Equal("The revenue generated over a period of time.", Get<Label>("lblChartDescription").Text);
        }

        /// <summary>
        /// Fails without the mend: the product category was read with no selection check.
        /// </summary>
        [Fact]
        public void TheProductCategoryReportBeforeAnyCategoryIsChosenComesBackWithNoCategory()
        {
            PickReport(ChartType.ProductCategoryAnalysis);

            Assert.Equal(ChartType.ProductCategoryAnalysis, Last.ChartType);
            // With no category chosen yet, the event still arrives and carries a null DataValue.
            Assert.Null(Last.DataValue);
            Assert.True(Get<UltraComboEditor>("cboProductAnalysisCategory").Visible);
        }

        [Fact]
        public void AFixedRangeFillsTheDatesAndTheCustomRangeEnablesThePickers()
        {
            UltraComboEditor range = Get<UltraComboEditor>("cboChartDateRange");
            UltraDateTimeEditor start = Get<UltraDateTimeEditor>("dtStartDate");
            UltraDateTimeEditor end = Get<UltraDateTimeEditor>("dtEndDate");

            PickValue(range, DateRange.LastMonth);

            DateTime first, last;
            // The expected bounds are computed by AnalysisDates.PeriodDateRange for LastMonth and
            // compared with the event's dates.
            AnalysisDates.PeriodDateRange(DateRange.LastMonth, out first, out last);
            Assert.False(start.Enabled);
            Assert.False(end.Enabled);
            Assert.Equal(first, Last.StartDate);
            Assert.Equal(last, Last.EndDate);

            PickValue(range, DateRange.Custom);
            Assert.True(start.Enabled);
            Assert.True(end.Enabled);

            // Each DateTime set raises its own event, so after both sets Last carries 1 Jan 2024
            // to 1 Mar 2024.
            start.DateTime = new DateTime(2024, 1, 1);
            end.DateTime = new DateTime(2024, 3, 1);
            Assert.Equal(new DateTime(2024, 1, 1), Last.StartDate);
            Assert.Equal(new DateTime(2024, 3, 1), Last.EndDate);
        }

        [Fact]
        public void APeriodAllowedByTheRangeComesBackInTheEvent()
        {
            PickValue(Get<UltraComboEditor>("cboChartDateRange"), DateRange.Custom);
            Get<UltraDateTimeEditor>("dtStartDate").DateTime = new DateTime(2024, 1, 1);
            Get<UltraDateTimeEditor>("dtEndDate").DateTime = new DateTime(2024, 3, 1);

            // With a custom range of about two months the Year option is disabled, while Month can
            // still be clicked.
            Assert.False(Get<RadioButton>("optYear").Enabled);
            Get<RadioButton>("optMonth").PerformClick();

            Assert.Equal(DatePeriod.Month, Last.DatePeriod);
            Assert.Equal(DatePeriod.Month, Panel.AnalysisEventArgs.DatePeriod);
        }

        [Fact]
        public void TheTickedStatusBoxesComeBackInTheArguments()
        {
            foreach (string box in new string[] { "chkChartCompleted", "chkChartPending", "chkChartCancelled", "chkChartNoShows" })
            {
                CheckBox check = Get<CheckBox>(box);
                bool wanted = box == "chkChartPending" || box == "chkChartNoShows";
                // A click toggles the box, so a box is clicked only when its state differs from
                // the wanted one; Completed and Cancelled end up unticked.
                if (check.Checked != wanted)
                    Click(check);
            }

            // Assert.Equal compares the lists in order, so Pending must come before NoShow.
            Assert.Equal(new List<AppointmentStatus> { AppointmentStatus.Pending, AppointmentStatus.NoShow },
                Panel.AnalysisEventArgs.AppointmentStatuses);
        }

        [Theory]
        [InlineData(DatePeriod.Day)]
        [InlineData(DatePeriod.Week)]
        [InlineData(DatePeriod.Month)]
        [InlineData(DatePeriod.Year)]
        public void SetupAnalysisSetsTheReportAndPeriod(DatePeriod period)
        {
            // The first call sets another report and a period other than the target (Year when the
            // target is Day, otherwise Day), so the second call must change both rather than find
            // them already in place.
            Panel.SetupAnalysis(new AnalysisEventArgs(ChartType.RevenueTrend, DateTime.Today, DateTime.Today,
                period == DatePeriod.Day ? DatePeriod.Year : DatePeriod.Day, new List<AppointmentStatus>(), null, null));
            Panel.SetupAnalysis(new AnalysisEventArgs(ChartType.VisitTrend, DateTime.Today, DateTime.Today,
                period, new List<AppointmentStatus>(), null, null));

            AnalysisEventArgs e = Panel.AnalysisEventArgs;
            Assert.Equal(ChartType.VisitTrend, e.ChartType);
            Assert.Equal(period, e.DatePeriod);
            // optWeek is checked only in the Week case.
            Assert.Equal(period == DatePeriod.Week, Get<RadioButton>("optWeek").Checked);
        }
    }
}
