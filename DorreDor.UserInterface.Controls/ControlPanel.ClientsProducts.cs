namespace DorreDor.UserInterface.Controls
{
	using System;
	using System.Windows.Forms;
        using ULE = Infragistics.Win.UltraWinEditors;
	using DorreDor.Library;
	using DorreDor.UserInterface.Themes;



	/// <summary>
	/// Summary description for ControlPanel
	/// </summary>
	public partial class ControlPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Get relevant information about the reminder filters
		/// </summary>
		public TaskEventArgs TaskEventArgs 
		{
			// Only one reminder option is expected to be checked. If none is, the period falls
			// back to DueToday with zero days.
			get
			{
				TaskReminderPeriod reminder = TaskReminderPeriod.DueToday;
				int reminderDays = 0;

				if (this.optTaskReminderAll.Checked)
					reminder = TaskReminderPeriod.DueAll;
				else if (this.optTaskReminderToday.Checked)
					reminder = TaskReminderPeriod.DueToday;
				else if (this.optTaskReminderTomorrow.Checked)
					reminder = TaskReminderPeriod.DueTomorrow;		
				else if (this.optTaskReminderThisWeek.Checked)
					reminder = TaskReminderPeriod.DueThisWeek;	
				else if (this.optReminderDueInNDays.Checked)
				{
					reminder = TaskReminderPeriod.DueNextNDays;	
					// Only the "next N days" option sets a day count. Convert.ToInt32 throws if
					// the editor value is not numeric and returns 0 when it is null.
					reminderDays = Convert.ToInt32(this.txtReminderDueInNextNDays.Value);
				}
				else if (this.optTaskReminderDoneToday.Checked)
					reminder = TaskReminderPeriod.DoneToday;		
				else if (this.optTaskReminderDoneThisWeek.Checked)
					reminder = TaskReminderPeriod.DoneThisWeek;	
				else if (this.optTaskReminderDoneLastWeek.Checked)
					reminder = TaskReminderPeriod.DoneLastWeek;			

				// A new args object is built on every read, so each caller gets its own copy
				// reflecting the current radio state.
				TaskEventArgs e = 
					new TaskEventArgs(TaskAction.ReminderFilterChange, reminder);
				// ReminderDays stays 0 for every period except DueNextNDays, so consumers should
				// only read it for that period.
				e.ReminderDays = reminderDays;
				return e;
			}
		}

		/// <summary>
		/// enables the specified client action
		/// </summary>
		/// <param name="action">the action to enable or disable</param>
		/// <param name="enabled">whether the action is enabled or not</param>
		/// <remarks>The RaiseClientActionSelected event is raised for all actions</remarks>
		public void ClientEnableAction(ClientAction action, bool enabled, bool visible) 
		{
			// Actions without a case, such as GetFilter, are silently ignored.
			switch (action) 
			{
				case ClientAction.CreateAppointment:
					this.lnkClientNewAppointment.Enabled = enabled;
					this.lnkClientNewAppointment.Visible = visible;
					break;
				case ClientAction.CreateClient:
					this.lnkClientCreate.Enabled = enabled;
					this.lnkClientCreate.Visible = visible;
					break;
				case ClientAction.EditClient:
					this.lnkClientEdit.Enabled = enabled;
					this.lnkClientEdit.Visible = visible;
					break;	
				case ClientAction.SendSMS:
					this.lnkClientSendText.Enabled = enabled;
					this.lnkClientSendText.Visible = visible;
					break;
				case ClientAction.PurchaseCourse:
					this.lnkPurchaseCourse.Enabled = enabled;
					this.lnkPurchaseCourse.Visible = visible;
					break;
				case ClientAction.ApplyFilter:
					this.lnkClientApplyFilter.Enabled = enabled;
					this.lnkClientApplyFilter.Visible = visible;
					break;
				case ClientAction.ClearFilter:
					this.lnkClientClearFilter.Enabled = enabled;
					this.lnkClientClearFilter.Visible = visible;
					break;
				case ClientAction.SendEMail:
					this.lnkClientSendEMail.Enabled = enabled;
					this.lnkClientSendEMail.Visible = visible;
					break;
				case ClientAction.TakePhoto:
					this.lnkTakePhoto.Enabled = enabled;
					this.lnkTakePhoto.Visible = visible;
					break;
				case ClientAction.LogVisit:
					this.lnkLogVisit.Enabled = enabled;
					this.lnkLogVisit.Visible = visible;
					break;
			}
		}
		/// <summary>
		/// enables the specified client action
		/// </summary>
		/// <param name="action">the action to enable or disable</param>
		/// <param name="enabled">whether the action is enabled or not</param>
		/// <remarks>The RaiseClientActionSelected event is raised for all actions</remarks>
		public void ClientEnableAction(ClientAction action, bool enabled)
		{
			// This overload changes only Enabled and leaves each link's visibility as it is. It
			// uses the same action-to-link mapping as the three-argument overload.
			switch (action) 
			{
				case ClientAction.CreateAppointment:
					this.lnkClientNewAppointment.Enabled = enabled;
					break;
				case ClientAction.CreateClient:
					this.lnkClientCreate.Enabled = enabled;
					break;
				case ClientAction.EditClient:
					this.lnkClientEdit.Enabled = enabled;
					break;	
				case ClientAction.SendSMS:
					this.lnkClientSendText.Enabled = enabled;
					break;
				case ClientAction.PurchaseCourse:
					this.lnkPurchaseCourse.Enabled = enabled;
					break;
				case ClientAction.ApplyFilter:
					this.lnkClientApplyFilter.Enabled = enabled;
					break;
				case ClientAction.ClearFilter:
					this.lnkClientClearFilter.Enabled = enabled;
					break;
				case ClientAction.SendEMail:
					this.lnkClientSendEMail.Enabled = enabled;
					break;
				case ClientAction.TakePhoto:
					this.lnkTakePhoto.Enabled = enabled;
					break;
				case ClientAction.LogVisit:
					this.lnkLogVisit.Enabled = enabled;
					break;
			}
		}

		/// <summary>
		/// Add a client filter to the comboBox
		/// </summary>
		/// <param name="columnFilter">the column filter</param>
		public void AddClientFilter(ClientColumnFilter columnFilter) 
		{
			// The filter object is the item's data value and its Name is the displayed text, so
			// RefreshClientFilter can cast the data value back.
			this.cboClientDataColumn.Items.Add(columnFilter, columnFilter.Name);
		}

		/// <summary>
		/// refreshes the filter value comboBox
		/// </summary>
		public void RefreshClientFilter() 
		{
			// Nothing is refreshed while no column is selected, as after the columns are cleared.
			if (this.cboClientDataColumn.SelectedItem == null) return;
			ClientColumnFilter columnFilter = this.cboClientDataColumn.SelectedItem.DataValue as ClientColumnFilter;
			if (columnFilter == null) 
				return;
			// The operator list is rebuilt from scratch, which raises
			// cboClientOperator_SelectedIndexChanged as the selection clears. That handler hides
			// the value inputs when the index is negative.
			this.cboClientOperator.Items.Clear();
			// Default is offered for every column type. BOOLEAN and LIST columns get only Default,
			// because no case below adds more for them.
			this.cboClientOperator.Items.Add(ColumnFilterOperator.Default, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.Default));
			// Number - use greater than, less than or equal
			switch (columnFilter.Type) 
			{

				// Each operator item stores the enum as its data value, so
				// cboClientOperator_SelectedIndexChanged can cast it back and ComboSelectItem can
				// match it.
				case ColumnDataType.NUMBER:
					this.cboClientOperator.Items.Add(ColumnFilterOperator.GreaterThan, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.GreaterThan));
					this.cboClientOperator.Items.Add(ColumnFilterOperator.LessThan, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.LessThan));
					break;
				case ColumnDataType.TEXT:
				case ColumnDataType.FULL_TEXT:
					this.cboClientOperator.Items.Add(ColumnFilterOperator.Equals, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.Equals));
					this.cboClientOperator.Items.Add(ColumnFilterOperator.GreaterThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.GreaterThanOrEqual));
					this.cboClientOperator.Items.Add(ColumnFilterOperator.LessThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.LessThanOrEqual));
					this.cboClientOperator.Items.Add(ColumnFilterOperator.NotEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.NotEqual));
					break;
				case ColumnDataType.DATE:
					this.cboClientOperator.Items.Add(ColumnFilterOperator.Equals, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.Equals));
					this.cboClientOperator.Items.Add(ColumnFilterOperator.GreaterThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.GreaterThanOrEqual));
					this.cboClientOperator.Items.Add(ColumnFilterOperator.LessThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.LessThanOrEqual));
					this.cboClientOperator.Items.Add(ColumnFilterOperator.NotEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.NotEqual));
					// FreeListSearch is offered only for dates. It switches the value input to the
					// filter's predefined list of ranges.
					this.cboClientOperator.Items.Add(ColumnFilterOperator.FreeListSearch, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.FreeListSearch));
					break;
			}
			// Raise event ClientAction selected allowing outside methods to retrieve
			// filter operator option
			RaiseClientActionSelected(ClientAction.GetFilter, columnFilter);
			// Pre-populate the operator combo with the current filter operator
			ComboSelectItem(this.cboClientOperator, columnFilter.FilterOperator);
		}

		/// <summary>
		/// Remove a client filter from the comboBox
		/// </summary>
		/// <param name="columnFilter">the column filter</param>
		public void RemoveClientFilter(ClientColumnFilter columnFilter) 
		{
			// Remove matches by the filter object, which is the data value given to
			// AddClientFilter.
			this.cboClientDataColumn.Items.Remove(columnFilter);
		}

		/// <summary>
		/// clear the client filter comboBox values
		/// </summary>
		public void ClearClientFilters() 
		{
			this.cboClientDataColumn.Items.Clear();
		}
		#region Event Handlers...
		/// <summary>
		/// assists in raising the <see cref="ClientActionSelected"/> event 
		/// </summary>
		/// <param name="clientAction">the action of the button that was selected</param>
		private void RaiseClientActionSelected(ClientAction clientAction) 
		{
			// The delegate is read from the field twice. If it were unsubscribed between the check
			// and the call, the call would fail.
			if (this.clientActionSelected != null) 
				this.clientActionSelected(this, new ClientEventArgs(clientAction));
		}

		/// <summary>
		/// assists in raising the <see cref="ClientActionSelected"/> event 
		/// </summary>
		/// <param name="clientAction">the action of the button that was selected</param>
		/// <param name="columnFilter">the column filter being affected</param>
		private void RaiseClientActionSelected(ClientAction clientAction, ClientColumnFilter columnFilter) 
		{
			if (this.clientActionSelected != null) 
				this.clientActionSelected(this, new ClientEventArgs(clientAction, columnFilter));
		}

		private void lnkClientCreate_Click(object sender, System.EventArgs e) 
		{
			RaiseClientActionSelected(ClientAction.CreateClient);
		}

		private void lnkClientEdit_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.EditClient);
		}

		private void lnkClientNewAppointment_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.CreateAppointment);
		}

		private void lnkClientSendText_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.SendSMS);
		}

		private void lnkPurchaseCourse_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.PurchaseCourse);
		}

		private void lnkClientSendEMail_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.SendEMail);
		}

		private void lnkTakePhoto_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.TakePhoto);
		}

		private void lnkLogVisit_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.LogVisit);
		}

		private void lnkClientClearFilter_Click(object sender, System.EventArgs e)
		{
			RaiseClientActionSelected(ClientAction.ClearFilter);
			// The inputs are cleared after listeners run, so a ClearFilter handler still sees the
			// old text.
			this.txtClientValue1.Text = "";
			this.txtClientValue2.Text = "";
		}

		private void lnkClientApplyFilter_Click(object sender, System.EventArgs e)
		{
			// Get the column filter from the combo
			if (this.cboClientDataColumn.SelectedItem != null) 
			{
				ClientColumnFilter columnFilter = 
					(ClientColumnFilter)this.cboClientDataColumn.SelectedItem.DataValue;
				// Set it's values based on the control used to enter
				// the filter
				switch (columnFilter.Type) 
				{
					case ColumnDataType.FULL_TEXT:
					case ColumnDataType.NUMBER:
					case ColumnDataType.TEXT:
						// An empty input is stored as a single space rather than an empty string.
						// Consumers receive " " to mean no value was entered.
						if (this.txtClientValue1.Text.Length == 0)
							columnFilter.Value1 = " ";
						else
							columnFilter.Value1 = this.txtClientValue1.Text;
						break;
					case ColumnDataType.BOOLEAN:
					case ColumnDataType.LIST:
						// This test uses ToString() while the assignment uses DisplayText. The
						// blank entry added first in the operator handler is the item expected to
						// produce an empty string here.
						if (this.cboClientFilterValue.SelectedItem.ToString().Length == 0)
							columnFilter.Value1 = " ";
						else
							columnFilter.Value1 = this.cboClientFilterValue.SelectedItem.DisplayText;
						break;
					case ColumnDataType.DATE:
						// FilterOperator was stored by cboClientOperator_SelectedIndexChanged.
						// That determines whether the date value comes from the range list or from
						// the text box.
						if (columnFilter.FilterOperator == ColumnFilterOperator.FreeListSearch)
						{
							// No blank fallback is used here, and SelectedItem must not be null
							// when FreeListSearch is active.
							columnFilter.Value1 = this.cboClientFilterValue.SelectedItem.DisplayText;
						}
						else
						{
							if (this.txtClientValue1.Text.Length == 0)
								columnFilter.Value1 = " ";
							else
								columnFilter.Value1 = this.txtClientValue1.Text;
						}
						break;							
				}
		
				// Raise the event ClientActionSelected allowing outside
				// consumers to capture the action of the filter click
				// Pass on the ClientColumnFilter class containing filter values
				// so that it can be used by the Client Search.
				RaiseClientActionSelected(ClientAction.ApplyFilter, columnFilter);
			}
		}

		/// <summary>
		/// The column filter combo box changed, refresh displayed
		/// filter values
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboClientDataColumn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RefreshClientFilter();
		}

		private void cboClientOperator_SelectedIndexChanged(object sender, System.EventArgs e) 
		{
			this.lblDateInfo.Visible = false;
			// A negative index occurs while the operator list is being rebuilt or is empty. All
			// value inputs are hidden until an operator is chosen.
			if (this.cboClientOperator.SelectedIndex < 0) {
				this.txtClientValue1.Visible = false;
				this.txtClientValue2.Visible = false;
				this.cboClientFilterValue.Visible = false;
			}
			else 
			{
				if (this.cboClientDataColumn.SelectedItem == null) return;
				ClientColumnFilter columnFilter = this.cboClientDataColumn.SelectedItem.DataValue as ClientColumnFilter;
				if (columnFilter == null) 
					return;
				ColumnFilterOperator filterOperatorValue = 
					(ColumnFilterOperator)this.cboClientOperator.SelectedItem.DataValue;
				// The chosen operator is written straight onto the shared filter object, so it
				// persists when the user switches column and back.
				columnFilter.FilterOperator = filterOperatorValue;
				// Based on our selection, determine data type and alter
				// the display controls based on the data type
				switch (columnFilter.Type) 
				{
					case ColumnDataType.FULL_TEXT:
					case ColumnDataType.NUMBER:
					case ColumnDataType.TEXT:
						this.txtClientValue1.Visible = true;
						this.txtClientValue2.Visible = false;
						this.cboClientFilterValue.Visible = false;
						// Value1 is dereferenced directly, so a filter must never reach this point
						// with a null Value1.
						this.txtClientValue1.Text = columnFilter.Value1.ToString();
						break;
					case ColumnDataType.BOOLEAN:
					case ColumnDataType.LIST:
						this.txtClientValue1.Visible = false;
						this.txtClientValue2.Visible = false;
						this.cboClientFilterValue.Visible = true;
						this.cboClientFilterValue.Items.Clear();
						// The leading empty entry lets the user pick "no value". The apply handler
						// turns that into " ".
						this.cboClientFilterValue.Items.Add("");
						this.cboClientFilterValue.Items.AddRange(columnFilter.ValueListItems);
						// Select the current filter value in the combo based
						// on the columnFilter.Value1
						ComboSelectItem(this.cboClientFilterValue, columnFilter.Value1);
						break;
					case ColumnDataType.DATE:
					if (filterOperatorValue == ColumnFilterOperator.FreeListSearch)
					{
						this.txtClientValue1.Visible = false;
						this.txtClientValue2.Visible = false;
						this.cboClientFilterValue.Visible = true;
						this.cboClientFilterValue.Items.Clear();
						// Unlike the BOOLEAN/LIST case, no blank entry is added, so a
						// FreeListSearch date always has a concrete range selected once an item is
						// chosen.
						this.cboClientFilterValue.Items.AddRange(columnFilter.ValueListItems);
						// Preselection happens only when the stored text parses to a range. A
						// typed date left in Value1 from a non-list operator is not matched
						// against the list.
						if (AnalysisDates.ConvertToDateRange(columnFilter.Value1.ToString()) != DateRange.None)
							// Select the current filter value in the combo based
							// on the columnFilter.Value1
							ComboSelectItem(this.cboClientFilterValue, columnFilter.Value1);
					}
					else
					{
						this.txtClientValue1.Visible = true;
						this.txtClientValue2.Visible = false;
						this.cboClientFilterValue.Visible = false;
						// The date hint appears only for free-typed dates. It is hidden at the top
						// of every call.
						this.lblDateInfo.Visible = true;
						this.txtClientValue1.Text = columnFilter.Value1.ToString();
					}
						break;
				}
			}
		}

		/// <summary>
		/// Select an item from the combo based on the value
		/// in the combo's DataValue attribute matching <cref>value</cref>
		/// </summary>
		/// <param name="combo">a valid UltraComboEditor</param>
		/// <param name="value">the value to select in the combo</param>
		private void ComboSelectItem(ULE.UltraComboEditor combo, object value) 
		{
			// Matching uses object.Equals on the data value, so boxed enums and equal strings
			// match. The first match wins, and if nothing matches the selection is left unchanged.
			foreach (Infragistics.Win.ValueListItem item in combo.Items) {
				if (object.Equals(item.DataValue, value)) {
					combo.SelectedItem = item;
					break;
				}
			}
		}
		#endregion

		/// <summary>
		/// enables or disables the specified product action
		/// </summary>
		/// <param name="action">the action to enable or disable</param>
		/// <param name="enabled">whether the action is enabled or not</param>
		/// <remarks>The RaiseProductActionSelected event is raised for all actions</remarks>
		public void ProductEnableAction(ProductAction action, bool enabled) 
		{
			switch (action) 
			{
				case ProductAction.CreateProduct:
					this.lnkProductCreate.Enabled = enabled;
					break;
				case ProductAction.EditProduct:
					this.lnkProductEdit.Enabled = enabled;
					break;
				case ProductAction.OrderProduct:
					this.lnkProductOrder.Enabled = enabled;
					break;
				case ProductAction.ManageOrders:
					this.lnkProductManageOrders.Enabled = enabled;
					break;
				case ProductAction.SellProduct:
					this.lnkProductSell.Enabled = enabled;
					break;
				case ProductAction.ApplyFilter:
					this.lnkProductApplyFilter.Enabled = enabled;
					break;
				case ProductAction.ClearFilter:
					this.lnkProductClearFilter.Enabled = enabled;
					break;
			}
		}

		/// <summary>
		/// add a data column to the filter display
		/// </summary>
		/// <param name="columnFilter">the description of the data in the column and the filter information</param>
		public void AddProductFilter(ClientColumnFilter columnFilter) 
		{
			// Unlike AddClientFilter, no display text is supplied here. The shown text depends on
			// how the combo renders the filter object.
			this.cboProductDataColumn.Items.Add(columnFilter);
		}

		/// <summary>
		/// Refresh the product filter controls and Operator options based
		/// on the selected filter column
		/// </summary>
		public void RefreshProductFilter() 
		{
			if (this.cboProductDataColumn.SelectedItem == null) return;
			ClientColumnFilter columnFilter = this.cboProductDataColumn.SelectedItem.DataValue as ClientColumnFilter;
			if (columnFilter == null) 
				return;
			this.cboProductOperator.Items.Clear();
			// Each operator item stores the enum as its data value, so
			// cboProductOperator_SelectedIndexChanged can cast it back.
			this.cboProductOperator.Items.Add(ColumnFilterOperator.Default, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.Default));
			// NUMBER columns have no case here, so numeric product columns get only the Default
			// operator.
			switch (columnFilter.Type) 
			{
				case ColumnDataType.TEXT:
				case ColumnDataType.FULL_TEXT:
					this.cboProductOperator.Items.Add(ColumnFilterOperator.Equals, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.Equals));
					this.cboProductOperator.Items.Add(ColumnFilterOperator.GreaterThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.GreaterThanOrEqual));
					this.cboProductOperator.Items.Add(ColumnFilterOperator.LessThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.LessThanOrEqual));
					this.cboProductOperator.Items.Add(ColumnFilterOperator.NotEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.NotEqual));
					break;
				case ColumnDataType.DATE:
					this.cboProductOperator.Items.Add(ColumnFilterOperator.Equals, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.Equals));
					this.cboProductOperator.Items.Add(ColumnFilterOperator.GreaterThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.GreaterThanOrEqual));
					this.cboProductOperator.Items.Add(ColumnFilterOperator.LessThanOrEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.LessThanOrEqual));
					this.cboProductOperator.Items.Add(ColumnFilterOperator.NotEqual, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.NotEqual));
					this.cboProductOperator.Items.Add(ColumnFilterOperator.FreeListSearch, ClientColumnFilter.GetOperatorText(ColumnFilterOperator.FreeListSearch));
					break;
			}
			// Raise event ProductAction selected allowing outside methods to retrieve
			// filter operator option
			RaiseProductActionSelected(ProductAction.GetFilter, columnFilter);
			// Pre-populate the operator combo with the current filter operator
			((ULE.TextEditorControlBase)this.cboProductOperator).SelectedText = ClientColumnFilter.GetOperatorText(columnFilter.FilterOperator);
		}

		/// <summary>
		/// remove the column from the filter display
		/// </summary>
		/// <param name="columnFilter">the description of the data in the column</param>
		public void RemoveProductFilter(ClientColumnFilter columnFilter) 
		{
			this.cboProductDataColumn.Items.Remove(columnFilter);
		}

		/// <summary>
		/// clear all the product filters from the display
		/// </summary>
		public void ClearProductFilters() 
		{
			this.cboProductDataColumn.Items.Clear();
		}

		#region Event Handlers...
		/// <summary>
		/// assists in raising the <see cref="ProductActionSelected"/> event 
		/// </summary>
		/// <param name="productAction">the action of the button that was selected</param>
		private void RaiseProductActionSelected(ProductAction productAction) 
		{
			// The same check-then-invoke pattern is used as for the client event.
			if (this.productActionSelected != null) 
				this.productActionSelected(this, new ProductEventArgs(productAction));
		}

		/// <summary>
		/// assists in raising the <see cref="ProductActionSelected"/> event 
		/// </summary>
		/// <param name="productAction">the action of the button that was selected</param>
		/// <param name="columnFilter">the column filter being affected</param>
		private void RaiseProductActionSelected(ProductAction productAction, ClientColumnFilter columnFilter) 
		{
			if (this.productActionSelected != null) 
				this.productActionSelected(this, new ProductEventArgs(productAction, columnFilter));
		}

		private void lnkProductClearFilter_Click(object sender, System.EventArgs e)
		{
			RaiseProductActionSelected(ProductAction.ClearFilter);
			this.txtProductValue1.Text = "";
			this.txtProductValue2.Text = "";
		}

		private void lnkProductSell_Click(object sender, System.EventArgs e)
		{
			RaiseProductActionSelected(ProductAction.SellProduct);
		}

		private void lnkProductOrder_Click(object sender, System.EventArgs e)
		{
			RaiseProductActionSelected(ProductAction.OrderProduct);
		}
		private void lnkProductEdit_Click(object sender, System.EventArgs e)
		{
			RaiseProductActionSelected(ProductAction.EditProduct);
		}

		private void lnkProductCreate_Click(object sender, System.EventArgs e)
		{
			RaiseProductActionSelected(ProductAction.CreateProduct);
		}

		private void lnkProductManageOrders_Click(object sender, System.EventArgs e)
		{
			RaiseProductActionSelected(ProductAction.ManageOrders);
		}

		private void lnkProductApplyFilter_Click(object sender, System.EventArgs e)
		{
			// Get the column filter from the combo
			if (cboProductDataColumn.SelectedItem == null) return;
			ClientColumnFilter columnFilter = 
				(ClientColumnFilter)this.cboProductDataColumn.SelectedItem.DataValue;
			// Set it's values based on the control used to enter
			// the filter
			switch (columnFilter.Type) 
			{
				case ColumnDataType.FULL_TEXT:
				case ColumnDataType.NUMBER:
				case ColumnDataType.TEXT:
					if (this.txtProductValue1.Text.Length == 0)
						columnFilter.Value1 = " ";
					else
						columnFilter.Value1 = this.txtProductValue1.Text;
					break;
				case ColumnDataType.BOOLEAN:
				case ColumnDataType.LIST:
					// Here emptiness is tested on DisplayText, the same property that is assigned.
					// The client version tests ToString() instead.
					if (this.cboProductFilterValue.SelectedItem.DisplayText.Length == 0)
						columnFilter.Value1 = " ";
					else
						columnFilter.Value1 = this.cboProductFilterValue.SelectedItem.DisplayText;
					break;
				case ColumnDataType.DATE:
					if (columnFilter.FilterOperator == ColumnFilterOperator.FreeListSearch)
					{
						columnFilter.Value1 = this.cboProductFilterValue.SelectedItem.DisplayText;
					}
					else
					{
						if (this.txtProductValue1.Text.Length == 0)
							columnFilter.Value1 = " ";
						else
							columnFilter.Value1 = this.txtProductValue1.Text;
					}
					break;
			}
		
			// Raise the event ProductActionSelected allowing outside
			// consumers to capture the action of the filter click
			// Pass on the ClientColumnFilter class containing filter values
			// so that it can be used by the Product Search.
			RaiseProductActionSelected(ProductAction.ApplyFilter, columnFilter);
		}

		/// <summary>
		/// The column filter combo box changed, refresh displayed
		/// filter values
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboProductDataColumn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			RefreshProductFilter();
		}

		private void cboProductOperator_SelectedIndexChanged(object sender, System.EventArgs e) 
		{
			this.lblProductDateInfo.Visible = false;
			if (this.cboProductOperator.SelectedIndex < 0) {
				this.txtProductValue1.Visible = false;
				this.txtProductValue2.Visible = false;
				this.cboProductFilterValue.Visible = false;
			}
			else 
			{
				// An operator chosen while no column is selected changes nothing.
				if (this.cboProductDataColumn.SelectedItem == null) return;
				ClientColumnFilter columnFilter = this.cboProductDataColumn.SelectedItem.DataValue as ClientColumnFilter;
				if (columnFilter == null) 
					return;
				ColumnFilterOperator filterOperatorValue = 
					(ColumnFilterOperator)this.cboProductOperator.SelectedItem.DataValue;
				columnFilter.FilterOperator = filterOperatorValue;
				// Based on our selection, determine data type and alter
				// the display controls based on the data type
				switch (columnFilter.Type) 
				{
					case ColumnDataType.FULL_TEXT:
					case ColumnDataType.NUMBER:
					case ColumnDataType.TEXT:
						this.txtProductValue1.Visible = true;
						this.txtProductValue2.Visible = false;
						this.cboProductFilterValue.Visible = false;
						this.txtProductValue1.Text = columnFilter.Value1.ToString();
						break;
					case ColumnDataType.BOOLEAN:
					case ColumnDataType.LIST:
						this.txtProductValue1.Visible = false;
						this.txtProductValue2.Visible = false;
						this.cboProductFilterValue.Visible = true;
						this.cboProductFilterValue.Items.Clear();
						this.cboProductFilterValue.Items.Add("");
						this.cboProductFilterValue.Items.AddRange(columnFilter.ValueListItems);
						// Select the current filter value in the combo based
						// on the columnFilter.Value1
						ComboSelectItem(this.cboProductFilterValue, columnFilter.Value1);
						break;
					case ColumnDataType.DATE:
						if (filterOperatorValue == ColumnFilterOperator.FreeListSearch)
						{
							this.txtProductValue1.Visible = false;
							this.txtProductValue2.Visible = false;
							this.cboProductFilterValue.Visible = true;
							this.cboProductFilterValue.Items.Clear();
							this.cboProductFilterValue.Items.AddRange(columnFilter.ValueListItems);
							// Select the current filter value in the combo based
							// on the columnFilter.Value1
							if (AnalysisDates.ConvertToDateRange(columnFilter.Value1.ToString()) != DateRange.None)
								ComboSelectItem(this.cboProductFilterValue, columnFilter.Value1);
						}
						else
						{
							this.txtProductValue1.Visible = true;
							this.txtProductValue2.Visible = false;
							this.cboProductFilterValue.Visible = false;
							this.lblProductDateInfo.Visible = true;
							this.txtProductValue1.Text = columnFilter.Value1.ToString();
						}
						break;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether product reports are available in the product type reports combo
		/// </summary>
		public bool ShowProductReports 
		{
			get 
			{
				// These settings are passed through to the chart-type combo, which owns the report
				// list.
				return this.cboChartType.ShowProductReports;
			}
			set 
			{
				this.cboChartType.ShowProductReports = value;
			}
		}

		/// <summary>
		/// Gets or sets whether room reports are available in the product type reports combo
		/// </summary>
		public bool ShowRoomReports 
		{
			get 
			{
				return this.cboChartType.ShowRoomReports;
			}
			set 
			{
				this.cboChartType.ShowRoomReports = value;
			}
		}
		#endregion

		private void explorerMain_GroupExpanded(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
		{
			// Every explorer bar group change goes through HandleButtonSelectionChanged. For
			// expansion the group comes from the event, while the other two handlers use the
			// currently selected group.
			HandleButtonSelectionChanged(e.Group, EventArgs.Empty);
		}

		private void explorerMain_NavigationPaneExpanded(object sender, System.EventArgs e)
		{
			HandleButtonSelectionChanged(this.explorerMain.SelectedGroup, EventArgs.Empty);
		}

		private void explorerMain_GroupClick(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
		{
			HandleButtonSelectionChanged(this.explorerMain.SelectedGroup, EventArgs.Empty);
		}

		private void xpnlAppointmentDueSoon_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Console.WriteLine("Mouse Move");
		}

		private void HandleExplorerBarGroupCollapsing(object sender, Infragistics.Win.UltraWinExplorerBar.CancelableGroupEventArgs e)
		{
			// These three groups can never be collapsed. Any other key is allowed to collapse.
			if (e.Group.Key == "AppointmentActions")
				e.Cancel = true;
			else if (e.Group.Key == "Actions")
				e.Cancel = true;
			else if (e.Group.Key == "ReportType")
				e.Cancel = true;
		}

		private void lblAppointmentTypeData_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Clicking the appointment type link behaves exactly like the edit appointment link.
			this.lnkAppointmentEdit_Click(sender, EventArgs.Empty);
		}

		private void HandleReminderChanged(object sender, EventArgs e)
		{
			// The day count is editable only while "due in N days" is selected. That is the only
			// period that reads it in TaskEventArgs.
			this.txtReminderDueInNextNDays.Enabled = 
				this.optReminderDueInNDays.Checked;
			// This handler is raised for every reminder option change. Listeners are expected to
			// read TaskEventArgs for the new period.
			RaiseTaskActionSelected(TaskAction.ReminderFilterChange);
		}

		private void lblAppointmentNoShow_Click(object sender, EventArgs e)
		{
			RaiseAppointmentAction(AppointmentAction.ClientNoShow);
		}

		private void lnkAppointmentCancel_Click(object sender, System.EventArgs e)
		{
			RaiseAppointmentAction(AppointmentAction.CancelAppointment);		
		}
	}
}
