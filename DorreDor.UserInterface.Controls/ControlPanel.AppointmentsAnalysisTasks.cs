/*
 * Drives a side panel built on an Infragistics explorer bar. It turns group selections and link
 * clicks into the panel's view, appointment, analysis and task events, each raised only when a
 * handler is attached. It keeps two keyed collections of overdue and cancelled appointments. Each
 * add or remove rebuilds the matching list of link labels, reusing the labels that already exist.
 * It also shows the details of the selected appointment and keeps the analysis period options
 * consistent with the chosen date range. Every change to the analysis options sends a fresh
 * snapshot of the settings to listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

using DorreDor.Library;
using DorreDor.UserInterface.Themes;

using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolTip;


namespace DorreDor.UserInterface.Controls
{
    public partial class ControlPanel : UserControl
    {
        #region Public methods

        /// <summary>
        /// Selects the explorer-bar group for the given view by its fixed key. The keys must match
        /// the group keys that HandleButtonSelectionChanged compares against. A view value not
        /// listed here leaves the selection unchanged.
        /// </summary>
        public void SelectView(ControlPanelView view)
        {
            switch (view)
            {
                case ControlPanelView.Appointments :
                    explorerMain.Groups["Appointments"].Selected = true;
                    break;
                case ControlPanelView.Tasks :
                    explorerMain.Groups["Tasks"].Selected = true;
                    break;
                case ControlPanelView.Clients :
                    explorerMain.Groups["Clients"].Selected = true;
                    break;
                case ControlPanelView.Products :
                    explorerMain.Groups["Products"].Selected = true;
                    break;
                case ControlPanelView.Analysis :
                    explorerMain.Groups["Analysis"].Selected = true;
                    break;
            }
        }
        /// <summary>
        /// Shows or hides any explorer-bar group by key, so the key must name a group that exists
        /// in explorerMain.
        /// </summary>
        public void SetGroupVisible(string key, bool visible)
        {
            explorerMain.Groups[key].Visible = visible;
        }
     
         #endregion

        #region Private event handling

        /// <summary>
        /// Maps a group key back to its ControlPanelView and raises the view event, the reverse of
        /// SelectView. A group whose key is not one of these five raises nothing.
        /// </summary>
        private void HandleButtonSelectionChanged(UltraExplorerBarGroup group, EventArgs e)
        {
            if (group.Key == "Appointments")
            {
                RaiseViewSelectionChanged(ControlPanelView.Appointments);
            }
            else if (group.Key == "Tasks")
            {
                RaiseViewSelectionChanged(ControlPanelView.Tasks);
            }
            else if (group.Key == "Clients")
            {
                RaiseViewSelectionChanged(ControlPanelView.Clients);
            }
            else if (group.Key == "Products")
            {
                RaiseViewSelectionChanged(ControlPanelView.Products);
            }
            else if (group.Key == "Analysis")
            {
                RaiseViewSelectionChanged(ControlPanelView.Analysis);
            }
        }

        #endregion


        #region Private methods

        /// <summary>
        /// The null check means a view change with no subscribers is silently dropped.
        /// </summary>
        private void RaiseViewSelectionChanged(ControlPanelView view)
        {
            if (viewChanged != null)
                viewChanged(this, new ViewChangedEventArgs(view));
        }

        
        #endregion

        /// <summary>
        /// Paints five nested circles at the bottom of the bar, alternating translucent blue and
        /// white. Each circle of fraction f of boxSize starts at x = boxSize*(1-f)/2, so all are
        /// centred horizontally. Each starts at y = Height - boxSize*f, so they all share the bar's
        /// bottom edge rather than a common centre. For a bar 201 wide, boxSize is 200: the outer
        /// circle has diameter 200 at x 0, and the second has diameter 150 at x 25.
        /// </summary>
        private void PaintLogo(object sender, PaintEventArgs e)
        {
            UltraExplorerBar bar = (UltraExplorerBar)sender;
            // Subtracting one keeps the outer circle's right edge inside the bar's width.
            int boxSize = bar.Width - 1;
            
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Alpha 20 out of 255 gives a faint tint. The white circles are fully opaque, so each
            // one hides the blue beneath it before the next blue ring is drawn over it.
            SolidBrush blueBrush = new SolidBrush(Color.FromArgb(20, Color.FromArgb(1, 72, 178)));
            RectangleF rect = new RectangleF(0, bar.Height - boxSize, boxSize, boxSize);                
            e.Graphics.FillEllipse(blueBrush, rect);

            rect = new RectangleF((float)(boxSize * 0.125), (float)(bar.Height - boxSize * 0.75), (float)(boxSize * 0.75), (float)(boxSize * 0.75));           
            e.Graphics.FillEllipse(Brushes.White, rect);

            rect = new RectangleF((float)(boxSize * 0.225), (float)(bar.Height - boxSize * 0.55), (float)(boxSize * 0.55), (float)(boxSize * 0.55));
            e.Graphics.FillEllipse(blueBrush, rect);

            rect = new RectangleF((float)(boxSize * 0.3125), (float)(bar.Height - boxSize * 0.375), (float)(boxSize * 0.375), (float)(boxSize * 0.375));
            e.Graphics.FillEllipse(Brushes.White, rect);

            rect = new RectangleF((float)(boxSize * 0.4), (float)(bar.Height - boxSize * 0.2), (float)(boxSize * 0.2), (float)(boxSize * 0.2));
            e.Graphics.FillEllipse(blueBrush, rect);
            // Only the brush created here is disposed. Brushes.White is a shared system brush and
            // must not be disposed.
            blueBrush.Dispose();
        }

        #region Appointment

        /// <summary>
        /// Applies enabled and visible state to the link for one appointment action. For
        /// EditAppointment, EditClient, NewAppointment and RecurringAppointment only Enabled is
        /// applied and the visible argument has no effect. The other four actions set both. Actions
        /// not listed are ignored.
        /// </summary>
        public void AppointmentEnableAction(AppointmentAction action, bool enabled, bool visible)
        {
            switch (action)
            {
                case UserInterface.Controls.AppointmentAction.EditAppointment :
                    lnkAppointmentEdit.Enabled = enabled;
                    break;
                case UserInterface.Controls.AppointmentAction.EditClient :
                    lnkAppointmentEditClient.Enabled = enabled;
                    break;
                case UserInterface.Controls.AppointmentAction.NewAppointment :
                    lnkAppointmentNew.Enabled = enabled;
                    break;
                case UserInterface.Controls.AppointmentAction.RecurringAppointment :
                    lnkAppointmentRecurring.Enabled = enabled;
                    break;
                case UserInterface.Controls.AppointmentAction.Checkout :
                    lnkPurchase.Enabled = enabled;
                    lnkPurchase.Visible = visible;
                    break;
                case UserInterface.Controls.AppointmentAction.ClientArrived :
                    lnkAppointmentComplete.Enabled = enabled;
                    lnkAppointmentComplete.Visible = visible;
                    break;
                case UserInterface.Controls.AppointmentAction.ClientNoShow:
                    lblAppointmentNoShow.Enabled = enabled;
                    lblAppointmentNoShow.Visible = visible;
                    break;
                case UserInterface.Controls.AppointmentAction.CancelAppointment:
                    lnkAppointmentCancel.Enabled = enabled;
                    lnkAppointmentCancel.Visible = visible;
                    break;
            }
        }
        #endregion

        #region Appointments Overdue and cancelled appointments


        /// <summary>
        /// The "s" format is the fixed-width, year-first sortable pattern. Comparing keys as
        /// strings therefore orders them by start time first, then client text, then creation time.
        /// Two appointments with the same start, client text and creation time to the second
        /// produce the same key and are treated as one entry.
        /// </summary>
        private string GetAppointmentSortKey(IUIAppointment appointment)
        {
            return appointment.StartTime.ToString("s") + appointment.CustomerDisplayText + appointment.CreatedTime.ToString("s");
        }

        /// <summary>
        /// A key already present is not replaced, so adding the same appointment again keeps the
        /// first instance. The list is redrawn either way.
        /// </summary>
        public void AddOverdueAppointment(IUIAppointment appointment)
        {
            String key = GetAppointmentSortKey(appointment);
            if (!overdueAppointments.ContainsKey(key))
                overdueAppointments.Add(key, appointment);

            DisplayOverDueAppointments();
        }

        /// <summary>
        /// Rebuilds the overdue list in key order, one PictureLinkLabel per appointment. The label
        /// at index idx is reused for the entry at index idx, and labels are created only when the
        /// list has grown. Each label gets a green, amber or red flag from the minutes left until
        /// the appointment's start time.
        /// </summary>
        private void DisplayOverDueAppointments()
        {
            // Layout is suspended while labels are added, resized and removed, and resumed once at
            // the end.
            xpnlAppointmentDueSoon.SuspendLayout();

            IUIAppointment appointment = null;
            PictureLinkLabel linkLabel = null;

            int imageIdx = 0;

            // One Graphics object measures the text of every label in the loop, and the using
            // block disposes it afterwards.
            using (Graphics g = this.CreateGraphics())
            {
                for (int idx = 0; idx < overdueAppointments.Count; idx++)
                {
                    appointment = (IUIAppointment)overdueAppointments.GetByIndex(idx);

                    //Determine overdue icon;
                    int minutesToStart = AnalysisDates.MinutesBetweenDates(appointment.StartTime, DateTime.Now);
                    // The icon depends on the minutes left before the start time: more than 30
                    // minutes gives the green flag, from 30 minutes ahead to 5 minutes late the
                    // amber flag, and anything later the red flag. For example, a start 20 minutes
                    // ahead gives the amber flag, and a start 10 minutes ago the red flag.
                    if (minutesToStart > 30)
                        imageIdx = IMAGE_GREEN_FLAG;
                    else if (minutesToStart <= 30 && minutesToStart >= -5)
                        imageIdx = IMAGE_AMBER_FLAG;
                    else
                        imageIdx = IMAGE_RED_FLAG;

                    // Reuse assumes the panel holds only PictureLinkLabels, in the same order as
                    // the collection; the cast fails otherwise.
                    if (idx < xpnlAppointmentDueSoon.Controls.Count)                    
                        linkLabel = (PictureLinkLabel)xpnlAppointmentDueSoon.Controls[idx];
                    else
                    {
                        // A new label is wired to the click and resize handlers once, at creation.
                        // Reused labels keep their handlers, so none are attached twice.
                        linkLabel = new PictureLinkLabel();
                        linkLabel.Size = new Size(lnkAppointmentNew.Width, APPOINTMENT_LABEL_HEIGHT);
                        linkLabel.Dock = DockStyle.Top;
                        linkLabel.Click += new EventHandler(OnDueAppointmentClick);
                        linkLabel.Resize += new EventHandler(OnDueAppointmentResize);
                        linkLabel.Name = Utilities.NewUniqueId();
                        xpnlAppointmentDueSoon.Controls.Add(linkLabel);
                    }

                    // The wrapped text height is measured at the label width minus 10, and 3
                    // pixels are added. For example, text that wraps to two lines of 15 pixels
                    // gives a height of 33.
                    SizeF labelBounds = g.MeasureString(appointment.DisplayText, linkLabel.Font, linkLabel.Width - 10);
                    linkLabel.Height =  ((int)labelBounds.Height) + 3;
                    
                    // The flag image is refreshed on every pass because the flag colour changes as
                    // time passes, even when the text does not.
                    linkLabel.Image = imageList.Images[imageIdx];

                    //Only update the text and resize if it chanes, because of the dock 
                    //style the sizing of 30px flickers
                    if (linkLabel.LabelText != appointment.DisplayText)
                    {
                        linkLabel.LabelText = appointment.DisplayText;
                        // The resize handler returns while Tag is null. It therefore re-measures
                        // only labels that still carry an appointment from an earlier pass. A
                        // brand-new label relies on the height set just above.
                        OnDueAppointmentResize(linkLabel, EventArgs.Empty);
                    }
                    // Tag is the link between a label and its appointment; the click handler reads
                    // the appointment back from it.
                    linkLabel.Tag = appointment;
                }
            }

            // Extra labels are trimmed from the end backwards, so removing one does not shift the
            // indices still to be visited. With 5 labels and 3 appointments, indices 4 and then 3
            // are removed and disposed.
            for (int idx = xpnlAppointmentDueSoon.Controls.Count - 1; idx >= overdueAppointments.Count; idx--)
            {
                Control removedLabel = xpnlAppointmentDueSoon.Controls[idx];
                xpnlAppointmentDueSoon.Controls.Remove(removedLabel);
                removedLabel.Dispose();
            }

            // The panel height allows 30 pixels per entry plus 8. For example, 3 appointments give
            // a height of 98.
            xpnlAppointmentDueSoon.Height = (overdueAppointments.Count * 30) +8;
            // The group is hidden when the list is empty and shown as soon as it has one entry.
            pnlAppointments.Groups["AppointmentsDueSoon"].Visible = overdueAppointments.Count > 0;
            xpnlAppointmentDueSoon.ResumeLayout();
        }

        /// <summary>
        /// Re-measures a label's wrapped text whenever its width changes, using the same
        /// width-minus-10 plus 3 rule as the display pass. Senders that are not PictureLinkLabels,
        /// and labels without an appointment in Tag, are skipped.
        /// </summary>
        private void OnDueAppointmentResize(object sender, EventArgs e)
        {
            PictureLinkLabel linkLabel = sender as PictureLinkLabel;
            if (linkLabel == null) return;
            if (linkLabel.Tag == null) return;

            using (Graphics g = this.CreateGraphics())
            {
                SizeF labelBounds = g.MeasureString(linkLabel.LabelText, linkLabel.Font, linkLabel.Width - 10);
                linkLabel.Height = ((int)labelBounds.Height) + 3;
            }
        }

        /// <summary>
        /// Same duplicate rule as the overdue list: an existing key is kept and the list is
        /// redrawn.
        /// </summary>
        public void AddCancelledAppointment(IUIAppointment appointment)
        {
            String key = GetAppointmentSortKey(appointment);
            if(!cancelledAppointments.ContainsKey(key))
                cancelledAppointments.Add(key, appointment);

            DisplayCancelledAppointments();
        }



        /// <summary>
        /// Rebuilds the cancelled list with the same index-reuse scheme as the overdue list. These
        /// labels are placed at fixed positions instead of docked, and all of them show the same
        /// cancelled image.
        /// </summary>
        private void DisplayCancelledAppointments()
        {
            xpnlAppointmentCancelled.SuspendLayout();

            IUIAppointment appointment = null;
            PictureLinkLabel linkLabel = null;

            for (int idx = 0; idx < cancelledAppointments.Count; idx++)
            {
                appointment = (IUIAppointment)cancelledAppointments.GetByIndex(idx);

                // The cast assumes the panel contains only PictureLinkLabels, in list order.
                if (idx < xpnlAppointmentCancelled.Controls.Count)
                    linkLabel = (PictureLinkLabel)xpnlAppointmentCancelled.Controls[idx];
                else
                {
                    linkLabel = new PictureLinkLabel();
                    linkLabel.Size = new Size(lnkAppointmentNew.Width, APPOINTMENT_LABEL_HEIGHT);
                    // New labels are stacked 30 pixels apart from y 5: index 0 at 5, index 1 at
                    // 35, index 2 at 65. Reused labels keep the position they were created with.
                    linkLabel.Location = new Point(5, (idx * 30) + 5);
                    linkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    linkLabel.Click += new EventHandler(OnCancelledAppointmentClick);
                    linkLabel.Name = Utilities.NewUniqueId();
                    // The image is set only when the label is created, because it never changes
                    // for a cancelled entry.
                    linkLabel.Image = imageList.Images[IMAGE_CANCELLED];
                    xpnlAppointmentCancelled.Controls.Add(linkLabel);
                }
                // Unlike the overdue list, text is always reassigned and no height is measured, so
                // each label keeps the height it was created with.
                linkLabel.LabelText = appointment.DisplayText;
                linkLabel.Tag = appointment;
            }

            // Trims surplus labels from the end backwards so the remaining indices stay valid.
            for (int idx = xpnlAppointmentCancelled.Controls.Count - 1; idx >= cancelledAppointments.Count; idx--)
            {
                xpnlAppointmentCancelled.Controls.Remove(xpnlAppointmentCancelled.Controls[idx]);
            }

            // Uses the same 30-pixels-per-entry plus 8 sizing as the overdue panel, and hides the
            // group when nothing is cancelled.
            xpnlAppointmentCancelled.Height = (cancelledAppointments.Count * 30) + 8;
            pnlAppointments.Groups["AppointmentCancelled"].Visible = cancelledAppointments.Count > 0;
            xpnlAppointmentCancelled.ResumeLayout();
        }

        /// <summary>
        /// Passing null empties the whole overdue list. Otherwise the key is rebuilt from the
        /// appointment's current start time, client text and creation time. If any of these changed
        /// since it was added, no entry matches and nothing is removed.
        /// </summary>
        public void RemoveOverdueAppointment(IUIAppointment appointment)
        {
            if (appointment == null)
            {
                overdueAppointments.Clear();
            }
            else
            {
                // A missing key is not an error; the list is simply redrawn.
                String key = GetAppointmentSortKey(appointment);
                if (overdueAppointments.ContainsKey(key))
                    overdueAppointments.Remove(key);
            }
            DisplayOverDueAppointments();
        }

        /// <summary>
        /// Same rules as RemoveOverdueAppointment: null clears every cancelled entry, and a
        /// non-matching key removes nothing.
        /// </summary>
        public void RemoveCancelledAppointment(IUIAppointment appointment)
        {
            if (appointment == null)
            {
                cancelledAppointments.Clear();
            }
            else
            {
                String key = GetAppointmentSortKey(appointment);
                if (cancelledAppointments.ContainsKey(key))
                    cancelledAppointments.Remove(key);
            }
            DisplayCancelledAppointments();
        }


        /// <summary>
        /// Reads the appointment back from the label's Tag, which the display pass set.
        /// </summary>
        private void OnDueAppointmentClick(object sender, EventArgs e)
        {
            // The sender must be a PictureLinkLabel, because only the display pass attaches this
            // handler.
            PictureLinkLabel linkLabel = (PictureLinkLabel)sender;
            IUIAppointment appointment = (IUIAppointment)linkLabel.Tag;
            RaiseDueAppointmentClick(linkLabel, appointment);
        }

        /// <summary>
        /// Reads the appointment from Tag and raises it as an EditAppointment action.
        /// </summary>
        private void OnCancelledAppointmentClick(object sender, EventArgs e)
        {
            PictureLinkLabel linkLabel = (PictureLinkLabel)sender;
            IUIAppointment appointment = (IUIAppointment)linkLabel.Tag;
            RaiseCancelledAppointmentClick(appointment);
        }

        #endregion

        #region Appointment events

        /// <summary>
        /// Raises the appointment event for a calendar date rather than for an action. It is the
        /// DateTime overload of RaiseAppointmentAction.
        /// </summary>
        private void RaiseAppointmentAction(DateTime selectedDate)
        {
            if (appointmentActionSelected != null)
            {
                appointmentActionSelected(this, new AppointmentEventArgs(selectedDate));
            }
        }

        /// <summary>
        /// A click on a cancelled entry is reported as an EditAppointment action carrying that
        /// appointment, with the panel as sender.
        /// </summary>
        private void RaiseCancelledAppointmentClick(IUIAppointment appointment)
        {
            if (appointmentActionSelected != null)
            {
                appointmentActionSelected(this, new AppointmentEventArgs(UserInterface.Controls.AppointmentAction.EditAppointment, appointment));
            }
        }

        /// <summary>
        /// Unlike the other appointment events, this one passes the clicked label as the sender,
        /// not the panel. Listeners can therefore tell which on-screen label was used.
        /// </summary>
        private void RaiseDueAppointmentClick(PictureLinkLabel linkLabel, IUIAppointment appointment)
        {
            if (appointmentActionSelected != null)
            {
                appointmentActionSelected(linkLabel, new AppointmentEventArgs(UserInterface.Controls.AppointmentAction.DueAppointment, appointment));
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each link handler below raises the appointment event with its fixed action through the
        /// public overload.
        /// </summary>
        private void lnkAppointmentRecurring_Click(object sender, EventArgs e)
        {
            RaiseAppointmentAction(UserInterface.Controls.AppointmentAction.RecurringAppointment);
        }

        private void lnkAppointmentEditClient_Click(object sender, EventArgs e)
        {
            RaiseAppointmentAction(UserInterface.Controls.AppointmentAction.EditClient);
        }

        private void lnkAppointmentEdit_Click(object sender, EventArgs e)
        {
            RaiseAppointmentAction(UserInterface.Controls.AppointmentAction.EditAppointment);
        }

        private void lnkAppointmentComplete_Click(object sender, EventArgs e)
        {
            RaiseAppointmentAction(UserInterface.Controls.AppointmentAction.ClientArrived);
        }

        private void lnkAppointmentNew_Click(object sender, EventArgs e)
        {
            RaiseAppointmentAction(UserInterface.Controls.AppointmentAction.NewAppointment);
        }

        private void lnkPurchase_Click(object sender, EventArgs e)
        {
            RaiseAppointmentAction(UserInterface.Controls.AppointmentAction.Checkout);
        }

        /// <summary>
        /// Raises the date first and then clears the selection. Clearing runs
        /// DisplaySelectedAppointment and hides the details group.
        /// </summary>
        void calMain_selectionChanged(DateTime selectedDate)
        {
            RaiseAppointmentAction(selectedDate);
            SelectedAppointment = null;
        }

        #endregion

        #region Public Calendar methods

        /// <summary>
        /// Public, so other code can raise an action as if its link had been clicked. The event
        /// carries only the action, without an appointment or date.
        /// </summary>
        public void RaiseAppointmentAction(AppointmentAction appointmentAction)
        {
            if (appointmentActionSelected != null)
            {
                appointmentActionSelected(this, new AppointmentEventArgs(appointmentAction));
            }
        }

        #endregion

        #region Appointment Details

        /// <summary>
        /// Setting this property always redraws the details, even when the same appointment is
        /// assigned again. Assigning null hides the details group.
        /// </summary>
        public IUIAppointment SelectedAppointment
        {
            get
            {
                return _selectedAppointment;
            }

            set
            {
                _selectedAppointment = value;
                DisplaySelectedAppointment();
            }
        }

        /// <summary>
        /// Fills the details group from the selected appointment, or clears it and hides it when
        /// there is none.
        /// </summary>
        private void DisplaySelectedAppointment()
        {
            // The null path blanks every field and removes the client tooltip, so no data from the
            // previous appointment remains visible.
            if (_selectedAppointment == null)
            {
                lblAppointmentTypeData.Text = "<No Appointment Selected>";
                lblStartDate.Data = "";
                lblDuration.Data = "";
                lblClientData.Text = "";
                toolTips.SetUltraToolTip(lblClientData, null);
                lblClientPhone.Data = "";
                lblClientMobile.Data = "";
                lblCreatedBy.Data = "";
                lblRoom.Data = "";
                pnlAppointments.Groups["AppointmentDetails"].Visible = false;
                lblAppointmentNote.Text = "";
                lblAppointmentClientReminder.Text = "";
            }
            else
            {
                // The tooltip shows the formatted client text, while the label itself shows the
                // plain client text.
                lblAppointmentTypeData.Text = _selectedAppointment.AppointmentTypeDisplayText;
                lblStartDate.Data = Format.FormatDateForDisplay(_selectedAppointment.StartTime);
                lblClientData.Text = _selectedAppointment.CustomerDisplayText;
                UltraToolTipInfo info = new UltraToolTipInfo(_selectedAppointment.CustomerDisplayTextFormatted,
                   ToolTipImage.Info,"", DefaultableBoolean.True);
                toolTips.SetUltraToolTip(lblClientData, info);
                lblClientPhone.Data = _selectedAppointment.CustomerPhoneNumber;
                lblClientMobile.Data = _selectedAppointment.CustomerMobileNumber;
                lblCreatedBy.Data = Format.FormatDateForDisplay(_selectedAppointment.CreatedTime, "dd MMM hh:mm") + " (" + _selectedAppointment.CreatedBy + ")";
                lblRoom.Data = _selectedAppointment.RoomDisplayText;
                // Shows the duration and the computed end time. For example, a start of 10:00 and
                // a duration of 45 gives "45 mins [" followed by 10:45 as FormatTimeForDisplay
                // renders it, then "]".
                lblDuration.Data = _selectedAppointment.Duration + " mins [" + Format.FormatTimeForDisplay(_selectedAppointment.StartTime.AddMinutes(_selectedAppointment.Duration)) + "]";
                lblAppointmentNote.Text = _selectedAppointment.Note;
                lblAppointmentClientReminder.Text = _selectedAppointment.ClientReminderNote;
                Graphics g = this.CreateGraphics();
                // The note and reminder labels are measured at their own widths so that wrapped
                // text fits. Four pixels are added to each measured height.
                SizeF noteSize = g.MeasureString(lblAppointmentNote.Text, lblAppointmentNote.Font, lblAppointmentNote.Width);
                lblAppointmentNote.Height = Convert.ToInt32(noteSize.Height) + 4;
                SizeF reminderSize = g.MeasureString(lblAppointmentClientReminder.Text, lblAppointmentClientReminder.Font, lblAppointmentClientReminder.Width);
                lblAppointmentClientReminder.Height = Convert.ToInt32(reminderSize.Height + 4);
                g.Dispose();

                // The details panel ends at the note label's bottom edge, so its height follows
                // the measured note height.
                xpnlAppointmentDetails.Height = lblAppointmentNote.Bottom;
                pnlAppointments.Groups["AppointmentDetails"].Visible = true;
            }
        }

        #endregion

        #region Analysis

        /// <summary>
        /// Applies saved analysis settings to the controls. Each period option is checked only when
        /// it equals the given period.
        /// </summary>
        public void SetupAnalysis(AnalysisEventArgs properties)
        {
            cboChartType.SelectedChartType = properties.ChartType;
            optDay.Checked = properties.DatePeriod == DatePeriod.Day;
            optWeek.Checked = properties.DatePeriod == DatePeriod.Week;
            optMonth.Checked = properties.DatePeriod == DatePeriod.Month;
            optYear.Checked = properties.DatePeriod == DatePeriod.Year;
        }
  
        /// <summary>
        /// Converts the chosen range's display text to a DateRange and fills the date pickers for
        /// fixed ranges. It then limits the period options to those that make sense for the range
        /// and finally raises the analysis event.
        /// </summary>
        private void cboChartDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The conversion works on the item's display text, so the combo entries must match
            // text that ConvertToDateRange recognises.
            DateRange dateRange = AnalysisDates.ConvertToDateRange(cboChartDateRange.SelectedItem.DisplayText);

            bool userSelected = dateRange == DateRange.UserSelected;
            dtStartDate.Enabled = userSelected;
            dtEndDate.Enabled = userSelected ;

            // The date pickers accept input only for a user-selected range. Any other range
            // overwrites them with the dates computed for that range.
            if (!userSelected)
            {
                DateTime start = dtStartDate.DateTime;
                DateTime end = dtEndDate.DateTime;
                // Both values are out parameters, so whatever was read from the pickers above is
                // replaced by PeriodDateRange's result.
                AnalysisDates.PeriodDateRange(dateRange, out start, out end);
                dtStartDate.DateTime = start;
                dtEndDate.DateTime = end;
            }

            // When a range disables the checked period option, the matching branch moves the check
            // to an option that stays enabled.
            switch (dateRange)
            {
                case DateRange.Today:
                case DateRange.AppointmentsToday:
                case DateRange.LastWeek:
                    optMonth.Enabled = false;
                    optYear.Enabled = false;
                    optWeek.Enabled = false;
                    optDay.Enabled = true;
                    // For these short ranges only Day is allowed, so a checked Week, Month or Year
                    // becomes Day.
                    if (optWeek.Checked) optDay.Checked = true;
                    if (optMonth.Checked) optDay.Checked = true;
                    if (optYear.Checked) optDay.Checked = true;
                    break;
                case DateRange.ThisWeek:
                case DateRange.NextWeek:
                    optDay.Enabled = true;
                    optWeek.Enabled = true;
                    optYear.Enabled = false;
                    optMonth.Enabled = false;
                    // Week-long ranges allow Day and Week, so a checked Year or Month becomes
                    // Week.
                    if(optYear.Checked) optWeek.Checked = true;
                    if(optMonth.Checked) optWeek.Checked = true;
                    break;
                case DateRange.WeekToDate:
                case DateRange.MonthToDate:
                    optDay.Enabled = false;
                    optWeek.Enabled = true;
                    optMonth.Enabled = true;
                    optYear.Enabled = false;
                    // Here Day and Year are disabled: a checked Year becomes Month, and a checked
                    // Day becomes Week.
                    if (optYear.Checked) optMonth.Checked = true;
                    if (optDay.Checked) optWeek.Checked = true;
                    break;
                case DateRange.UserSelected:                   
                    //Make sure it is not an invalid option                    
                    TimeSpan span = dtEndDate.DateTime.Subtract(dtStartDate.DateTime);
                    // Whole days between the two pickers decide which periods are allowed. For
                    // example, a 40-day span enables Month and Week but not Year. Exactly 365 days
                    // still leaves Year disabled, because the test is strictly greater.
                    optYear.Enabled = span.Days > 365;
                    optMonth.Enabled = span.Days > 31;
                    optWeek.Enabled = span.Days > 7;                    
                    optDay.Enabled = true;
                    break;
                // Any other range allows and checks Day only.
                default :
                    optYear.Enabled = false;
                    optMonth.Enabled = false;
                    optDay.Enabled = true;
                    optWeek.Enabled = false;
                    optDay.Checked = true;
                    break;
            }

            // Runs last so the event reports the dates and period as adjusted above.
            HandleAnalysisOptionChanged(sender, e);
        }

        /// <summary>
        /// Updates which option groups and category controls are visible for the chosen chart, sets
        /// the description text and raises the analysis event.
        /// </summary>
        private void HandleAnalysisOptionChanged(object sender, EventArgs e)
        {
            // These three helpers decide group visibility from the currently selected chart type.
            pnlAnalysis.Groups["Period"].Visible = ShowAnalysisPeriod();
            pnlAnalysis.Groups["IncludeAppointments"].Visible = ShowAppointmentState();
            pnlAnalysis.Groups["GroupByCategory"].Visible = ShowDataColumnSelection();

            // The category combo matching the chart type is shown. The date-field combo and its
            // label appear only for client category analysis.
            ChartType chartType = GetSelectedChartType();
            cboProductAnalysisCategory.Visible = chartType == ChartType.ProductCategoryAnalysis;
            cboAnalysisCategory.Visible = chartType == ChartType.ClientCategoryAnalysis;
            lblChartDescription.Text = GetChartTypeDescription(chartType);
            cboAnalysisDateField.Visible = chartType == ChartType.ClientCategoryAnalysis;
            lblAnalysisDateField.Visible = chartType == ChartType.ClientCategoryAnalysis;
            OnAnalysisActionSelected();
        }

        /// <summary>
        /// Returns true unless the chart type is one of those listed, all of which hide the period
        /// group. Trend charts such as AppointmentTrend or RevenueTrend keep it visible.
        /// </summary>
        private bool ShowAnalysisPeriod()
        {
            bool visible = true;
            switch (GetSelectedChartType())
            {
                case ChartType.AppointmentTypeFrequency :
                    visible = false;
                    break;
                case ChartType.ResourceAppointments :
                    visible = false;
                    break;
                case ChartType.ResourceRevenue:
                    visible = false;
                    break;                
                case ChartType.ResourceAppointmentTypesCount :
                    visible = false;
                    break;
                case ChartType.ResourceAppointmentTypesRevenue :
                    visible = false;
                    break;
                case ChartType.ResourceUtilisation:
                    visible = false;
                    break;
                case ChartType.AppointmentTypeRevenue :
                    visible = false;
                    break;
                case ChartType.ClientBookingFrequency:
                    visible = false;
                    break;
                case ChartType.ClientCategoryAnalysis:
                    visible = false;
                    break;
                case ChartType.ProductCategoryAnalysis :
                    visible = false;
                    break;
                
            }
            return visible;
        }

        private bool ShowSuppressZeroRows()
        {
            bool visible = false;
            switch (GetSelectedChartType())
            {
                case ChartType.AppointmentTypeFrequency :
                    visible = false;
                    break;
                    
            }
            return visible;
        }

        /// <summary>
        /// Every path returns false, so the IncludeAppointments group stays hidden for every chart
        /// type.
        /// </summary>
        private bool ShowAppointmentState()
        {
            bool visible = false;
            switch (GetSelectedChartType())
            {
                case ChartType.AppointmentTypeRevenue :
                    visible = false;
                    break;
            }
            return visible;
        }

        /// <summary>
        /// True only for the two category-analysis charts, which are the charts that use a category
        /// value.
        /// </summary>
        private bool ShowDataColumnSelection()
        {
            bool show = false;
            switch (GetSelectedChartType())
            {
                case ChartType.ClientCategoryAnalysis :
                    show = true;
                    break;
                case ChartType.ProductCategoryAnalysis :
                    show = true;
                    break;
            }
            return show;
        }

        private ChartType GetSelectedChartType()
        {
            return cboChartType.SelectedChartType;
        }

        /// <summary>
        /// Chart types without a case get an empty description.
        /// </summary>
        private string GetChartTypeDescription(ChartType chartType )
        {
            string description = "";
            switch (chartType)
            {
                case ChartType.AppointmentTrend:
                    description = "The number of appointments over a period of time.";
                    break;
                case ChartType.AppointmentTypeFrequency:
                    description = "The frequency of each appointment type.";                    
                    break;
                case ChartType.AppointmentTypeRevenue:
                    description = "The revenue from each appointment type.";
                    break;
                case ChartType.NewCustomerTrend:
                    description = "The number of new clients created over a period of time.";                    
                    break;
                case ChartType.ResourceAppointments:
                    description = "The number of appointments for each resource.";
                    break;
                case ChartType.ResourceAppointmentTypesCount:
                    description = "The types of appointment each resource has carried out.";
                    break;
                case ChartType.ResourceAppointmentTypesRevenue:
                    description = "The revenue generated by each resource by appointment type.";
                    break;
                case ChartType.ResourceUtilisation:
                    description = "The percentage time each resource is utilised.";
                    break;
                case ChartType.ResourceRevenue: 
                    description = "The revenue each resource has made.";
                    break;
                case ChartType.RevenueTrend:
                    description = "The revenue generated over a period of time.";
                    break;
                case ChartType.ClientBookingFrequency:
                    description = "The number of appointments booked by clients over a period of time.";
                    break;
                case ChartType.ClientCategoryAnalysis:
                    description = "The number of clients grouped by a category value where the client was created in a period of time";
                    break;
                case ChartType.ProductCategoryAnalysis:
                    description = "The number of products sold grouped by a category value where the products were sold in a period of time";
                    break;
                case ChartType.RoomUtilisation:
                    description = "The percentage time each room is utilised";
                    break;
                case ChartType.VisitTrend:
                    description = "The number and revenue of visits over a period of time";
                    break;
            }
            return description;
        }

        /// <summary>
        /// Builds a new snapshot of the analysis settings each time it is read.
        /// </summary>
        public AnalysisEventArgs AnalysisEventArgs
        {
            get
            {
                ChartType chartType = GetSelectedChartType();

                // Week is the fallback when no period option is checked. The checks run in order,
                // so if several were checked the last one (Year) would win.
                DatePeriod datePeriod = DatePeriod.Week;
                if (optDay.Checked) datePeriod = DatePeriod.Day;
                if (optMonth.Checked) datePeriod = DatePeriod.Month;
                if (optYear.Checked) datePeriod = DatePeriod.Year;

                // The list holds one status per ticked box and is empty when none is ticked.
                List<AppointmentStatus> appointmentStatuses = new List<AppointmentStatus>();
                if (chkChartCompleted.Checked) appointmentStatuses.Add(AppointmentStatus.Complete);
                if (chkChartPending.Checked) appointmentStatuses.Add(AppointmentStatus.Pending);
                if (chkChartCancelled.Checked) appointmentStatuses.Add(AppointmentStatus.Cancelled);
                if (chkChartNoShows.Checked) appointmentStatuses.Add(AppointmentStatus.NoShow);

                Object dataValue = null;
                // The category value is only read for category charts. It stays null when nothing
                // is selected.
                if (chartType == ChartType.ClientCategoryAnalysis)
                {
                    if (cboAnalysisCategory.SelectedItem != null)
                        dataValue = cboAnalysisCategory.SelectedItem.DataValue;
                }
                else if (chartType == ChartType.ProductCategoryAnalysis && cboProductAnalysisCategory.SelectedItem != null)
                    dataValue = cboProductAnalysisCategory.SelectedItem.DataValue;

                // A date field is read only for client category analysis; it stays null otherwise,
                // and also when nothing is selected.
                Object dateField = null;
                if (chartType == ChartType.ClientCategoryAnalysis)
                {
                    if (cboAnalysisDateField.SelectedItem != null)
                        dateField = cboAnalysisDateField.SelectedItem.DataValue;
                }
                return new AnalysisEventArgs(chartType, dtStartDate.DateTime, dtEndDate.DateTime, datePeriod, appointmentStatuses, dataValue, dateField);
            }
        }

        /// <summary>
        /// The event receives a snapshot taken at the moment of raising, and nothing is raised when
        /// no handler is attached.
        /// </summary>
        private void OnAnalysisActionSelected()
        {
            if (analysisActionSelected != null)            
                analysisActionSelected(this, this.AnalysisEventArgs);            
        }

        #endregion

        #region Analysis by Category

        /// <summary>
        /// These properties expose the category and date-field combos so other code can fill their
        /// items. AnalysisEventArgs reads the selected item's DataValue from them.
        /// </summary>
        public UltraComboEditor ClientAnalysisDateFieldCombo
        {
            get
            {
                return cboAnalysisDateField;
            }
        }
        public UltraComboEditor ClientAnalysisCategoryCombo
        {
            get 
            {
                return cboAnalysisCategory;            
            }
        }
        public UltraComboEditor ProductAnalysisCategoryCombo
        {
            get
            {
                return cboProductAnalysisCategory;
            }
        }
        #endregion

        #region Task

        /// <summary>
        /// Only enables or disables the link for a task action; task actions not listed change
        /// nothing.
        /// </summary>
        public void TaskEnableAction(TaskAction action, bool enabled)
        {
            switch (action)
            {
                case TaskAction.DoTask :
                    lnkTasksAction.Enabled = enabled;
                    break;
                case TaskAction.RemoveTask :
                    lnkTasksRemove.Enabled = enabled;
                    break;
                case TaskAction.SMSReply :
                    lnkTaskSMSReply.Enabled = enabled;
                    break;
                case TaskAction.CreatePostIt:
                    lnkTaskCreatePostIt.Enabled = enabled;
                    break;
                case TaskAction.EditAppointment :
                    lnkTaskEditAppointment.Enabled = enabled;
                    break;
                
            }
        }

        #endregion

        #region Task Action Selection

        /// <summary>
        /// Nothing is raised when no handler is attached. The event carries only the chosen action.
        /// </summary>
        private void RaiseTaskActionSelected(TaskAction taskAction)
        {
            if (taskActionSelected != null)
                taskActionSelected(this, new TaskEventArgs(taskAction));
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Each link handler below raises the task event with its fixed action.
        /// </summary>
        private void lnkTasksAction_Click(object sender, EventArgs e)
        {
            RaiseTaskActionSelected(DorreDor.UserInterface.Controls.TaskAction.DoTask);
        }

        private void lnkTasksRemove_Click(object sender, EventArgs e)
        {
            RaiseTaskActionSelected(DorreDor.UserInterface.Controls.TaskAction.RemoveTask);
        }

        private void lnkTaskSMSReply_Click(object sender, EventArgs e)
        {
            RaiseTaskActionSelected(DorreDor.UserInterface.Controls.TaskAction.SMSReply);
        }

        private void lnkTaskCreatePostIt_Click(object sender, EventArgs e)
        {
            RaiseTaskActionSelected(DorreDor.UserInterface.Controls.TaskAction.CreatePostIt);
        }

        private void lnkTaskEditAppointment_Click(object sender, EventArgs e)
        {
            RaiseTaskActionSelected(DorreDor.UserInterface.Controls.TaskAction.EditAppointment);
        }
        #endregion

        #region Task Reminder Period

        /// <summary>
        /// A set-only property that checks the radio option for the given period. Values not listed
        /// leave the current option checked.
        /// </summary>
        public TaskReminderPeriod TaskReminderPeriod
        {            
            set
            {
                switch (value)
                {
                    case TaskReminderPeriod.DueAll:
                        optTaskReminderAll.Checked = true;
                        break;
                    case TaskReminderPeriod.DueToday:
                        optTaskReminderToday.Checked = true;
                        break;
                    case TaskReminderPeriod.DueTomorrow:
                        optTaskReminderTomorrow.Checked = true;
                        break;
                    case TaskReminderPeriod.DueThisWeek:
                        optTaskReminderThisWeek.Checked = true;
                        break;
                    case TaskReminderPeriod.DueNextNDays :
                        optReminderDueInNDays.Checked = true;
                        break;
                    case TaskReminderPeriod.DoneToday:
                        optTaskReminderDoneToday.Checked = true;
                        break;
                    case TaskReminderPeriod.DoneThisWeek:
                        optTaskReminderDoneThisWeek.Checked = true;
                        break;
                    case TaskReminderPeriod.DoneLastWeek:
                        optTaskReminderDoneLastWeek.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// A set-only property. Values below the editor's minimum are raised to it, and no upper
        /// limit is applied here. For example, if the minimum is 1, setting 0 stores 1.
        /// </summary>
        public int TaskReminderDays
        {
            set
            {
                // MinValue is cast to int, so the editor's minimum must be an integer value.
                int min = (int)txtReminderDueInNextNDays.MinValue;                
                if (value < min) 
                    value = min;
                txtReminderDueInNextNDays.Value = value;            
            }
        }


        #endregion       
    }    
}
