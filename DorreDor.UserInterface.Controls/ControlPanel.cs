/*
 * Builds a Windows Forms user control that hosts explorer-bar panels and menu groups for
 * appointments, tasks, clients, products and analysis. Other code subscribes to its action and
 * view events. The constructor creates the designer controls first, sets double-buffered custom
 * painting, fills the chart date-range combo and draws the current appointment. Callers can read,
 * replace or insert text in whichever text box has focus by way of a recursive search of the child
 * controls. Callers can also enable or disable the main Analysis, Clients and Products groups.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;

using DorreDor.Library;
using DorreDor.UserInterface.Themes;

namespace DorreDor.UserInterface.Controls {
  public partial class ControlPanel : System.Windows.Forms.UserControl {

    private const int APPOINTMENT_LABEL_HEIGHT = 28;
    /// <summary>
    /// Four distinct integer codes named for a cancelled state and three flag colours, numbered 0
    /// to 3.
    /// </summary>
    private const int IMAGE_CANCELLED = 0;
    private const int IMAGE_GREEN_FLAG = 1;
    private const int IMAGE_AMBER_FLAG = 2;
    private const int IMAGE_RED_FLAG = 3;
    private Calendar calMain;
    private PictureLinkLabel lnkClientCreate;
    private PictureLinkLabel lnkClientEdit;
    private PictureLinkLabel lnkClientNewAppointment ;
    private System.Windows.Forms.Label lblChartDateRange;
    private System.Windows.Forms.Label lblChartDateStart;
    private System.Windows.Forms.Label lblChartDateEnd;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboChartDateRange;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.RadioButton optDay;
    private System.Windows.Forms.RadioButton optWeek;
    private System.Windows.Forms.RadioButton optMonth;
    private System.Windows.Forms.RadioButton optYear;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEndDate;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtStartDate;
    private PictureLinkLabel lnkTasksAction;
    private PictureLinkLabel lnkTasksRemove;
    private PictureLinkLabel lnkClientSendText;
    private System.Windows.Forms.LinkLabel lblClientData;
    private System.Windows.Forms.LinkLabel lblAppointmentTypeData;
    private ImageList imageList;
    private PictureLinkLabel lnkPurchaseCourse;
    private Label label3;
    private PictureLinkLabel lnkTaskSMSReply;
    private RadioButton optTaskReminderThisWeek;
    private RadioButton optTaskReminderTomorrow;
    private RadioButton optTaskReminderToday;
    private PictureLinkLabel lnkTaskCreatePostIt;
    private PictureLinkLabel lnkClientApplyFilter;
    private PictureLinkLabel lnkClientClearFilter;
    private UltraComboEditor cboClientDataColumn;
    /// <summary>
    /// The appointment the panel currently shows. It is null until assigned, so it is still null
    /// when the constructor calls DisplaySelectedAppointment.
    /// </summary>
    private IUIAppointment _selectedAppointment;
    private UltraComboEditor cboClientOperator;
    private UltraTextEditor txtClientValue1;
    private UltraTextEditor txtClientValue2;
    private UltraComboEditor cboClientFilterValue;
    private Label lblDateInfo;
    private PictureLinkLabel lnkTaskEditAppointment;
    private RadioButton optTaskReminderDoneLastWeek;
    private Label lblShowCompletedReminders;
    private RadioButton optTaskReminderDoneThisWeek;
    private RadioButton optTaskReminderDoneToday;
    private ReportTypeCombo cboChartType;
    private Label lblSelectChart;
    private Label lblChartDescription;
    private UltraCheckEditor chkChartCompleted;
    private UltraCheckEditor chkChartPending;
    private UltraCheckEditor chkChartCancelled;
    private UltraCheckEditor chkChartNoShows;
    private UltraComboEditor cboAnalysisCategory;
    private UltraTextEditor txtProductValue1;
    private UltraComboEditor cboProductOperator;
    private UltraComboEditor cboProductDataColumn;
    private PictureLinkLabel lnkProductClearFilter;
    private PictureLinkLabel lnkProductApplyFilter;
    private UltraComboEditor cboProductFilterValue;
    private Label lblProductDateInfo;
    private UltraTextEditor txtProductValue2;
    private PictureLinkLabel lnkProductSell;
    private PictureLinkLabel lnkProductOrder;
    private PictureLinkLabel lnkProductEdit;
    private PictureLinkLabel lnkProductCreate;
    private PictureLinkLabel lnkClientSendEMail;
    private PictureLinkLabel lnkTakePhoto;
    private UltraComboEditor cboProductAnalysisCategory;
    private PictureLinkLabel lnkLogVisit;
    private UltraComboEditor cboAnalysisDateField;
    private Label lblAnalysisDateField;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar explorerMain;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl clientControlContainer;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl5;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl7;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar pnlAppointments;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl8;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl xpnlAppointmentDetails;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl xpnlAppointmentCancelled;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl xpnlAppointmentDueSoon;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl xpnlAppointmentActions;
    private PictureLinkLabel lnkAppointmentNew;
    private PictureLinkLabel lnkAppointmentComplete;
    private PictureLinkLabel lnkPurchase;
    private PictureLinkLabel lnkAppointmentRecurring;
    private PictureLinkLabel lnkAppointmentEditClient;
    private PictureLinkLabel lnkAppointmentEdit;
    private PictureLinkLabel lnkProductManageOrders;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar pnlTasks;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl9;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl10;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar pnlClients;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl11;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar pnlProducts;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl12;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl13;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar pnlAnalysis;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl14;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl15;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl16;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl17;
    private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl18;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTips;
    private DataLabel lblRoom;
    private DataLabel lblClientMobile;
    private DataLabel lblClientPhone;
    private DataLabel lblDuration;
    private DataLabel lblStartDate;
    private DataLabel lblCreatedBy;
    private PictureLinkLabel lnkAppointmentCancel;
    private PictureLinkLabel lblAppointmentNoShow;
    private Infragistics.Win.Misc.UltraLabel lblAppointmentNote;
    private Infragistics.Win.Misc.UltraLabel lblAppointmentClientReminder;
    private RadioButton optTaskReminderAll;
    private RadioButton optReminderDueInNDays;
    private UltraNumericEditor txtReminderDueInNextNDays;
    private UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;

    /// <summary>
    /// Private backing delegate for ViewChanged. Code that raises the event reads this field, while
    /// subscribers go through the public accessors below.
    /// </summary>
    event ViewChangedEventHandler viewChanged;

    /// <summary>
    /// Add and remove take a lock on this instance, because combining delegates is a
    /// read-then-write step. Two unsynchronised subscriptions at the same moment could drop one
    /// handler. The same pattern is repeated for each event below.
    /// </summary>
    public event ViewChangedEventHandler ViewChanged {
      add { lock (this) { viewChanged += value; } }
      remove { lock (this) { viewChanged -= value; } }
    }

    /// <summary>
    /// Backing delegate for AppointmentActionSelected, guarded by the same lock as the other
    /// events.
    /// </summary>
    event AppointmentActionSelectedEventHandler appointmentActionSelected;

    public event AppointmentActionSelectedEventHandler AppointmentActionSelected {
      add { lock (this) { appointmentActionSelected += value; } }
      remove { lock (this) { appointmentActionSelected -= value; } }
    }

    /// <summary>
    /// Backing delegate for AnalysisActionSelected.
    /// </summary>
    event AnalysisActionSelectedEventHandler analysisActionSelected;

    public event AnalysisActionSelectedEventHandler AnalysisActionSelected {
      add { lock (this) { analysisActionSelected += value; } }
      remove { lock (this) { analysisActionSelected -= value; } }
    }

    /// <summary>
    /// Backing delegate for TaskActionSelected.
    /// </summary>
    event TaskActionSelectedEventHandler taskActionSelected;

    public event TaskActionSelectedEventHandler TaskActionSelected {
      add { lock (this) { taskActionSelected += value; } }
      remove { lock (this) { taskActionSelected -= value; } }
    }

    /// <summary>
    /// Backing delegate for ProductActionSelected.
    /// </summary>
    event ProductActionSelectedEventHandler productActionSelected;

    public event ProductActionSelectedEventHandler ProductActionSelected {
      add { lock (this) { productActionSelected += value; } }
      remove { lock (this) { productActionSelected -= value; } }
    }

    /// <summary>
    /// Backing delegate for ClientActionSelected.
    /// </summary>
    event ClientActionSelectedEventHandler clientActionSelected;

    public event ClientActionSelectedEventHandler ClientActionSelected {
      add { lock (this) { clientActionSelected += value; } }
      remove { lock (this) { clientActionSelected -= value; } }
    }

    /// <summary>
    /// Both sorted collections are created empty when the field is declared. They are therefore
    /// never null, even before the constructor body runs.
    /// </summary>
    private SortedList overdueAppointments = new SortedList();
    private SortedList cancelledAppointments = new SortedList();

    /// <summary>
    /// InitializeComponent must run first, because the later calls use cboChartDateRange and other
    /// designer-created fields that are null until it runs.
    /// </summary>
    public ControlPanel() {
      InitializeComponent();
      // UserPaint, AllPaintingInWmPaint and DoubleBuffer together make the control paint itself
      // into an off-screen buffer to avoid flicker. ResizeRedraw repaints the whole control on
      // each resize. UpdateStyles applies the new flags.
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.UserPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
      this.SetStyle(ControlStyles.ContainerControl, true);
      this.UpdateStyles();

      AnalysisDates.PopulateDateRange(cboChartDateRange, true);

      DisplaySelectedAppointment();
    }

    /// <summary>
    /// Reads the Text of whatever control currently has focus, at any depth, not only text boxes.
    /// It returns an empty string when no child of this panel has focus.
    /// </summary>
    public string ActiveText {
      get {
        Control activeTextBox = FocusedControl(this.Controls);
        if (activeTextBox != null) { return activeTextBox.Text; } else { return ""; }
      }
      // The setter acts only when the focused control is a System.Windows.Forms.TextBox. Editors
      // of other types are left unchanged.
      set {
        Control activeTextBox = FocusedControl(this.Controls);
        if (activeTextBox != null && activeTextBox is TextBox) {
          TextBox txt = activeTextBox as TextBox;
          txt.Text = value;
          // Clears any selection after the replacement. The next line puts the caret at the end:
          // with value "abc", SelectionStart becomes 3.
          txt.SelectedText = "";
          txt.SelectionStart = txt.Text.Length;
        }
      }
    }

    /// <summary>
    /// Write-only. Assigning SelectedText replaces the current selection, or inserts at the caret
    /// if nothing is selected. So the text is not always added at the end: with "hello", the caret
    /// after "he" and value "X", the result is "heXllo".
    /// </summary>
    public string AppendActiveText {
      set {
        Control activeTextBox = FocusedControl(this.Controls);
        if (activeTextBox != null && activeTextBox is TextBox) {
          TextBox txt = activeTextBox as TextBox;
          txt.SelectedText = value;
        }
      }
    }

    /// <summary>
    /// Depth-first search for the focused control. A child whose Focused flag is set is returned at
    /// once. A child with ContainsFocus holds focus somewhere below it, so the search recurses into
    /// its children. If that recursion finds nothing, the loop goes on with the remaining siblings.
    /// The result is null when no control in the tree has focus.
    /// </summary>
    private Control FocusedControl(Control.ControlCollection controls) {
      Control c = null;

      foreach (Control x in controls) {
        // Focused is tested before ContainsFocus, because ContainsFocus is also true for the
        // focused control itself. That would send the search into its children, where nothing has
        // focus.
        if (x.Focused) {
          c = x;
          break;
        }
        if (x.ContainsFocus) {
          c = FocusedControl(x.Controls);
          if (c != null) return c;
        }
      }
      return c;
    }

    /// <summary>
    /// Maps a view value to the explorerMain group with the matching key and sets that group's
    /// Enabled flag. Only Analysis, Clients and Products are handled. Any other ControlPanelView
    /// value falls through the switch and changes nothing.
    /// </summary>
    public void EnableButton(ControlPanelView button, bool enabled) {
      switch (button) {
        case ControlPanelView.Analysis:
          // The string keys must match the group keys defined in the designer setup of
          // explorerMain.
          this.explorerMain.Groups["Analysis"].Enabled = enabled;
          break;
        case ControlPanelView.Clients:
          this.explorerMain.Groups["Clients"].Enabled = enabled;
          break;
        case ControlPanelView.Products:
          this.explorerMain.Groups["Products"].Enabled = enabled;
          break;
      }
    }

    /// <summary>
    /// Standard dispose pattern. The designer's components container is disposed only on an
    /// explicit Dispose (disposing is true), not during finalisation. The base class is always
    /// called last.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
