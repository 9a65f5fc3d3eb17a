using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace DorreDor.UserInterface.Controls 
{
	/// <summary>
	/// Chooses a report: a drop-down list of the chart types by readable name. The product and
	/// room reports are listed only while ShowProductReports and ShowRoomReports are set.
	/// </summary>
	public class ReportTypeCombo : System.Windows.Forms.UserControl
	{
		#region Events
		/// <summary>
		/// Raised when the user picks another report; not raised when SelectedChartType is set.
		/// </summary>
		public event EventHandler SelectedItemChanged;
		#endregion

		#region Designer

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReportType;

		private System.ComponentModel.Container components = null;
		private ChartType _selectedChartType = ChartType.AppointmentTrend;
		private bool _showProductReports = false;
		private bool _showRoomReports = false;

		public ReportTypeCombo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			PopulateReports();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.cboReportType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.cboReportType)).BeginInit();
			this.SuspendLayout();
			// 
			// cboReportType
			// 
			this.cboReportType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboReportType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.cboReportType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboReportType.Location = new System.Drawing.Point(0, 0);
			this.cboReportType.Name = "cboReportType";
			this.cboReportType.Size = new System.Drawing.Size(230, 21);
			this.cboReportType.TabIndex = 0;
			this.cboReportType.SelectionChanged += new System.EventHandler(this.cboReportType_SelectionChanged);
			// 
			// ReportTypeCombo
			// 
			this.Controls.Add(this.cboReportType);
			this.Name = "ReportTypeCombo";
			this.Size = new System.Drawing.Size(230, 21);
			((System.ComponentModel.ISupportInitialize)(this.cboReportType)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties
		/// <summary>
		/// The report chosen. Setting a report that is not listed selects the first report.
		/// </summary>
		public ChartType SelectedChartType
		{
			get
			{
				return _selectedChartType;
			}
			set
			{
				_selectedChartType = value;
				SelectChartType();
			}
		}

		/// <summary>
		/// Whether the product report (ProductCategoryAnalysis) is listed.
		/// </summary>
		public bool ShowProductReports
		{
			get
			{
				return _showProductReports;
			}
			set
			{
				_showProductReports = value;
				PopulateReports();
			}
		}

		/// <summary>
		/// Whether the room report (RoomUtilisation) is listed.
		/// </summary>
		public bool ShowRoomReports
		{
			get
			{
				return _showRoomReports;
			}
			set
			{
				_showRoomReports = value;
				PopulateReports();
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Rebuilds the list and selects the current report again, or the first report when the
		/// current one is no longer listed.
		/// </summary>
		private void PopulateReports()
		{
			cboReportType.Items.Clear();
			cboReportType.Items.Add(ChartType.AppointmentTrend, "Appointment Trend");
			cboReportType.Items.Add(ChartType.AppointmentTypeFrequency, "Appointment Type Frequency");
			cboReportType.Items.Add(ChartType.AppointmentTypeRevenue, "Appointment Type Revenue");
			cboReportType.Items.Add(ChartType.NewCustomerTrend, "New Client Trend");
			cboReportType.Items.Add(ChartType.ResourceAppointments, "Resource Appointments");
			cboReportType.Items.Add(ChartType.ResourceAppointmentTypesCount, "Resource Appointment Types");
			cboReportType.Items.Add(ChartType.ResourceAppointmentTypesRevenue, "Resource Appointment Type Revenue");
			cboReportType.Items.Add(ChartType.ResourceUtilisation, "Resource Utilisation");
			cboReportType.Items.Add(ChartType.ResourceRevenue, "Resource Revenue");
			cboReportType.Items.Add(ChartType.RevenueTrend, "Revenue Trend");
			cboReportType.Items.Add(ChartType.ClientBookingFrequency, "Client Booking Frequency");
			cboReportType.Items.Add(ChartType.ClientCategoryAnalysis, "Client Category Analysis");
			if (_showProductReports)
				cboReportType.Items.Add(ChartType.ProductCategoryAnalysis, "Product Category Analysis");
			if (_showRoomReports)
				cboReportType.Items.Add(ChartType.RoomUtilisation, "Room Utilisation");
			cboReportType.Items.Add(ChartType.VisitTrend, "Visit Trend");
			SelectChartType();
		}

		private void SelectChartType()
		{
			foreach (ValueListItem item in cboReportType.Items)
			{
				if (object.Equals(item.DataValue, _selectedChartType))
				{
					cboReportType.SelectedItem = item;
					return;
				}
			}
			cboReportType.SelectedIndex = 0;
		}

		/// <summary>
		/// A pick of another report is stored and reported. Selecting the stored report again, as
		/// SelectedChartType and the list rebuild do, reports nothing.
		/// </summary>
		private void cboReportType_SelectionChanged(object sender, System.EventArgs e)
		{
			if (cboReportType.SelectedItem == null)
				return;
			ChartType chartType = (ChartType)cboReportType.SelectedItem.DataValue;
			if (chartType == _selectedChartType)
				return;
			_selectedChartType = chartType;
			if (SelectedItemChanged != null)
				SelectedItemChanged(this, EventArgs.Empty);
		}
		#endregion
	}
}
