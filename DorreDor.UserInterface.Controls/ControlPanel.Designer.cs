using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace DorreDor.UserInterface.Controls
{
    public partial class ControlPanel : UserControl
    {
        #region InitializeComponent
        /// <summary>
        /// Builds the five-section navigation pane; panels starting at (-10000,-10000) and hidden
        /// stay off screen until their group is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup17 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup18 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup19 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup20 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup21 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup23 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlPanel));
            this.ultraExplorerBarContainerControl8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.xpnlAppointmentActions = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.xpnlAppointmentDetails = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.lblAppointmentClientReminder = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppointmentNote = new Infragistics.Win.Misc.UltraLabel();
            this.lblAppointmentTypeData = new System.Windows.Forms.LinkLabel();
            this.lblClientData = new System.Windows.Forms.LinkLabel();
            this.xpnlAppointmentCancelled = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.xpnlAppointmentDueSoon = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.txtReminderDueInNextNDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.optReminderDueInNDays = new System.Windows.Forms.RadioButton();
            this.optTaskReminderAll = new System.Windows.Forms.RadioButton();
            this.optTaskReminderDoneLastWeek = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblShowCompletedReminders = new System.Windows.Forms.Label();
            this.optTaskReminderToday = new System.Windows.Forms.RadioButton();
            this.optTaskReminderDoneThisWeek = new System.Windows.Forms.RadioButton();
            this.optTaskReminderTomorrow = new System.Windows.Forms.RadioButton();
            this.optTaskReminderDoneToday = new System.Windows.Forms.RadioButton();
            this.optTaskReminderThisWeek = new System.Windows.Forms.RadioButton();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.cboClientDataColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtClientValue2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboClientOperator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDateInfo = new System.Windows.Forms.Label();
            this.cboClientFilterValue = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtClientValue1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraExplorerBarContainerControl12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.cboProductDataColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboProductOperator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtProductValue2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblProductDateInfo = new System.Windows.Forms.Label();
            this.cboProductFilterValue = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtProductValue1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraExplorerBarContainerControl14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.lblChartDescription = new System.Windows.Forms.Label();
            this.lblSelectChart = new System.Windows.Forms.Label();
            this.ultraExplorerBarContainerControl15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.cboAnalysisDateField = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboChartDateRange = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAnalysisDateField = new System.Windows.Forms.Label();
            this.lblChartDateRange = new System.Windows.Forms.Label();
            this.dtEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblChartDateStart = new System.Windows.Forms.Label();
            this.dtStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblChartDateEnd = new System.Windows.Forms.Label();
            this.ultraExplorerBarContainerControl16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.optYear = new System.Windows.Forms.RadioButton();
            this.optWeek = new System.Windows.Forms.RadioButton();
            this.optMonth = new System.Windows.Forms.RadioButton();
            this.optDay = new System.Windows.Forms.RadioButton();
            this.ultraExplorerBarContainerControl17 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.chkChartNoShows = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkChartCompleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkChartCancelled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkChartPending = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraExplorerBarContainerControl18 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.cboAnalysisCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboProductAnalysisCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pnlAppointments = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pnlTasks = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.clientControlContainer = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pnlClients = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pnlProducts = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pnlAnalysis = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.explorerMain = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.toolTips = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.cboChartType = new ReportTypeCombo();
            this.calMain = new Calendar();
            this.lblCreatedBy = new DataLabel();
            this.lblRoom = new DataLabel();
            this.lblClientMobile = new DataLabel();
            this.lblClientPhone = new DataLabel();
            this.lblDuration = new DataLabel();
            this.lblStartDate = new DataLabel();
            this.lnkTaskEditAppointment = new PictureLinkLabel();
            this.lnkTaskCreatePostIt = new PictureLinkLabel();
            this.lnkTasksAction = new PictureLinkLabel();
            this.lnkTaskSMSReply = new PictureLinkLabel();
            this.lnkTasksRemove = new PictureLinkLabel();
            this.lnkLogVisit = new PictureLinkLabel();
            this.lnkClientEdit = new PictureLinkLabel();
            this.lnkTakePhoto = new PictureLinkLabel();
            this.lnkClientCreate = new PictureLinkLabel();
            this.lnkClientSendEMail = new PictureLinkLabel();
            this.lnkClientNewAppointment = new PictureLinkLabel();
            this.lnkPurchaseCourse = new PictureLinkLabel();
            this.lnkClientSendText = new PictureLinkLabel();
            this.lnkClientApplyFilter = new PictureLinkLabel();
            this.lnkClientClearFilter = new PictureLinkLabel();
            this.lnkProductManageOrders = new PictureLinkLabel();
            this.lnkProductEdit = new PictureLinkLabel();
            this.lnkProductSell = new PictureLinkLabel();
            this.lnkProductCreate = new PictureLinkLabel();
            this.lnkProductOrder = new PictureLinkLabel();
            this.lnkProductClearFilter = new PictureLinkLabel();
            this.lnkProductApplyFilter = new PictureLinkLabel();
            this.lblAppointmentNoShow = new PictureLinkLabel();
            this.lnkAppointmentCancel = new PictureLinkLabel();
            this.lnkAppointmentNew = new PictureLinkLabel();
            this.lnkAppointmentComplete = new PictureLinkLabel();
            this.lnkPurchase = new PictureLinkLabel();
            this.lnkAppointmentRecurring = new PictureLinkLabel();
            this.lnkAppointmentEditClient = new PictureLinkLabel();
            this.lnkAppointmentEdit = new PictureLinkLabel();
            this.ultraExplorerBarContainerControl8.SuspendLayout();
            this.xpnlAppointmentActions.SuspendLayout();
            this.xpnlAppointmentDetails.SuspendLayout();
            this.ultraExplorerBarContainerControl9.SuspendLayout();
            this.ultraExplorerBarContainerControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReminderDueInNextNDays)).BeginInit();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            this.ultraExplorerBarContainerControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboClientDataColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClientOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClientFilterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientValue1)).BeginInit();
            this.ultraExplorerBarContainerControl12.SuspendLayout();
            this.ultraExplorerBarContainerControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductDataColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductFilterValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductValue1)).BeginInit();
            this.ultraExplorerBarContainerControl14.SuspendLayout();
            this.ultraExplorerBarContainerControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnalysisDateField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChartDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
            this.ultraExplorerBarContainerControl16.SuspendLayout();
            this.ultraExplorerBarContainerControl17.SuspendLayout();
            this.ultraExplorerBarContainerControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnalysisCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductAnalysisCategory)).BeginInit();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppointments)).BeginInit();
            this.pnlAppointments.SuspendLayout();
            this.ultraExplorerBarContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTasks)).BeginInit();
            this.pnlTasks.SuspendLayout();
            this.clientControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClients)).BeginInit();
            this.pnlClients.SuspendLayout();
            this.ultraExplorerBarContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProducts)).BeginInit();
            this.pnlProducts.SuspendLayout();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAnalysis)).BeginInit();
            this.pnlAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerMain)).BeginInit();
            this.explorerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl8
            // 
            this.ultraExplorerBarContainerControl8.Controls.Add(this.calMain);
            this.ultraExplorerBarContainerControl8.Location = new System.Drawing.Point(8, 8);
            this.ultraExplorerBarContainerControl8.Name = "ultraExplorerBarContainerControl8";
            this.ultraExplorerBarContainerControl8.Size = new System.Drawing.Size(241, 170);
            this.ultraExplorerBarContainerControl8.TabIndex = 0;
            // 
            // xpnlAppointmentActions
            // 
            this.xpnlAppointmentActions.Controls.Add(this.lblAppointmentNoShow);
            this.xpnlAppointmentActions.Controls.Add(this.lnkAppointmentCancel);
            this.xpnlAppointmentActions.Controls.Add(this.lnkAppointmentNew);
            this.xpnlAppointmentActions.Controls.Add(this.lnkAppointmentComplete);
            this.xpnlAppointmentActions.Controls.Add(this.lnkPurchase);
            this.xpnlAppointmentActions.Controls.Add(this.lnkAppointmentRecurring);
            this.xpnlAppointmentActions.Controls.Add(this.lnkAppointmentEditClient);
            this.xpnlAppointmentActions.Controls.Add(this.lnkAppointmentEdit);
            this.xpnlAppointmentActions.Location = new System.Drawing.Point(8, 209);
            this.xpnlAppointmentActions.Name = "xpnlAppointmentActions";
            this.xpnlAppointmentActions.Size = new System.Drawing.Size(241, 180);
            this.xpnlAppointmentActions.TabIndex = 5;
            // 
            // xpnlAppointmentDetails
            // 
            this.xpnlAppointmentDetails.Controls.Add(this.lblAppointmentClientReminder);
            this.xpnlAppointmentDetails.Controls.Add(this.lblAppointmentNote);
            this.xpnlAppointmentDetails.Controls.Add(this.lblCreatedBy);
            this.xpnlAppointmentDetails.Controls.Add(this.lblRoom);
            this.xpnlAppointmentDetails.Controls.Add(this.lblClientMobile);
            this.xpnlAppointmentDetails.Controls.Add(this.lblClientPhone);
            this.xpnlAppointmentDetails.Controls.Add(this.lblDuration);
            this.xpnlAppointmentDetails.Controls.Add(this.lblStartDate);
            this.xpnlAppointmentDetails.Controls.Add(this.lblAppointmentTypeData);
            this.xpnlAppointmentDetails.Controls.Add(this.lblClientData);
            this.xpnlAppointmentDetails.Location = new System.Drawing.Point(8, 420);
            this.xpnlAppointmentDetails.Name = "xpnlAppointmentDetails";
            this.xpnlAppointmentDetails.Padding = new System.Windows.Forms.Padding(3);
            this.xpnlAppointmentDetails.Size = new System.Drawing.Size(241, 194);
            this.xpnlAppointmentDetails.TabIndex = 2;
            // 
            // lblAppointmentClientReminder
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.lblAppointmentClientReminder.Appearance = appearance1;
            this.lblAppointmentClientReminder.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAppointmentClientReminder.InnerBorderPadding = new System.Drawing.Size(0, 2);
            this.lblAppointmentClientReminder.Location = new System.Drawing.Point(3, 160);
            this.lblAppointmentClientReminder.Name = "lblAppointmentClientReminder";
            this.lblAppointmentClientReminder.Size = new System.Drawing.Size(235, 34);
            this.lblAppointmentClientReminder.TabIndex = 22;
            this.lblAppointmentClientReminder.Text = "xx The appointment note goes here, this could be some long text??";
            this.lblAppointmentClientReminder.UseMnemonic = false;
            // 
            // lblAppointmentNote
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance2.FontData.ItalicAsString = "False";
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblAppointmentNote.Appearance = appearance2;
            this.lblAppointmentNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAppointmentNote.InnerBorderPadding = new System.Drawing.Size(0, 2);
            this.lblAppointmentNote.Location = new System.Drawing.Point(3, 126);
            this.lblAppointmentNote.Name = "lblAppointmentNote";
            this.lblAppointmentNote.Size = new System.Drawing.Size(235, 34);
            this.lblAppointmentNote.TabIndex = 21;
            this.lblAppointmentNote.Text = "xx The appointment note goes here, this could be some long text??";
            this.lblAppointmentNote.UseMnemonic = false;
            // 
            // lblAppointmentTypeData
            // 
            this.lblAppointmentTypeData.BackColor = System.Drawing.Color.Transparent;
            this.lblAppointmentTypeData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAppointmentTypeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppointmentTypeData.LinkColor = System.Drawing.SystemColors.Highlight;
            this.lblAppointmentTypeData.Location = new System.Drawing.Point(3, 18);
            this.lblAppointmentTypeData.Name = "lblAppointmentTypeData";
            this.lblAppointmentTypeData.Size = new System.Drawing.Size(235, 18);
            this.lblAppointmentTypeData.TabIndex = 0;
            this.lblAppointmentTypeData.TabStop = true;
            this.lblAppointmentTypeData.Text = "xxAppointment";
            this.lblAppointmentTypeData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAppointmentTypeData_LinkClicked);
            // 
            // lblClientData
            // 
            this.lblClientData.BackColor = System.Drawing.Color.Transparent;
            this.lblClientData.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblClientData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientData.LinkColor = System.Drawing.SystemColors.Highlight;
            this.lblClientData.Location = new System.Drawing.Point(3, 3);
            this.lblClientData.Name = "lblClientData";
            this.lblClientData.Size = new System.Drawing.Size(235, 15);
            this.lblClientData.TabIndex = 4;
            this.lblClientData.TabStop = true;
            this.lblClientData.Text = "sss";
            this.lblClientData.Click += new System.EventHandler(this.lnkAppointmentEditClient_Click);
            // 
            // xpnlAppointmentCancelled
            // 
            this.xpnlAppointmentCancelled.Location = new System.Drawing.Point(-10000, -10000);
            this.xpnlAppointmentCancelled.Name = "xpnlAppointmentCancelled";
            this.xpnlAppointmentCancelled.Size = new System.Drawing.Size(241, 27);
            this.xpnlAppointmentCancelled.TabIndex = 3;
            this.xpnlAppointmentCancelled.Visible = false;
            // 
            // xpnlAppointmentDueSoon
            // 
            this.xpnlAppointmentDueSoon.Location = new System.Drawing.Point(-10000, -10000);
            this.xpnlAppointmentDueSoon.Name = "xpnlAppointmentDueSoon";
            this.xpnlAppointmentDueSoon.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.xpnlAppointmentDueSoon.Size = new System.Drawing.Size(241, 47);
            this.xpnlAppointmentDueSoon.TabIndex = 4;
            this.xpnlAppointmentDueSoon.Visible = false;
            // 
            // ultraExplorerBarContainerControl9
            // 
            this.ultraExplorerBarContainerControl9.Controls.Add(this.lnkTaskEditAppointment);
            this.ultraExplorerBarContainerControl9.Controls.Add(this.lnkTaskCreatePostIt);
            this.ultraExplorerBarContainerControl9.Controls.Add(this.lnkTasksAction);
            this.ultraExplorerBarContainerControl9.Controls.Add(this.lnkTaskSMSReply);
            this.ultraExplorerBarContainerControl9.Controls.Add(this.lnkTasksRemove);
            this.ultraExplorerBarContainerControl9.Location = new System.Drawing.Point(8, 30);
            this.ultraExplorerBarContainerControl9.Name = "ultraExplorerBarContainerControl9";
            this.ultraExplorerBarContainerControl9.Size = new System.Drawing.Size(258, 122);
            this.ultraExplorerBarContainerControl9.TabIndex = 0;
            // 
            // ultraExplorerBarContainerControl10
            // 
            this.ultraExplorerBarContainerControl10.Controls.Add(this.txtReminderDueInNextNDays);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optReminderDueInNDays);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optTaskReminderAll);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optTaskReminderDoneLastWeek);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.label3);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.lblShowCompletedReminders);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optTaskReminderToday);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optTaskReminderDoneThisWeek);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optTaskReminderTomorrow);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optTaskReminderDoneToday);
            this.ultraExplorerBarContainerControl10.Controls.Add(this.optTaskReminderThisWeek);
            this.ultraExplorerBarContainerControl10.Location = new System.Drawing.Point(8, 183);
            this.ultraExplorerBarContainerControl10.Name = "ultraExplorerBarContainerControl10";
            this.ultraExplorerBarContainerControl10.Size = new System.Drawing.Size(258, 240);
            this.ultraExplorerBarContainerControl10.TabIndex = 1;
            // 
            // txtReminderDueInNextNDays
            // 
            this.txtReminderDueInNextNDays.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtReminderDueInNextNDays.Location = new System.Drawing.Point(27, 122);
            this.txtReminderDueInNextNDays.MaskInput = "nn";
            this.txtReminderDueInNextNDays.MaxValue = 31;
            this.txtReminderDueInNextNDays.MinValue = 1;
            this.txtReminderDueInNextNDays.Name = "txtReminderDueInNextNDays";
            this.txtReminderDueInNextNDays.Size = new System.Drawing.Size(59, 21);
            this.txtReminderDueInNextNDays.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.txtReminderDueInNextNDays.TabIndex = 10;
            this.txtReminderDueInNextNDays.Value = 3;
            this.txtReminderDueInNextNDays.ValueChanged += new System.EventHandler(this.HandleReminderChanged);
            // 
            // optReminderDueInNDays
            // 
            this.optReminderDueInNDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optReminderDueInNDays.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optReminderDueInNDays.Location = new System.Drawing.Point(11, 99);
            this.optReminderDueInNDays.Name = "optReminderDueInNDays";
            this.optReminderDueInNDays.Size = new System.Drawing.Size(168, 19);
            this.optReminderDueInNDays.TabIndex = 9;
            this.optReminderDueInNDays.Text = "Due in Next n Days";
            this.optReminderDueInNDays.UseVisualStyleBackColor = false;
            this.optReminderDueInNDays.Click += new System.EventHandler(this.HandleReminderChanged);
            // 
            // optTaskReminderAll
            // 
            this.optTaskReminderAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optTaskReminderAll.Checked = true;
            this.optTaskReminderAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optTaskReminderAll.Location = new System.Drawing.Point(11, 22);
            this.optTaskReminderAll.Name = "optTaskReminderAll";
            this.optTaskReminderAll.Size = new System.Drawing.Size(59, 19);
            this.optTaskReminderAll.TabIndex = 1;
            this.optTaskReminderAll.TabStop = true;
            this.optTaskReminderAll.Text = "All";
            this.optTaskReminderAll.UseVisualStyleBackColor = false;
            this.optTaskReminderAll.Click += new System.EventHandler(this.HandleReminderChanged);
            // 
            // optTaskReminderDoneLastWeek
            // 
            this.optTaskReminderDoneLastWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optTaskReminderDoneLastWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optTaskReminderDoneLastWeek.Location = new System.Drawing.Point(11, 210);
            this.optTaskReminderDoneLastWeek.Name = "optTaskReminderDoneLastWeek";
            this.optTaskReminderDoneLastWeek.Size = new System.Drawing.Size(75, 19);
            this.optTaskReminderDoneLastWeek.TabIndex = 8;
            this.optTaskReminderDoneLastWeek.Text = "Last Week";
            this.optTaskReminderDoneLastWeek.UseVisualStyleBackColor = false;
            this.optTaskReminderDoneLastWeek.Click += new System.EventHandler(this.HandleReminderChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(7, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Show Reminders:";
            // 
            // lblShowCompletedReminders
            // 
            this.lblShowCompletedReminders.BackColor = System.Drawing.Color.Transparent;
            this.lblShowCompletedReminders.Location = new System.Drawing.Point(7, 156);
            this.lblShowCompletedReminders.Name = "lblShowCompletedReminders";
            this.lblShowCompletedReminders.Size = new System.Drawing.Size(174, 14);
            this.lblShowCompletedReminders.TabIndex = 5;
            this.lblShowCompletedReminders.Text = "Show Reminders Actioned:";
            // 
            // optTaskReminderToday
            // 
            this.optTaskReminderToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optTaskReminderToday.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optTaskReminderToday.Location = new System.Drawing.Point(11, 41);
            this.optTaskReminderToday.Name = "optTaskReminderToday";
            this.optTaskReminderToday.Size = new System.Drawing.Size(106, 19);
            this.optTaskReminderToday.TabIndex = 2;
            this.optTaskReminderToday.Text = "Due Today";
            this.optTaskReminderToday.UseVisualStyleBackColor = false;
            this.optTaskReminderToday.CheckedChanged += new System.EventHandler(this.HandleReminderChanged);
            // 
            // optTaskReminderDoneThisWeek
            // 
            this.optTaskReminderDoneThisWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optTaskReminderDoneThisWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optTaskReminderDoneThisWeek.Location = new System.Drawing.Point(11, 190);
            this.optTaskReminderDoneThisWeek.Name = "optTaskReminderDoneThisWeek";
            this.optTaskReminderDoneThisWeek.Size = new System.Drawing.Size(75, 19);
            this.optTaskReminderDoneThisWeek.TabIndex = 7;
            this.optTaskReminderDoneThisWeek.Text = "This Week";
            this.optTaskReminderDoneThisWeek.UseVisualStyleBackColor = false;
            this.optTaskReminderDoneThisWeek.Click += new System.EventHandler(this.HandleReminderChanged);
            // 
            // optTaskReminderTomorrow
            // 
            this.optTaskReminderTomorrow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optTaskReminderTomorrow.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optTaskReminderTomorrow.Location = new System.Drawing.Point(11, 60);
            this.optTaskReminderTomorrow.Name = "optTaskReminderTomorrow";
            this.optTaskReminderTomorrow.Size = new System.Drawing.Size(106, 19);
            this.optTaskReminderTomorrow.TabIndex = 3;
            this.optTaskReminderTomorrow.Text = "Due Tomorrow";
            this.optTaskReminderTomorrow.UseVisualStyleBackColor = false;
            this.optTaskReminderTomorrow.CheckedChanged += new System.EventHandler(this.HandleReminderChanged);
            // 
            // optTaskReminderDoneToday
            // 
            this.optTaskReminderDoneToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optTaskReminderDoneToday.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optTaskReminderDoneToday.Location = new System.Drawing.Point(11, 171);
            this.optTaskReminderDoneToday.Name = "optTaskReminderDoneToday";
            this.optTaskReminderDoneToday.Size = new System.Drawing.Size(59, 19);
            this.optTaskReminderDoneToday.TabIndex = 6;
            this.optTaskReminderDoneToday.Text = "Today";
            this.optTaskReminderDoneToday.UseVisualStyleBackColor = false;
            this.optTaskReminderDoneToday.Click += new System.EventHandler(this.HandleReminderChanged);
            // 
            // optTaskReminderThisWeek
            // 
            this.optTaskReminderThisWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optTaskReminderThisWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optTaskReminderThisWeek.Location = new System.Drawing.Point(11, 79);
            this.optTaskReminderThisWeek.Name = "optTaskReminderThisWeek";
            this.optTaskReminderThisWeek.Size = new System.Drawing.Size(106, 19);
            this.optTaskReminderThisWeek.TabIndex = 4;
            this.optTaskReminderThisWeek.Text = "Due This Week";
            this.optTaskReminderThisWeek.UseVisualStyleBackColor = false;
            this.optTaskReminderThisWeek.CheckedChanged += new System.EventHandler(this.HandleReminderChanged);
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkLogVisit);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkClientEdit);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkTakePhoto);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkClientCreate);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkClientSendEMail);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkClientNewAppointment);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkPurchaseCourse);
            this.ultraExplorerBarContainerControl4.Controls.Add(this.lnkClientSendText);
            this.ultraExplorerBarContainerControl4.Location = new System.Drawing.Point(8, 30);
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.ultraExplorerBarContainerControl4.Size = new System.Drawing.Size(258, 185);
            this.ultraExplorerBarContainerControl4.TabIndex = 0;
            // 
            // ultraExplorerBarContainerControl11
            // 
            this.ultraExplorerBarContainerControl11.Controls.Add(this.cboClientDataColumn);
            this.ultraExplorerBarContainerControl11.Controls.Add(this.lnkClientApplyFilter);
            this.ultraExplorerBarContainerControl11.Controls.Add(this.txtClientValue2);
            this.ultraExplorerBarContainerControl11.Controls.Add(this.lnkClientClearFilter);
            this.ultraExplorerBarContainerControl11.Controls.Add(this.cboClientOperator);
            this.ultraExplorerBarContainerControl11.Controls.Add(this.lblDateInfo);
            this.ultraExplorerBarContainerControl11.Controls.Add(this.cboClientFilterValue);
            this.ultraExplorerBarContainerControl11.Controls.Add(this.txtClientValue1);
            this.ultraExplorerBarContainerControl11.Location = new System.Drawing.Point(8, 246);
            this.ultraExplorerBarContainerControl11.Name = "ultraExplorerBarContainerControl11";
            this.ultraExplorerBarContainerControl11.Size = new System.Drawing.Size(258, 165);
            this.ultraExplorerBarContainerControl11.TabIndex = 1;
            // 
            // cboClientDataColumn
            // 
            this.cboClientDataColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboClientDataColumn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboClientDataColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClientDataColumn.Location = new System.Drawing.Point(10, 7);
            this.cboClientDataColumn.Name = "cboClientDataColumn";
            this.cboClientDataColumn.Size = new System.Drawing.Size(240, 21);
            this.cboClientDataColumn.TabIndex = 6;
            this.cboClientDataColumn.SelectionChanged += new System.EventHandler(this.cboClientDataColumn_SelectedIndexChanged);
            // 
            // txtClientValue2
            // 
            this.txtClientValue2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtClientValue2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtClientValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClientValue2.Location = new System.Drawing.Point(10, 86);
            this.txtClientValue2.Name = "txtClientValue2";
            this.txtClientValue2.Size = new System.Drawing.Size(240, 21);
            this.txtClientValue2.TabIndex = 11;
            this.txtClientValue2.Visible = false;
            // 
            // cboClientOperator
            // 
            this.cboClientOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboClientOperator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboClientOperator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClientOperator.Location = new System.Drawing.Point(10, 33);
            this.cboClientOperator.Name = "cboClientOperator";
            this.cboClientOperator.Size = new System.Drawing.Size(240, 21);
            this.cboClientOperator.TabIndex = 7;
            this.cboClientOperator.SelectionChanged += new System.EventHandler(this.cboClientOperator_SelectedIndexChanged);
            // 
            // lblDateInfo
            // 
            this.lblDateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblDateInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblDateInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.lblDateInfo.Location = new System.Drawing.Point(11, 83);
            this.lblDateInfo.Name = "lblDateInfo";
            this.lblDateInfo.Size = new System.Drawing.Size(239, 27);
            this.lblDateInfo.TabIndex = 13;
            this.lblDateInfo.Text = "Enter a month or date (e.g. Today, May or May 2005 or 1/05/2005)";
            this.lblDateInfo.Visible = false;
            // 
            // cboClientFilterValue
            // 
            this.cboClientFilterValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboClientFilterValue.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboClientFilterValue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClientFilterValue.Location = new System.Drawing.Point(10, 59);
            this.cboClientFilterValue.Name = "cboClientFilterValue";
            this.cboClientFilterValue.Size = new System.Drawing.Size(240, 21);
            this.cboClientFilterValue.TabIndex = 12;
            this.cboClientFilterValue.Visible = false;
            // 
            // txtClientValue1
            // 
            this.txtClientValue1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtClientValue1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtClientValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClientValue1.Location = new System.Drawing.Point(10, 59);
            this.txtClientValue1.Name = "txtClientValue1";
            this.txtClientValue1.Size = new System.Drawing.Size(240, 21);
            this.txtClientValue1.TabIndex = 10;
            this.txtClientValue1.Visible = false;
            // 
            // ultraExplorerBarContainerControl12
            // 
            this.ultraExplorerBarContainerControl12.Controls.Add(this.lnkProductManageOrders);
            this.ultraExplorerBarContainerControl12.Controls.Add(this.lnkProductEdit);
            this.ultraExplorerBarContainerControl12.Controls.Add(this.lnkProductSell);
            this.ultraExplorerBarContainerControl12.Controls.Add(this.lnkProductCreate);
            this.ultraExplorerBarContainerControl12.Controls.Add(this.lnkProductOrder);
            this.ultraExplorerBarContainerControl12.Location = new System.Drawing.Point(8, 30);
            this.ultraExplorerBarContainerControl12.Name = "ultraExplorerBarContainerControl12";
            this.ultraExplorerBarContainerControl12.Size = new System.Drawing.Size(258, 119);
            this.ultraExplorerBarContainerControl12.TabIndex = 0;
            // 
            // ultraExplorerBarContainerControl13
            // 
            this.ultraExplorerBarContainerControl13.Controls.Add(this.cboProductDataColumn);
            this.ultraExplorerBarContainerControl13.Controls.Add(this.lnkProductClearFilter);
            this.ultraExplorerBarContainerControl13.Controls.Add(this.lnkProductApplyFilter);
            this.ultraExplorerBarContainerControl13.Controls.Add(this.cboProductOperator);
            this.ultraExplorerBarContainerControl13.Controls.Add(this.txtProductValue2);
            this.ultraExplorerBarContainerControl13.Controls.Add(this.lblProductDateInfo);
            this.ultraExplorerBarContainerControl13.Controls.Add(this.cboProductFilterValue);
            this.ultraExplorerBarContainerControl13.Controls.Add(this.txtProductValue1);
            this.ultraExplorerBarContainerControl13.Location = new System.Drawing.Point(8, 180);
            this.ultraExplorerBarContainerControl13.Name = "ultraExplorerBarContainerControl13";
            this.ultraExplorerBarContainerControl13.Size = new System.Drawing.Size(258, 162);
            this.ultraExplorerBarContainerControl13.TabIndex = 1;
            // 
            // cboProductDataColumn
            // 
            this.cboProductDataColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboProductDataColumn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboProductDataColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboProductDataColumn.Location = new System.Drawing.Point(7, 5);
            this.cboProductDataColumn.Name = "cboProductDataColumn";
            this.cboProductDataColumn.Size = new System.Drawing.Size(244, 21);
            this.cboProductDataColumn.TabIndex = 6;
            this.cboProductDataColumn.SelectionChanged += new System.EventHandler(this.cboProductDataColumn_SelectedIndexChanged);
            // 
            // cboProductOperator
            // 
            this.cboProductOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboProductOperator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboProductOperator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboProductOperator.Location = new System.Drawing.Point(7, 31);
            this.cboProductOperator.Name = "cboProductOperator";
            this.cboProductOperator.Size = new System.Drawing.Size(244, 21);
            this.cboProductOperator.TabIndex = 7;
            this.cboProductOperator.SelectionChanged += new System.EventHandler(this.cboProductOperator_SelectedIndexChanged);
            // 
            // txtProductValue2
            // 
            this.txtProductValue2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtProductValue2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtProductValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductValue2.Location = new System.Drawing.Point(7, 83);
            this.txtProductValue2.Name = "txtProductValue2";
            this.txtProductValue2.Size = new System.Drawing.Size(244, 21);
            this.txtProductValue2.TabIndex = 11;
            this.txtProductValue2.Visible = false;
            // 
            // lblProductDateInfo
            // 
            this.lblProductDateInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblProductDateInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.lblProductDateInfo.Location = new System.Drawing.Point(8, 81);
            this.lblProductDateInfo.Name = "lblProductDateInfo";
            this.lblProductDateInfo.Size = new System.Drawing.Size(243, 27);
            this.lblProductDateInfo.TabIndex = 13;
            this.lblProductDateInfo.Text = "Enter a month or date (e.g. May or May 2005 or 1/05/2005)";
            this.lblProductDateInfo.Visible = false;
            // 
            // cboProductFilterValue
            // 
            this.cboProductFilterValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboProductFilterValue.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboProductFilterValue.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboProductFilterValue.Location = new System.Drawing.Point(7, 57);
            this.cboProductFilterValue.Name = "cboProductFilterValue";
            this.cboProductFilterValue.Size = new System.Drawing.Size(244, 21);
            this.cboProductFilterValue.TabIndex = 12;
            this.cboProductFilterValue.Visible = false;
            // 
            // txtProductValue1
            // 
            this.txtProductValue1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtProductValue1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtProductValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductValue1.Location = new System.Drawing.Point(7, 57);
            this.txtProductValue1.Name = "txtProductValue1";
            this.txtProductValue1.Size = new System.Drawing.Size(244, 21);
            this.txtProductValue1.TabIndex = 10;
            this.txtProductValue1.Visible = false;
            // 
            // ultraExplorerBarContainerControl14
            // 
            this.ultraExplorerBarContainerControl14.Controls.Add(this.lblChartDescription);
            this.ultraExplorerBarContainerControl14.Controls.Add(this.lblSelectChart);
            this.ultraExplorerBarContainerControl14.Controls.Add(this.cboChartType);
            this.ultraExplorerBarContainerControl14.Location = new System.Drawing.Point(8, 30);
            this.ultraExplorerBarContainerControl14.Name = "ultraExplorerBarContainerControl14";
            this.ultraExplorerBarContainerControl14.Size = new System.Drawing.Size(241, 95);
            this.ultraExplorerBarContainerControl14.TabIndex = 0;
            // 
            // lblChartDescription
            // 
            this.lblChartDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChartDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblChartDescription.Location = new System.Drawing.Point(3, 44);
            this.lblChartDescription.Name = "lblChartDescription";
            this.lblChartDescription.Size = new System.Drawing.Size(235, 51);
            this.lblChartDescription.TabIndex = 10;
            this.lblChartDescription.Text = "This is the description of the chart tpyesdf sdf ";
            // 
            // lblSelectChart
            // 
            this.lblSelectChart.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectChart.Location = new System.Drawing.Point(4, 4);
            this.lblSelectChart.Name = "lblSelectChart";
            this.lblSelectChart.Size = new System.Drawing.Size(160, 15);
            this.lblSelectChart.TabIndex = 9;
            this.lblSelectChart.Text = "Select the report to run";
            // 
            // ultraExplorerBarContainerControl15
            // 
            this.ultraExplorerBarContainerControl15.Controls.Add(this.cboAnalysisDateField);
            this.ultraExplorerBarContainerControl15.Controls.Add(this.cboChartDateRange);
            this.ultraExplorerBarContainerControl15.Controls.Add(this.lblAnalysisDateField);
            this.ultraExplorerBarContainerControl15.Controls.Add(this.lblChartDateRange);
            this.ultraExplorerBarContainerControl15.Controls.Add(this.dtEndDate);
            this.ultraExplorerBarContainerControl15.Controls.Add(this.lblChartDateStart);
            this.ultraExplorerBarContainerControl15.Controls.Add(this.dtStartDate);
            this.ultraExplorerBarContainerControl15.Controls.Add(this.lblChartDateEnd);
            this.ultraExplorerBarContainerControl15.Location = new System.Drawing.Point(8, 156);
            this.ultraExplorerBarContainerControl15.Name = "ultraExplorerBarContainerControl15";
            this.ultraExplorerBarContainerControl15.Size = new System.Drawing.Size(241, 113);
            this.ultraExplorerBarContainerControl15.TabIndex = 1;
            // 
            // cboAnalysisDateField
            // 
            this.cboAnalysisDateField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboAnalysisDateField.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboAnalysisDateField.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboAnalysisDateField.Location = new System.Drawing.Point(60, 83);
            this.cboAnalysisDateField.Name = "cboAnalysisDateField";
            this.cboAnalysisDateField.Size = new System.Drawing.Size(173, 21);
            this.cboAnalysisDateField.TabIndex = 7;
            // 
            // cboChartDateRange
            // 
            this.cboChartDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboChartDateRange.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboChartDateRange.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboChartDateRange.Location = new System.Drawing.Point(60, 7);
            this.cboChartDateRange.Name = "cboChartDateRange";
            this.cboChartDateRange.Size = new System.Drawing.Size(173, 21);
            this.cboChartDateRange.TabIndex = 3;
            this.cboChartDateRange.SelectionChanged += new System.EventHandler(this.cboChartDateRange_SelectedIndexChanged);
            // 
            // lblAnalysisDateField
            // 
            this.lblAnalysisDateField.BackColor = System.Drawing.Color.Transparent;
            this.lblAnalysisDateField.Location = new System.Drawing.Point(8, 86);
            this.lblAnalysisDateField.Name = "lblAnalysisDateField";
            this.lblAnalysisDateField.Size = new System.Drawing.Size(52, 15);
            this.lblAnalysisDateField.TabIndex = 6;
            this.lblAnalysisDateField.Text = "Field:";
            this.lblAnalysisDateField.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChartDateRange
            // 
            this.lblChartDateRange.BackColor = System.Drawing.Color.Transparent;
            this.lblChartDateRange.Location = new System.Drawing.Point(8, 10);
            this.lblChartDateRange.Name = "lblChartDateRange";
            this.lblChartDateRange.Size = new System.Drawing.Size(52, 15);
            this.lblChartDateRange.TabIndex = 0;
            this.lblChartDateRange.Text = "Range:";
            this.lblChartDateRange.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtEndDate
            // 
            this.dtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dtEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dtEndDate.Location = new System.Drawing.Point(60, 57);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(173, 21);
            this.dtEndDate.TabIndex = 5;
            this.dtEndDate.ValueChanged += new System.EventHandler(this.cboChartDateRange_SelectedIndexChanged);
            // 
            // lblChartDateStart
            // 
            this.lblChartDateStart.BackColor = System.Drawing.Color.Transparent;
            this.lblChartDateStart.Location = new System.Drawing.Point(8, 35);
            this.lblChartDateStart.Name = "lblChartDateStart";
            this.lblChartDateStart.Size = new System.Drawing.Size(52, 15);
            this.lblChartDateStart.TabIndex = 1;
            this.lblChartDateStart.Text = "Start:";
            this.lblChartDateStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtStartDate
            // 
            this.dtStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dtStartDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dtStartDate.Location = new System.Drawing.Point(60, 32);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(173, 21);
            this.dtStartDate.TabIndex = 4;
            this.dtStartDate.ValueChanged += new System.EventHandler(this.cboChartDateRange_SelectedIndexChanged);
            // 
            // lblChartDateEnd
            // 
            this.lblChartDateEnd.BackColor = System.Drawing.Color.Transparent;
            this.lblChartDateEnd.Location = new System.Drawing.Point(8, 60);
            this.lblChartDateEnd.Name = "lblChartDateEnd";
            this.lblChartDateEnd.Size = new System.Drawing.Size(52, 15);
            this.lblChartDateEnd.TabIndex = 2;
            this.lblChartDateEnd.Text = "End:";
            this.lblChartDateEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultraExplorerBarContainerControl16
            // 
            this.ultraExplorerBarContainerControl16.Controls.Add(this.optYear);
            this.ultraExplorerBarContainerControl16.Controls.Add(this.optWeek);
            this.ultraExplorerBarContainerControl16.Controls.Add(this.optMonth);
            this.ultraExplorerBarContainerControl16.Controls.Add(this.optDay);
            this.ultraExplorerBarContainerControl16.Location = new System.Drawing.Point(8, 300);
            this.ultraExplorerBarContainerControl16.Name = "ultraExplorerBarContainerControl16";
            this.ultraExplorerBarContainerControl16.Size = new System.Drawing.Size(241, 93);
            this.ultraExplorerBarContainerControl16.TabIndex = 2;
            // 
            // optYear
            // 
            this.optYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optYear.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optYear.Location = new System.Drawing.Point(11, 63);
            this.optYear.Name = "optYear";
            this.optYear.Size = new System.Drawing.Size(64, 19);
            this.optYear.TabIndex = 3;
            this.optYear.Text = "Year";
            this.optYear.UseVisualStyleBackColor = false;
            this.optYear.CheckedChanged += new System.EventHandler(this.HandleAnalysisOptionChanged);
            // 
            // optWeek
            // 
            this.optWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optWeek.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optWeek.Location = new System.Drawing.Point(11, 25);
            this.optWeek.Name = "optWeek";
            this.optWeek.Size = new System.Drawing.Size(64, 19);
            this.optWeek.TabIndex = 1;
            this.optWeek.Text = "Week";
            this.optWeek.UseVisualStyleBackColor = false;
            this.optWeek.CheckedChanged += new System.EventHandler(this.HandleAnalysisOptionChanged);
            // 
            // optMonth
            // 
            this.optMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optMonth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optMonth.Location = new System.Drawing.Point(11, 44);
            this.optMonth.Name = "optMonth";
            this.optMonth.Size = new System.Drawing.Size(64, 19);
            this.optMonth.TabIndex = 2;
            this.optMonth.Text = "Month";
            this.optMonth.UseVisualStyleBackColor = false;
            this.optMonth.CheckedChanged += new System.EventHandler(this.HandleAnalysisOptionChanged);
            // 
            // optDay
            // 
            this.optDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
            this.optDay.Checked = true;
            this.optDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.optDay.Location = new System.Drawing.Point(11, 6);
            this.optDay.Name = "optDay";
            this.optDay.Size = new System.Drawing.Size(64, 19);
            this.optDay.TabIndex = 0;
            this.optDay.TabStop = true;
            this.optDay.Text = "Day";
            this.optDay.UseVisualStyleBackColor = false;
            this.optDay.CheckedChanged += new System.EventHandler(this.HandleAnalysisOptionChanged);
            // 
            // ultraExplorerBarContainerControl17
            // 
            this.ultraExplorerBarContainerControl17.Controls.Add(this.chkChartNoShows);
            this.ultraExplorerBarContainerControl17.Controls.Add(this.chkChartCompleted);
            this.ultraExplorerBarContainerControl17.Controls.Add(this.chkChartCancelled);
            this.ultraExplorerBarContainerControl17.Controls.Add(this.chkChartPending);
            this.ultraExplorerBarContainerControl17.Location = new System.Drawing.Point(8, 424);
            this.ultraExplorerBarContainerControl17.Name = "ultraExplorerBarContainerControl17";
            this.ultraExplorerBarContainerControl17.Size = new System.Drawing.Size(241, 94);
            this.ultraExplorerBarContainerControl17.TabIndex = 3;
            // 
            // chkChartNoShows
            // 
            this.chkChartNoShows.BackColor = System.Drawing.Color.Transparent;
            this.chkChartNoShows.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkChartNoShows.GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;
            this.chkChartNoShows.Location = new System.Drawing.Point(10, 64);
            this.chkChartNoShows.Name = "chkChartNoShows";
            this.chkChartNoShows.Size = new System.Drawing.Size(158, 19);
            this.chkChartNoShows.TabIndex = 3;
            this.chkChartNoShows.Text = "No Shows";
            this.chkChartNoShows.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkChartCompleted
            // 
            this.chkChartCompleted.BackColor = System.Drawing.Color.Transparent;
            this.chkChartCompleted.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkChartCompleted.Checked = true;
            this.chkChartCompleted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChartCompleted.GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;
            this.chkChartCompleted.Location = new System.Drawing.Point(11, 7);
            this.chkChartCompleted.Name = "chkChartCompleted";
            this.chkChartCompleted.Size = new System.Drawing.Size(160, 19);
            this.chkChartCompleted.TabIndex = 0;
            this.chkChartCompleted.Text = "Completed";
            this.chkChartCompleted.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkChartCancelled
            // 
            this.chkChartCancelled.BackColor = System.Drawing.Color.Transparent;
            this.chkChartCancelled.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkChartCancelled.GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;
            this.chkChartCancelled.Location = new System.Drawing.Point(11, 45);
            this.chkChartCancelled.Name = "chkChartCancelled";
            this.chkChartCancelled.Size = new System.Drawing.Size(157, 19);
            this.chkChartCancelled.TabIndex = 2;
            this.chkChartCancelled.Text = "Cancelled";
            this.chkChartCancelled.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkChartPending
            // 
            this.chkChartPending.BackColor = System.Drawing.Color.Transparent;
            this.chkChartPending.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkChartPending.Checked = true;
            this.chkChartPending.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChartPending.GlyphStyle = Infragistics.Win.GlyphStyle.Office2007;
            this.chkChartPending.Location = new System.Drawing.Point(11, 26);
            this.chkChartPending.Name = "chkChartPending";
            this.chkChartPending.Size = new System.Drawing.Size(155, 19);
            this.chkChartPending.TabIndex = 1;
            this.chkChartPending.Text = "Pending";
            this.chkChartPending.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraExplorerBarContainerControl18
            // 
            this.ultraExplorerBarContainerControl18.Controls.Add(this.cboAnalysisCategory);
            this.ultraExplorerBarContainerControl18.Controls.Add(this.cboProductAnalysisCategory);
            this.ultraExplorerBarContainerControl18.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExplorerBarContainerControl18.Name = "ultraExplorerBarContainerControl18";
            this.ultraExplorerBarContainerControl18.Size = new System.Drawing.Size(241, 48);
            this.ultraExplorerBarContainerControl18.TabIndex = 4;
            // 
            // cboAnalysisCategory
            // 
            this.cboAnalysisCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboAnalysisCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboAnalysisCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboAnalysisCategory.Location = new System.Drawing.Point(10, 12);
            this.cboAnalysisCategory.Name = "cboAnalysisCategory";
            this.cboAnalysisCategory.Size = new System.Drawing.Size(223, 21);
            this.cboAnalysisCategory.TabIndex = 4;
            // 
            // cboProductAnalysisCategory
            // 
            this.cboProductAnalysisCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cboProductAnalysisCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboProductAnalysisCategory.Location = new System.Drawing.Point(10, 12);
            this.cboProductAnalysisCategory.Name = "cboProductAnalysisCategory";
            this.cboProductAnalysisCategory.Size = new System.Drawing.Size(199, 21);
            this.cboProductAnalysisCategory.TabIndex = 5;
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.ultraExplorerBarContainerControl2.Controls.Add(this.pnlAppointments);
            this.ultraExplorerBarContainerControl2.Location = new System.Drawing.Point(1, 1);
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.ultraExplorerBarContainerControl2.Size = new System.Drawing.Size(274, 471);
            this.ultraExplorerBarContainerControl2.TabIndex = 10;
            // 
            // pnlAppointments
            // 
            this.pnlAppointments.Controls.Add(this.ultraExplorerBarContainerControl8);
            this.pnlAppointments.Controls.Add(this.xpnlAppointmentDetails);
            this.pnlAppointments.Controls.Add(this.xpnlAppointmentCancelled);
            this.pnlAppointments.Controls.Add(this.xpnlAppointmentDueSoon);
            this.pnlAppointments.Controls.Add(this.xpnlAppointmentActions);
            this.pnlAppointments.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl8;
            ultraExplorerBarGroup1.Key = "AppointmentCalendar";
            ultraExplorerBarGroup1.Settings.ContainerHeight = 170;
            ultraExplorerBarGroup1.Settings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup1.Text = "Calendar";
            ultraExplorerBarGroup2.Container = this.xpnlAppointmentActions;
            appearance3.Image = global::DorreDor.UserInterface.Controls.Properties.Resources.calendar_31;
            ultraExplorerBarGroup2.ItemSettings.AppearancesLarge.Appearance = appearance3;
            ultraExplorerBarGroup2.Key = "AppointmentActions";
            ultraExplorerBarGroup2.Settings.ContainerHeight = 180;
            ultraExplorerBarGroup2.Settings.NavigationAllowHide = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup2.Settings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup2.Text = "Actions";
            ultraExplorerBarGroup3.Container = this.xpnlAppointmentDetails;
            ultraExplorerBarGroup3.Key = "AppointmentDetails";
            ultraExplorerBarGroup3.Settings.ContainerHeight = 194;
            ultraExplorerBarGroup3.Text = "Details";
            ultraExplorerBarGroup4.Container = this.xpnlAppointmentCancelled;
            ultraExplorerBarGroup4.Key = "AppointmentCancelled";
            ultraExplorerBarGroup4.Settings.ContainerHeight = 27;
            ultraExplorerBarGroup4.Text = "Cancelled Appointments";
            ultraExplorerBarGroup5.Container = this.xpnlAppointmentDueSoon;
            ultraExplorerBarGroup5.Key = "AppointmentsDueSoon";
            ultraExplorerBarGroup5.Settings.ContainerHeight = 47;
            ultraExplorerBarGroup5.Text = "Appointments Due Soon";
            this.pnlAppointments.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5});
            this.pnlAppointments.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this.pnlAppointments.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.pnlAppointments.GroupSettings.AllowItemDrop = Infragistics.Win.DefaultableBoolean.False;
            this.pnlAppointments.GroupSettings.NavigationAllowHide = Infragistics.Win.DefaultableBoolean.False;
            this.pnlAppointments.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.pnlAppointments.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.pnlAppointments.GroupSpacing = 5;
            this.pnlAppointments.Location = new System.Drawing.Point(0, 0);
            this.pnlAppointments.Margins.Bottom = 5;
            this.pnlAppointments.Margins.Left = 5;
            this.pnlAppointments.Margins.Right = 5;
            this.pnlAppointments.Margins.Top = 5;
            this.pnlAppointments.Name = "pnlAppointments";
            this.pnlAppointments.NavigationAllowGroupReorder = false;
            this.pnlAppointments.ShowDefaultContextMenu = false;
            this.pnlAppointments.Size = new System.Drawing.Size(274, 471);
            this.pnlAppointments.TabIndex = 14;
            this.pnlAppointments.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.pnlAppointments.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.pnlAppointments.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.HandleExplorerBarGroupCollapsing);
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.ultraExplorerBarContainerControl3.Controls.Add(this.pnlTasks);
            this.ultraExplorerBarContainerControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.ultraExplorerBarContainerControl3.Size = new System.Drawing.Size(274, 471);
            this.ultraExplorerBarContainerControl3.TabIndex = 6;
            this.ultraExplorerBarContainerControl3.Visible = false;
            // 
            // pnlTasks
            // 
            this.pnlTasks.Controls.Add(this.ultraExplorerBarContainerControl9);
            this.pnlTasks.Controls.Add(this.ultraExplorerBarContainerControl10);
            this.pnlTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup6.Container = this.ultraExplorerBarContainerControl9;
            ultraExplorerBarGroup6.Key = "Actions";
            ultraExplorerBarGroup6.Settings.ContainerHeight = 122;
            ultraExplorerBarGroup6.Settings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup6.Text = "Actions";
            ultraExplorerBarGroup7.Container = this.ultraExplorerBarContainerControl10;
            ultraExplorerBarGroup7.Key = "ReminderFilter";
            ultraExplorerBarGroup7.Settings.ContainerHeight = 240;
            ultraExplorerBarGroup7.Text = "Reminder Filter";
            this.pnlTasks.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup6,
            ultraExplorerBarGroup7});
            this.pnlTasks.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.pnlTasks.GroupSpacing = 5;
            this.pnlTasks.Location = new System.Drawing.Point(0, 0);
            this.pnlTasks.Margins.Bottom = 5;
            this.pnlTasks.Margins.Left = 5;
            this.pnlTasks.Margins.Right = 5;
            this.pnlTasks.Margins.Top = 5;
            this.pnlTasks.Name = "pnlTasks";
            this.pnlTasks.ShowDefaultContextMenu = false;
            this.pnlTasks.Size = new System.Drawing.Size(274, 471);
            this.pnlTasks.TabIndex = 0;
            this.pnlTasks.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.pnlTasks.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.HandleExplorerBarGroupCollapsing);
            // 
            // clientControlContainer
            // 
            this.clientControlContainer.Controls.Add(this.pnlClients);
            this.clientControlContainer.Location = new System.Drawing.Point(-10000, -10000);
            this.clientControlContainer.Name = "clientControlContainer";
            this.clientControlContainer.Size = new System.Drawing.Size(274, 471);
            this.clientControlContainer.TabIndex = 7;
            this.clientControlContainer.Visible = false;
            // 
            // pnlClients
            // 
            this.pnlClients.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.pnlClients.Controls.Add(this.ultraExplorerBarContainerControl11);
            this.pnlClients.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup8.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup8.Key = "Actions";
            ultraExplorerBarGroup8.Settings.ContainerHeight = 185;
            ultraExplorerBarGroup8.Settings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup8.Text = "Actions";
            ultraExplorerBarGroup9.Container = this.ultraExplorerBarContainerControl11;
            ultraExplorerBarGroup9.Key = "Filter";
            ultraExplorerBarGroup9.Settings.ContainerHeight = 165;
            ultraExplorerBarGroup9.Text = "Filter";
            this.pnlClients.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup8,
            ultraExplorerBarGroup9});
            this.pnlClients.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.pnlClients.GroupSpacing = 5;
            this.pnlClients.Location = new System.Drawing.Point(0, 0);
            this.pnlClients.Margins.Bottom = 5;
            this.pnlClients.Margins.Left = 5;
            this.pnlClients.Margins.Right = 5;
            this.pnlClients.Margins.Top = 5;
            this.pnlClients.Name = "pnlClients";
            this.pnlClients.ShowDefaultContextMenu = false;
            this.pnlClients.Size = new System.Drawing.Size(274, 471);
            this.pnlClients.TabIndex = 0;
            this.pnlClients.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlClients.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.pnlClients.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.HandleExplorerBarGroupCollapsing);
            // 
            // ultraExplorerBarContainerControl5
            // 
            this.ultraExplorerBarContainerControl5.Controls.Add(this.pnlProducts);
            this.ultraExplorerBarContainerControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExplorerBarContainerControl5.Name = "ultraExplorerBarContainerControl5";
            this.ultraExplorerBarContainerControl5.Size = new System.Drawing.Size(274, 471);
            this.ultraExplorerBarContainerControl5.TabIndex = 8;
            this.ultraExplorerBarContainerControl5.Visible = false;
            // 
            // pnlProducts
            // 
            this.pnlProducts.Controls.Add(this.ultraExplorerBarContainerControl12);
            this.pnlProducts.Controls.Add(this.ultraExplorerBarContainerControl13);
            this.pnlProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup10.Container = this.ultraExplorerBarContainerControl12;
            ultraExplorerBarGroup10.Key = "Actions";
            ultraExplorerBarGroup10.Settings.ContainerHeight = 119;
            ultraExplorerBarGroup10.Settings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup10.Text = "Actions";
            ultraExplorerBarGroup11.Container = this.ultraExplorerBarContainerControl13;
            ultraExplorerBarGroup11.Key = "Filter";
            ultraExplorerBarGroup11.Settings.ContainerHeight = 162;
            ultraExplorerBarGroup11.Text = "Filter";
            this.pnlProducts.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup10,
            ultraExplorerBarGroup11});
            this.pnlProducts.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.pnlProducts.GroupSpacing = 5;
            this.pnlProducts.Location = new System.Drawing.Point(0, 0);
            this.pnlProducts.Margins.Bottom = 5;
            this.pnlProducts.Margins.Left = 5;
            this.pnlProducts.Margins.Right = 5;
            this.pnlProducts.Margins.Top = 5;
            this.pnlProducts.Name = "pnlProducts";
            this.pnlProducts.ShowDefaultContextMenu = false;
            this.pnlProducts.Size = new System.Drawing.Size(274, 471);
            this.pnlProducts.TabIndex = 0;
            this.pnlProducts.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlProducts.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.pnlProducts.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.HandleExplorerBarGroupCollapsing);
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.pnlAnalysis);
            this.ultraExplorerBarContainerControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(274, 471);
            this.ultraExplorerBarContainerControl1.TabIndex = 5;
            this.ultraExplorerBarContainerControl1.Visible = false;
            // 
            // pnlAnalysis
            // 
            this.pnlAnalysis.Controls.Add(this.ultraExplorerBarContainerControl14);
            this.pnlAnalysis.Controls.Add(this.ultraExplorerBarContainerControl15);
            this.pnlAnalysis.Controls.Add(this.ultraExplorerBarContainerControl16);
            this.pnlAnalysis.Controls.Add(this.ultraExplorerBarContainerControl17);
            this.pnlAnalysis.Controls.Add(this.ultraExplorerBarContainerControl18);
            this.pnlAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup12.Container = this.ultraExplorerBarContainerControl14;
            ultraExplorerBarGroup12.Key = "ReportType";
            ultraExplorerBarGroup12.Settings.ContainerHeight = 95;
            ultraExplorerBarGroup12.Settings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup12.Text = "Report";
            ultraExplorerBarGroup13.Container = this.ultraExplorerBarContainerControl15;
            ultraExplorerBarGroup13.Key = "DateRange";
            ultraExplorerBarGroup13.Settings.ContainerHeight = 113;
            ultraExplorerBarGroup13.Text = "DateRange";
            ultraExplorerBarGroup14.Container = this.ultraExplorerBarContainerControl16;
            ultraExplorerBarGroup14.Key = "Period";
            ultraExplorerBarGroup14.Settings.ContainerHeight = 93;
            ultraExplorerBarGroup14.Text = "Analysis Period";
            ultraExplorerBarGroup15.Container = this.ultraExplorerBarContainerControl17;
            ultraExplorerBarGroup15.Key = "IncludeAppointments";
            ultraExplorerBarGroup15.Settings.ContainerHeight = 94;
            ultraExplorerBarGroup15.Text = "Include Appointments";
            ultraExplorerBarGroup16.Container = this.ultraExplorerBarContainerControl18;
            ultraExplorerBarGroup16.Key = "GroupByCategory";
            ultraExplorerBarGroup16.Settings.ContainerHeight = 48;
            ultraExplorerBarGroup16.Text = "Group by Category";
            this.pnlAnalysis.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup12,
            ultraExplorerBarGroup13,
            ultraExplorerBarGroup14,
            ultraExplorerBarGroup15,
            ultraExplorerBarGroup16});
            this.pnlAnalysis.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.pnlAnalysis.GroupSpacing = 5;
            this.pnlAnalysis.Location = new System.Drawing.Point(0, 0);
            this.pnlAnalysis.Margins.Bottom = 5;
            this.pnlAnalysis.Margins.Left = 5;
            this.pnlAnalysis.Margins.Right = 5;
            this.pnlAnalysis.Margins.Top = 5;
            this.pnlAnalysis.Name = "pnlAnalysis";
            this.pnlAnalysis.ShowDefaultContextMenu = false;
            this.pnlAnalysis.Size = new System.Drawing.Size(274, 471);
            this.pnlAnalysis.TabIndex = 0;
            this.pnlAnalysis.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlAnalysis.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.pnlAnalysis.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.HandleExplorerBarGroupCollapsing);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            // 
            // explorerMain
            // 
            this.explorerMain.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.explorerMain.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.explorerMain.Controls.Add(this.clientControlContainer);
            this.explorerMain.Controls.Add(this.ultraExplorerBarContainerControl5);
            this.explorerMain.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.explorerMain.Controls.Add(this.ultraExplorerBarContainerControl6);
            this.explorerMain.Controls.Add(this.ultraExplorerBarContainerControl7);
            this.explorerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup17.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup17.Key = "Appointments";
            appearance4.Image = resources.GetObject("appearance4.Image");
            ultraExplorerBarGroup17.Settings.AppearancesLarge.Appearance = appearance4;
            appearance5.Image = resources.GetObject("appearance5.Image");
            ultraExplorerBarGroup17.Settings.AppearancesLarge.HeaderAppearance = appearance5;
            appearance6.Image = resources.GetObject("appearance6.Image");
            ultraExplorerBarGroup17.Settings.AppearancesSmall.Appearance = appearance6;
            appearance7.Image = resources.GetObject("appearance7.Image");
            ultraExplorerBarGroup17.Settings.AppearancesSmall.HeaderAppearance = appearance7;
            ultraExplorerBarGroup17.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup17.Text = "Appointments";
            ultraExplorerBarGroup18.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup18.Key = "Tasks";
            appearance8.Image = resources.GetObject("appearance8.Image");
            ultraExplorerBarGroup18.Settings.AppearancesLarge.HeaderAppearance = appearance8;
            ultraExplorerBarGroup18.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup18.Text = "Tasks";
            ultraExplorerBarGroup19.Container = this.clientControlContainer;
            ultraExplorerBarGroup19.Key = "Clients";
            appearance9.Image = resources.GetObject("appearance9.Image");
            ultraExplorerBarGroup19.Settings.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = resources.GetObject("appearance10.Image");
            ultraExplorerBarGroup19.Settings.AppearancesLarge.HeaderAppearance = appearance10;
            ultraExplorerBarGroup19.Text = "Clients";
            ultraExplorerBarGroup20.Container = this.ultraExplorerBarContainerControl5;
            ultraExplorerBarGroup20.Key = "Products";
            appearance11.Image = resources.GetObject("appearance11.Image");
            ultraExplorerBarGroup20.Settings.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = resources.GetObject("appearance12.Image");
            ultraExplorerBarGroup20.Settings.AppearancesLarge.HeaderAppearance = appearance12;
            ultraExplorerBarGroup20.Text = "Products";
            ultraExplorerBarGroup21.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup21.Key = "Analysis";
            appearance13.Image = resources.GetObject("appearance13.Image");
            ultraExplorerBarGroup21.Settings.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = resources.GetObject("appearance14.Image");
            ultraExplorerBarGroup21.Settings.AppearancesLarge.HeaderAppearance = appearance14;
            ultraExplorerBarGroup21.Text = "Analysis";
            this.explorerMain.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup17,
            ultraExplorerBarGroup18,
            ultraExplorerBarGroup19,
            ultraExplorerBarGroup20,
            ultraExplorerBarGroup21});
            this.explorerMain.GroupSettings.AllowDrag = Infragistics.Win.DefaultableBoolean.False;
            this.explorerMain.GroupSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.explorerMain.GroupSettings.NavigationAllowHide = Infragistics.Win.DefaultableBoolean.False;
            this.explorerMain.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.explorerMain.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.explorerMain.ImageSizeLarge = new System.Drawing.Size(24, 24);
            this.explorerMain.Location = new System.Drawing.Point(0, 0);
            this.explorerMain.Name = "explorerMain";
            this.explorerMain.NavigationAllowGroupReorder = false;
            this.explorerMain.NavigationCurrentGroupAreaHeaderVisible = false;
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.explorerMain.ScrollBarLook = scrollBarLook1;
            this.explorerMain.ShowDefaultContextMenu = false;
            this.explorerMain.Size = new System.Drawing.Size(276, 679);
            this.explorerMain.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.explorerMain.TabIndex = 13;
            this.explorerMain.UseLargeNavigationOverflowButtonImages = true;
            this.explorerMain.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.explorerMain.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.explorerMain.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.explorerMain_GroupClick);
            this.explorerMain.GroupExpanded += new Infragistics.Win.UltraWinExplorerBar.GroupExpandedEventHandler(this.explorerMain_GroupExpanded);
            this.explorerMain.NavigationPaneExpanded += new System.EventHandler(this.explorerMain_NavigationPaneExpanded);
            // 
            // ultraExplorerBarContainerControl6
            // 
            this.ultraExplorerBarContainerControl6.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
            this.ultraExplorerBarContainerControl6.Size = new System.Drawing.Size(200, 100);
            this.ultraExplorerBarContainerControl6.TabIndex = 4;
            // 
            // ultraExplorerBarContainerControl7
            // 
            this.ultraExplorerBarContainerControl7.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBarContainerControl7.Name = "ultraExplorerBarContainerControl7";
            this.ultraExplorerBarContainerControl7.Size = new System.Drawing.Size(200, 50);
            this.ultraExplorerBarContainerControl7.TabIndex = 9;
            // 
            // toolTips
            // 
            this.toolTips.AutoPopDelay = 1000;
            this.toolTips.ContainingControl = this;
            this.toolTips.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            // 
            // cboChartType
            // 
            this.cboChartType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboChartType.Location = new System.Drawing.Point(3, 20);
            this.cboChartType.Name = "cboChartType";
            this.cboChartType.SelectedChartType = DorreDor.UserInterface.Controls.ChartType.AppointmentTrend;
            this.cboChartType.ShowProductReports = true;
            this.cboChartType.ShowRoomReports = true;
            this.cboChartType.Size = new System.Drawing.Size(230, 21);
            this.cboChartType.TabIndex = 8;
            this.cboChartType.SelectedItemChanged += new System.EventHandler(this.HandleAnalysisOptionChanged);
            // 
            // calMain
            // 
            this.calMain.BackColor = System.Drawing.Color.Transparent;
            this.calMain.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.calMain.Location = new System.Drawing.Point(0, 0);
            this.calMain.Name = "calMain";
            this.calMain.Size = new System.Drawing.Size(178, 167);
            this.calMain.TabIndex = 5;
            this.calMain.selectionChanged += new Calendar.SelectionChangedEventHandler(this.calMain_selectionChanged);
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.BackColor = System.Drawing.Color.White;
            this.lblCreatedBy.Caption = "Created:";
            this.lblCreatedBy.Data = "Data";
            this.lblCreatedBy.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCreatedBy.Location = new System.Drawing.Point(3, 111);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(235, 15);
            this.lblCreatedBy.TabIndex = 20;
            // 
            // lblRoom
            // 
            this.lblRoom.BackColor = System.Drawing.Color.White;
            this.lblRoom.Caption = "Room:";
            this.lblRoom.Data = "Data";
            this.lblRoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRoom.Location = new System.Drawing.Point(3, 96);
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.Size = new System.Drawing.Size(235, 15);
            this.lblRoom.TabIndex = 19;
            // 
            // lblClientMobile
            // 
            this.lblClientMobile.BackColor = System.Drawing.Color.White;
            this.lblClientMobile.Caption = "Mobile:";
            this.lblClientMobile.Data = "Data";
            this.lblClientMobile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblClientMobile.Location = new System.Drawing.Point(3, 81);
            this.lblClientMobile.Name = "lblClientMobile";
            this.lblClientMobile.Size = new System.Drawing.Size(235, 15);
            this.lblClientMobile.TabIndex = 18;
            // 
            // lblClientPhone
            // 
            this.lblClientPhone.BackColor = System.Drawing.Color.White;
            this.lblClientPhone.Caption = "Phone:";
            this.lblClientPhone.Data = "Data";
            this.lblClientPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblClientPhone.Location = new System.Drawing.Point(3, 66);
            this.lblClientPhone.Name = "lblClientPhone";
            this.lblClientPhone.Size = new System.Drawing.Size(235, 15);
            this.lblClientPhone.TabIndex = 17;
            // 
            // lblDuration
            // 
            this.lblDuration.BackColor = System.Drawing.Color.White;
            this.lblDuration.Caption = "Duration:";
            this.lblDuration.Data = "Data";
            this.lblDuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDuration.Location = new System.Drawing.Point(3, 51);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(235, 15);
            this.lblDuration.TabIndex = 16;
            // 
            // lblStartDate
            // 
            this.lblStartDate.BackColor = System.Drawing.Color.White;
            this.lblStartDate.Caption = "Start Time:";
            this.lblStartDate.Data = "Data";
            this.lblStartDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStartDate.Location = new System.Drawing.Point(3, 36);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(235, 15);
            this.lblStartDate.TabIndex = 15;
            // 
            // lnkTaskEditAppointment
            // 
            this.lnkTaskEditAppointment.BackColor = System.Drawing.Color.Transparent;
            this.lnkTaskEditAppointment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkTaskEditAppointment.Image = ((System.Drawing.Image)(resources.GetObject("lnkTaskEditAppointment.Image")));
            this.lnkTaskEditAppointment.LabelText = "Edit Appointment";
            this.lnkTaskEditAppointment.Location = new System.Drawing.Point(8, 26);
            this.lnkTaskEditAppointment.Name = "lnkTaskEditAppointment";
            this.lnkTaskEditAppointment.Size = new System.Drawing.Size(170, 20);
            this.lnkTaskEditAppointment.TabIndex = 1;
            this.lnkTaskEditAppointment.Click += new System.EventHandler(this.lnkTaskEditAppointment_Click);
            // 
            // lnkTaskCreatePostIt
            // 
            this.lnkTaskCreatePostIt.BackColor = System.Drawing.Color.Transparent;
            this.lnkTaskCreatePostIt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkTaskCreatePostIt.Image = ((System.Drawing.Image)(resources.GetObject("lnkTaskCreatePostIt.Image")));
            this.lnkTaskCreatePostIt.LabelText = "Create Post It Note";
            this.lnkTaskCreatePostIt.Location = new System.Drawing.Point(8, 70);
            this.lnkTaskCreatePostIt.Name = "lnkTaskCreatePostIt";
            this.lnkTaskCreatePostIt.Size = new System.Drawing.Size(165, 20);
            this.lnkTaskCreatePostIt.TabIndex = 3;
            this.lnkTaskCreatePostIt.Click += new System.EventHandler(this.lnkTaskCreatePostIt_Click);
            // 
            // lnkTasksAction
            // 
            this.lnkTasksAction.BackColor = System.Drawing.Color.Transparent;
            this.lnkTasksAction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkTasksAction.Image = ((System.Drawing.Image)(resources.GetObject("lnkTasksAction.Image")));
            this.lnkTasksAction.LabelText = "Action Reminder...";
            this.lnkTasksAction.Location = new System.Drawing.Point(8, 4);
            this.lnkTasksAction.Name = "lnkTasksAction";
            this.lnkTasksAction.Size = new System.Drawing.Size(123, 20);
            this.lnkTasksAction.TabIndex = 0;
            this.lnkTasksAction.Click += new System.EventHandler(this.lnkTasksAction_Click);
            // 
            // lnkTaskSMSReply
            // 
            this.lnkTaskSMSReply.BackColor = System.Drawing.Color.Transparent;
            this.lnkTaskSMSReply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkTaskSMSReply.Image = ((System.Drawing.Image)(resources.GetObject("lnkTaskSMSReply.Image")));
            this.lnkTaskSMSReply.LabelText = "Reply to Text Message";
            this.lnkTaskSMSReply.Location = new System.Drawing.Point(8, 48);
            this.lnkTaskSMSReply.Name = "lnkTaskSMSReply";
            this.lnkTaskSMSReply.Size = new System.Drawing.Size(170, 20);
            this.lnkTaskSMSReply.TabIndex = 2;
            this.lnkTaskSMSReply.Click += new System.EventHandler(this.lnkTaskSMSReply_Click);
            // 
            // lnkTasksRemove
            // 
            this.lnkTasksRemove.BackColor = System.Drawing.Color.Transparent;
            this.lnkTasksRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkTasksRemove.Image = ((System.Drawing.Image)(resources.GetObject("lnkTasksRemove.Image")));
            this.lnkTasksRemove.LabelText = "Remove Item";
            this.lnkTasksRemove.Location = new System.Drawing.Point(8, 93);
            this.lnkTasksRemove.Name = "lnkTasksRemove";
            this.lnkTasksRemove.Size = new System.Drawing.Size(165, 20);
            this.lnkTasksRemove.TabIndex = 4;
            this.lnkTasksRemove.Click += new System.EventHandler(this.lnkTasksRemove_Click);
            // 
            // lnkLogVisit
            // 
            this.lnkLogVisit.BackColor = System.Drawing.Color.Transparent;
            this.lnkLogVisit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLogVisit.Image = ((System.Drawing.Image)(resources.GetObject("lnkLogVisit.Image")));
            this.lnkLogVisit.LabelText = "Log Visit...";
            this.lnkLogVisit.Location = new System.Drawing.Point(10, 156);
            this.lnkLogVisit.Name = "lnkLogVisit";
            this.lnkLogVisit.Size = new System.Drawing.Size(137, 20);
            this.lnkLogVisit.TabIndex = 7;
            this.lnkLogVisit.Click += new System.EventHandler(this.lnkLogVisit_Click);
            // 
            // lnkClientEdit
            // 
            this.lnkClientEdit.BackColor = System.Drawing.Color.Transparent;
            this.lnkClientEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClientEdit.Image = ((System.Drawing.Image)(resources.GetObject("lnkClientEdit.Image")));
            this.lnkClientEdit.LabelText = "Edit Client...";
            this.lnkClientEdit.Location = new System.Drawing.Point(10, 26);
            this.lnkClientEdit.Name = "lnkClientEdit";
            this.lnkClientEdit.Size = new System.Drawing.Size(85, 17);
            this.lnkClientEdit.TabIndex = 1;
            this.lnkClientEdit.Click += new System.EventHandler(this.lnkClientEdit_Click);
            // 
            // lnkTakePhoto
            // 
            this.lnkTakePhoto.BackColor = System.Drawing.Color.Transparent;
            this.lnkTakePhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkTakePhoto.Image = ((System.Drawing.Image)(resources.GetObject("lnkTakePhoto.Image")));
            this.lnkTakePhoto.LabelText = "Take Photo...";
            this.lnkTakePhoto.Location = new System.Drawing.Point(10, 134);
            this.lnkTakePhoto.Name = "lnkTakePhoto";
            this.lnkTakePhoto.Size = new System.Drawing.Size(137, 20);
            this.lnkTakePhoto.TabIndex = 6;
            this.lnkTakePhoto.Click += new System.EventHandler(this.lnkTakePhoto_Click);
            // 
            // lnkClientCreate
            // 
            this.lnkClientCreate.BackColor = System.Drawing.Color.Transparent;
            this.lnkClientCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClientCreate.Image = ((System.Drawing.Image)(resources.GetObject("lnkClientCreate.Image")));
            this.lnkClientCreate.LabelText = "Create Client...";
            this.lnkClientCreate.Location = new System.Drawing.Point(10, 5);
            this.lnkClientCreate.Name = "lnkClientCreate";
            this.lnkClientCreate.Size = new System.Drawing.Size(100, 20);
            this.lnkClientCreate.TabIndex = 0;
            this.lnkClientCreate.Click += new System.EventHandler(this.lnkClientCreate_Click);
            // 
            // lnkClientSendEMail
            // 
            this.lnkClientSendEMail.BackColor = System.Drawing.Color.Transparent;
            this.lnkClientSendEMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClientSendEMail.Image = ((System.Drawing.Image)(resources.GetObject("lnkClientSendEMail.Image")));
            this.lnkClientSendEMail.LabelText = "Send E-Mail...";
            this.lnkClientSendEMail.Location = new System.Drawing.Point(10, 112);
            this.lnkClientSendEMail.Name = "lnkClientSendEMail";
            this.lnkClientSendEMail.Size = new System.Drawing.Size(137, 20);
            this.lnkClientSendEMail.TabIndex = 5;
            this.lnkClientSendEMail.Click += new System.EventHandler(this.lnkClientSendEMail_Click);
            // 
            // lnkClientNewAppointment
            // 
            this.lnkClientNewAppointment.BackColor = System.Drawing.Color.Transparent;
            this.lnkClientNewAppointment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClientNewAppointment.Image = ((System.Drawing.Image)(resources.GetObject("lnkClientNewAppointment.Image")));
            this.lnkClientNewAppointment.LabelText = "New Appointment...";
            this.lnkClientNewAppointment.Location = new System.Drawing.Point(10, 47);
            this.lnkClientNewAppointment.Name = "lnkClientNewAppointment";
            this.lnkClientNewAppointment.Size = new System.Drawing.Size(123, 20);
            this.lnkClientNewAppointment.TabIndex = 2;
            this.lnkClientNewAppointment.Click += new System.EventHandler(this.lnkClientNewAppointment_Click);
            // 
            // lnkPurchaseCourse
            // 
            this.lnkPurchaseCourse.BackColor = System.Drawing.Color.Transparent;
            this.lnkPurchaseCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPurchaseCourse.Image = ((System.Drawing.Image)(resources.GetObject("lnkPurchaseCourse.Image")));
            this.lnkPurchaseCourse.LabelText = "Purchase Course...";
            this.lnkPurchaseCourse.Location = new System.Drawing.Point(10, 69);
            this.lnkPurchaseCourse.Name = "lnkPurchaseCourse";
            this.lnkPurchaseCourse.Size = new System.Drawing.Size(137, 20);
            this.lnkPurchaseCourse.TabIndex = 4;
            this.lnkPurchaseCourse.Click += new System.EventHandler(this.lnkPurchaseCourse_Click);
            // 
            // lnkClientSendText
            // 
            this.lnkClientSendText.BackColor = System.Drawing.Color.Transparent;
            this.lnkClientSendText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClientSendText.Image = ((System.Drawing.Image)(resources.GetObject("lnkClientSendText.Image")));
            this.lnkClientSendText.LabelText = "Send Text Message...";
            this.lnkClientSendText.Location = new System.Drawing.Point(10, 90);
            this.lnkClientSendText.Name = "lnkClientSendText";
            this.lnkClientSendText.Size = new System.Drawing.Size(137, 20);
            this.lnkClientSendText.TabIndex = 3;
            this.lnkClientSendText.Click += new System.EventHandler(this.lnkClientSendText_Click);
            // 
            // lnkClientApplyFilter
            // 
            this.lnkClientApplyFilter.BackColor = System.Drawing.Color.Transparent;
            this.lnkClientApplyFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClientApplyFilter.Image = ((System.Drawing.Image)(resources.GetObject("lnkClientApplyFilter.Image")));
            this.lnkClientApplyFilter.LabelText = "Apply Filter";
            this.lnkClientApplyFilter.Location = new System.Drawing.Point(9, 112);
            this.lnkClientApplyFilter.Name = "lnkClientApplyFilter";
            this.lnkClientApplyFilter.Size = new System.Drawing.Size(137, 20);
            this.lnkClientApplyFilter.TabIndex = 4;
            this.lnkClientApplyFilter.Click += new System.EventHandler(this.lnkClientApplyFilter_Click);
            // 
            // lnkClientClearFilter
            // 
            this.lnkClientClearFilter.BackColor = System.Drawing.Color.Transparent;
            this.lnkClientClearFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClientClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("lnkClientClearFilter.Image")));
            this.lnkClientClearFilter.LabelText = "Clear All Filters";
            this.lnkClientClearFilter.Location = new System.Drawing.Point(9, 135);
            this.lnkClientClearFilter.Name = "lnkClientClearFilter";
            this.lnkClientClearFilter.Size = new System.Drawing.Size(137, 20);
            this.lnkClientClearFilter.TabIndex = 5;
            this.lnkClientClearFilter.Click += new System.EventHandler(this.lnkClientClearFilter_Click);
            // 
            // lnkProductManageOrders
            // 
            this.lnkProductManageOrders.BackColor = System.Drawing.Color.Transparent;
            this.lnkProductManageOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductManageOrders.Image = ((System.Drawing.Image)(resources.GetObject("lnkProductManageOrders.Image")));
            this.lnkProductManageOrders.LabelText = "Manage Orders...";
            this.lnkProductManageOrders.Location = new System.Drawing.Point(8, 68);
            this.lnkProductManageOrders.Name = "lnkProductManageOrders";
            this.lnkProductManageOrders.Size = new System.Drawing.Size(181, 20);
            this.lnkProductManageOrders.TabIndex = 5;
            this.lnkProductManageOrders.Click += new System.EventHandler(this.lnkProductManageOrders_Click);
            // 
            // lnkProductEdit
            // 
            this.lnkProductEdit.BackColor = System.Drawing.Color.Transparent;
            this.lnkProductEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductEdit.Image = ((System.Drawing.Image)(resources.GetObject("lnkProductEdit.Image")));
            this.lnkProductEdit.LabelText = "Edit Product...";
            this.lnkProductEdit.Location = new System.Drawing.Point(8, 25);
            this.lnkProductEdit.Name = "lnkProductEdit";
            this.lnkProductEdit.Size = new System.Drawing.Size(114, 17);
            this.lnkProductEdit.TabIndex = 1;
            this.lnkProductEdit.Click += new System.EventHandler(this.lnkProductEdit_Click);
            // 
            // lnkProductSell
            // 
            this.lnkProductSell.BackColor = System.Drawing.Color.Transparent;
            this.lnkProductSell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductSell.Image = ((System.Drawing.Image)(resources.GetObject("lnkProductSell.Image")));
            this.lnkProductSell.LabelText = "Purchase Product...";
            this.lnkProductSell.Location = new System.Drawing.Point(7, 90);
            this.lnkProductSell.Name = "lnkProductSell";
            this.lnkProductSell.Size = new System.Drawing.Size(137, 20);
            this.lnkProductSell.TabIndex = 4;
            this.lnkProductSell.Click += new System.EventHandler(this.lnkProductSell_Click);
            // 
            // lnkProductCreate
            // 
            this.lnkProductCreate.BackColor = System.Drawing.Color.Transparent;
            this.lnkProductCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductCreate.Image = ((System.Drawing.Image)(resources.GetObject("lnkProductCreate.Image")));
            this.lnkProductCreate.LabelText = "Create Product...";
            this.lnkProductCreate.Location = new System.Drawing.Point(8, 4);
            this.lnkProductCreate.Name = "lnkProductCreate";
            this.lnkProductCreate.Size = new System.Drawing.Size(120, 20);
            this.lnkProductCreate.TabIndex = 0;
            this.lnkProductCreate.Click += new System.EventHandler(this.lnkProductCreate_Click);
            // 
            // lnkProductOrder
            // 
            this.lnkProductOrder.BackColor = System.Drawing.Color.Transparent;
            this.lnkProductOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductOrder.Image = ((System.Drawing.Image)(resources.GetObject("lnkProductOrder.Image")));
            this.lnkProductOrder.LabelText = "Order Product...";
            this.lnkProductOrder.Location = new System.Drawing.Point(8, 46);
            this.lnkProductOrder.Name = "lnkProductOrder";
            this.lnkProductOrder.Size = new System.Drawing.Size(123, 20);
            this.lnkProductOrder.TabIndex = 2;
            this.lnkProductOrder.Click += new System.EventHandler(this.lnkProductOrder_Click);
            // 
            // lnkProductClearFilter
            // 
            this.lnkProductClearFilter.BackColor = System.Drawing.Color.Transparent;
            this.lnkProductClearFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductClearFilter.Image = ((System.Drawing.Image)(resources.GetObject("lnkProductClearFilter.Image")));
            this.lnkProductClearFilter.LabelText = "Clear All Filters";
            this.lnkProductClearFilter.Location = new System.Drawing.Point(6, 133);
            this.lnkProductClearFilter.Name = "lnkProductClearFilter";
            this.lnkProductClearFilter.Size = new System.Drawing.Size(137, 20);
            this.lnkProductClearFilter.TabIndex = 5;
            this.lnkProductClearFilter.Click += new System.EventHandler(this.lnkProductClearFilter_Click);
            // 
            // lnkProductApplyFilter
            // 
            this.lnkProductApplyFilter.BackColor = System.Drawing.Color.Transparent;
            this.lnkProductApplyFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkProductApplyFilter.Image = ((System.Drawing.Image)(resources.GetObject("lnkProductApplyFilter.Image")));
            this.lnkProductApplyFilter.LabelText = "Apply Filter";
            this.lnkProductApplyFilter.Location = new System.Drawing.Point(6, 110);
            this.lnkProductApplyFilter.Name = "lnkProductApplyFilter";
            this.lnkProductApplyFilter.Size = new System.Drawing.Size(137, 20);
            this.lnkProductApplyFilter.TabIndex = 4;
            this.lnkProductApplyFilter.Click += new System.EventHandler(this.lnkProductApplyFilter_Click);
            // 
            // lblAppointmentNoShow
            // 
            this.lblAppointmentNoShow.BackColor = System.Drawing.Color.Transparent;
            this.lblAppointmentNoShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAppointmentNoShow.Image = ((System.Drawing.Image)(resources.GetObject("lblAppointmentNoShow.Image")));
            this.lblAppointmentNoShow.LabelText = "Client Failed to Show";
            this.lblAppointmentNoShow.Location = new System.Drawing.Point(12, 142);
            this.lblAppointmentNoShow.Name = "lblAppointmentNoShow";
            this.lblAppointmentNoShow.Size = new System.Drawing.Size(166, 16);
            this.lblAppointmentNoShow.TabIndex = 17;
            this.lblAppointmentNoShow.Click += new System.EventHandler(this.lblAppointmentNoShow_Click);
            // 
            // lnkAppointmentCancel
            // 
            this.lnkAppointmentCancel.BackColor = System.Drawing.Color.Transparent;
            this.lnkAppointmentCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAppointmentCancel.Image = ((System.Drawing.Image)(resources.GetObject("lnkAppointmentCancel.Image")));
            this.lnkAppointmentCancel.LabelText = "Cancel Appointment";
            this.lnkAppointmentCancel.Location = new System.Drawing.Point(12, 164);
            this.lnkAppointmentCancel.Name = "lnkAppointmentCancel";
            this.lnkAppointmentCancel.Size = new System.Drawing.Size(125, 16);
            this.lnkAppointmentCancel.TabIndex = 16;
            this.lnkAppointmentCancel.Click += new System.EventHandler(this.lnkAppointmentCancel_Click);
            // 
            // lnkAppointmentNew
            // 
            this.lnkAppointmentNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAppointmentNew.BackColor = System.Drawing.Color.Transparent;
            this.lnkAppointmentNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAppointmentNew.Image = ((System.Drawing.Image)(resources.GetObject("lnkAppointmentNew.Image")));
            this.lnkAppointmentNew.LabelText = "New Appointment...";
            this.lnkAppointmentNew.Location = new System.Drawing.Point(12, 5);
            this.lnkAppointmentNew.Name = "lnkAppointmentNew";
            this.lnkAppointmentNew.Size = new System.Drawing.Size(227, 20);
            this.lnkAppointmentNew.TabIndex = 10;
            this.lnkAppointmentNew.Click += new System.EventHandler(this.lnkAppointmentNew_Click);
            // 
            // lnkAppointmentComplete
            // 
            this.lnkAppointmentComplete.BackColor = System.Drawing.Color.Transparent;
            this.lnkAppointmentComplete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAppointmentComplete.Image = ((System.Drawing.Image)(resources.GetObject("lnkAppointmentComplete.Image")));
            this.lnkAppointmentComplete.LabelText = "Client Arrived";
            this.lnkAppointmentComplete.Location = new System.Drawing.Point(12, 120);
            this.lnkAppointmentComplete.Name = "lnkAppointmentComplete";
            this.lnkAppointmentComplete.Size = new System.Drawing.Size(146, 16);
            this.lnkAppointmentComplete.TabIndex = 15;
            this.lnkAppointmentComplete.Click += new System.EventHandler(this.lnkAppointmentComplete_Click);
            // 
            // lnkPurchase
            // 
            this.lnkPurchase.BackColor = System.Drawing.Color.Transparent;
            this.lnkPurchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkPurchase.Image = ((System.Drawing.Image)(resources.GetObject("lnkPurchase.Image")));
            this.lnkPurchase.LabelText = "Purchase...";
            this.lnkPurchase.Location = new System.Drawing.Point(12, 93);
            this.lnkPurchase.Name = "lnkPurchase";
            this.lnkPurchase.Size = new System.Drawing.Size(146, 16);
            this.lnkPurchase.TabIndex = 14;
            this.lnkPurchase.Visible = false;
            this.lnkPurchase.Click += new System.EventHandler(this.lnkPurchase_Click);
            // 
            // lnkAppointmentRecurring
            // 
            this.lnkAppointmentRecurring.BackColor = System.Drawing.Color.Transparent;
            this.lnkAppointmentRecurring.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAppointmentRecurring.Image = ((System.Drawing.Image)(resources.GetObject("lnkAppointmentRecurring.Image")));
            this.lnkAppointmentRecurring.LabelText = "Recurring Appointment...";
            this.lnkAppointmentRecurring.Location = new System.Drawing.Point(12, 71);
            this.lnkAppointmentRecurring.Name = "lnkAppointmentRecurring";
            this.lnkAppointmentRecurring.Size = new System.Drawing.Size(146, 20);
            this.lnkAppointmentRecurring.TabIndex = 11;
            this.lnkAppointmentRecurring.Click += new System.EventHandler(this.lnkAppointmentRecurring_Click);
            // 
            // lnkAppointmentEditClient
            // 
            this.lnkAppointmentEditClient.BackColor = System.Drawing.Color.Transparent;
            this.lnkAppointmentEditClient.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAppointmentEditClient.Image = ((System.Drawing.Image)(resources.GetObject("lnkAppointmentEditClient.Image")));
            this.lnkAppointmentEditClient.LabelText = "Edit Client...";
            this.lnkAppointmentEditClient.Location = new System.Drawing.Point(12, 50);
            this.lnkAppointmentEditClient.Name = "lnkAppointmentEditClient";
            this.lnkAppointmentEditClient.Size = new System.Drawing.Size(146, 20);
            this.lnkAppointmentEditClient.TabIndex = 13;
            this.lnkAppointmentEditClient.Click += new System.EventHandler(this.lnkAppointmentEditClient_Click);
            // 
            // lnkAppointmentEdit
            // 
            this.lnkAppointmentEdit.BackColor = System.Drawing.Color.Transparent;
            this.lnkAppointmentEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkAppointmentEdit.Image = ((System.Drawing.Image)(resources.GetObject("lnkAppointmentEdit.Image")));
            this.lnkAppointmentEdit.LabelText = "Edit Appointment...";
            this.lnkAppointmentEdit.Location = new System.Drawing.Point(12, APPOINTMENT_LABEL_HEIGHT);
            this.lnkAppointmentEdit.Name = "lnkAppointmentEdit";
            this.lnkAppointmentEdit.Size = new System.Drawing.Size(125, 20);
            this.lnkAppointmentEdit.TabIndex = 12;
            this.lnkAppointmentEdit.Click += new System.EventHandler(this.lnkAppointmentEdit_Click);
            // 
            // ControlPanel
            // 
            this.Controls.Add(this.explorerMain);
            this.Name = "ControlPanel";
            this.Size = new System.Drawing.Size(276, 679);
            this.ultraExplorerBarContainerControl8.ResumeLayout(false);
            this.xpnlAppointmentActions.ResumeLayout(false);
            this.xpnlAppointmentDetails.ResumeLayout(false);
            this.ultraExplorerBarContainerControl9.ResumeLayout(false);
            this.ultraExplorerBarContainerControl10.ResumeLayout(false);
            this.ultraExplorerBarContainerControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReminderDueInNextNDays)).EndInit();
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            this.ultraExplorerBarContainerControl11.ResumeLayout(false);
            this.ultraExplorerBarContainerControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboClientDataColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClientOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClientFilterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientValue1)).EndInit();
            this.ultraExplorerBarContainerControl12.ResumeLayout(false);
            this.ultraExplorerBarContainerControl13.ResumeLayout(false);
            this.ultraExplorerBarContainerControl13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductDataColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductFilterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductValue1)).EndInit();
            this.ultraExplorerBarContainerControl14.ResumeLayout(false);
            this.ultraExplorerBarContainerControl15.ResumeLayout(false);
            this.ultraExplorerBarContainerControl15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnalysisDateField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChartDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
            this.ultraExplorerBarContainerControl16.ResumeLayout(false);
            this.ultraExplorerBarContainerControl17.ResumeLayout(false);
            this.ultraExplorerBarContainerControl18.ResumeLayout(false);
            this.ultraExplorerBarContainerControl18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnalysisCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductAnalysisCategory)).EndInit();
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppointments)).EndInit();
            this.pnlAppointments.ResumeLayout(false);
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTasks)).EndInit();
            this.pnlTasks.ResumeLayout(false);
            this.clientControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlClients)).EndInit();
            this.pnlClients.ResumeLayout(false);
            this.ultraExplorerBarContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProducts)).EndInit();
            this.pnlProducts.ResumeLayout(false);
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAnalysis)).EndInit();
            this.pnlAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerMain)).EndInit();
            this.explorerMain.ResumeLayout(false);
            this.ResumeLayout(false);
            

        }
        #endregion
    }
}
