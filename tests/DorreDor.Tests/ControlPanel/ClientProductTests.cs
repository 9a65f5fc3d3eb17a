/*
 * Exercises the client and product sections through the panel: the action links, enabling the
 * create-client link, and the filter flow of picking a column, its operator and a value, then
 * applying or clearing the filter. Both event handlers write into the same two lists: the action
 * as its enum name, and the filter column as the event carries it. That lets one assertion style
 * serve both sides. Most cases call AddAndPickColumn first, which adds one column and picks it, so
 * the operator and value controls are filled before the test acts on them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorreDor.Library;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace DorreDor.Tests.ControlPanel
{
    using DorreDor.UserInterface.Controls;

    /// <summary>
    /// The client and product sections. Their filter code is written twice, once per side, so
    /// the filter cases run for both sides ("Client" / "Product" in the field names).
    /// </summary>
    public class ClientProductTests : PanelOnForm
    {
        /// <summary>
        /// Names of the raised actions, from either ClientAction or ProductAction, in the order
        /// they were raised.
        /// </summary>
        private readonly List<string> _actions = new List<string>();
        /// <summary>
        /// The FilterDataColumn of each event, kept index for index with _actions.
        /// </summary>
        private readonly List<ClientColumnFilter> _filters = new List<ClientColumnFilter>();

        public ClientProductTests()
        {
            Panel.ClientActionSelected += delegate(object sender, ClientEventArgs e)
            {
                _actions.Add(e.ClientAction.ToString());
                _filters.Add(e.FilterDataColumn);
            };
            Panel.ProductActionSelected += delegate(object sender, ProductEventArgs e)
            {
                _actions.Add(e.ProductAction.ToString());
                _filters.Add(e.FilterDataColumn);
            };
        }

        private UltraComboEditor Combo(string side, string name)
        {
            // Builds the field name from the side and a suffix; for example "Client" and
            // "Operator" give cboClientOperator.
            return Get<UltraComboEditor>("cbo" + side + name);
        }

        /// <summary>
        /// Selects the first item whose DisplayText equals the text and stops; when none matches it
        /// throws ArgumentException, so a mistyped test value fails at once.
        /// </summary>
        private static void Pick(UltraComboEditor combo, string text)
        {
            foreach (ValueListItem item in combo.Items)
            {
                if (item.DisplayText == text)
                {
                    combo.SelectedItem = item;
                    return;
                }
            }
            throw new ArgumentException("no item " + text);
        }

        /// <summary>
        /// Adds a filter column as the program does and picks it, with the section shown.
        /// </summary>
        private ClientColumnFilter AddAndPickColumn(string side, ColumnDataType type)
        {
            // The column is named Grade and carries two list values, which the list-type cases
            // expect back in the value drop-down.
            ClientColumnFilter filter = new ClientColumnFilter("Grade", type);
            filter.Values = new string[] { "Gold", "This Month" };
            if (side == "Client")
            {
                Panel.SelectView(ControlPanelView.Clients);
                Panel.AddClientFilter(filter);
            }
            else
            {
                Panel.SelectView(ControlPanelView.Products);
                Panel.AddProductFilter(filter);
            }
            // Picking index 0 selects the added column, which raises GetFilter with this filter,
            // as the operator theory checks.
            Combo(side, "DataColumn").SelectedIndex = 0;
            return filter;
        }

        [Theory]
        [InlineData("lnkClientCreate", ClientAction.CreateClient)]
        [InlineData("lnkClientEdit", ClientAction.EditClient)]
        [InlineData("lnkClientNewAppointment", ClientAction.CreateAppointment)]
        [InlineData("lnkClientSendText", ClientAction.SendSMS)]
        [InlineData("lnkPurchaseCourse", ClientAction.PurchaseCourse)]
        [InlineData("lnkClientSendEMail", ClientAction.SendEMail)]
        [InlineData("lnkTakePhoto", ClientAction.TakePhoto)]
        [InlineData("lnkLogVisit", ClientAction.LogVisit)]
        public void AClientLinkRaisesItsAction(string link, ClientAction action)
        {
            Click(Get<PictureLinkLabel>(link));

            // Exactly one action must have been raised, and it must be the link's own action.
            Assert.Equal(new string[] { action.ToString() }, _actions);
        }

        [Theory]
        [InlineData("lnkProductCreate", ProductAction.CreateProduct)]
        [InlineData("lnkProductEdit", ProductAction.EditProduct)]
        [InlineData("lnkProductOrder", ProductAction.OrderProduct)]
        [InlineData("lnkProductManageOrders", ProductAction.ManageOrders)]
        [InlineData("lnkProductSell", ProductAction.SellProduct)]
        public void AProductLinkRaisesItsAction(string link, ProductAction action)
        {
            Click(Get<PictureLinkLabel>(link));

            Assert.Equal(new string[] { action.ToString() }, _actions);
        }

        /// <summary>
        /// Fails without the mend: CreateClient drove the Edit Client link.
        /// </summary>
        [Fact]
        public void CreateClientEnablesAndShowsTheCreateClientLink()
        {
            Panel.SelectView(ControlPanelView.Clients);
            PictureLinkLabel create = Get<PictureLinkLabel>("lnkClientCreate");
            PictureLinkLabel edit = Get<PictureLinkLabel>("lnkClientEdit");

            // Disabling CreateClient must leave the Edit Client link enabled.
            Panel.ClientEnableAction(ClientAction.CreateClient, false);
            Assert.False(create.Enabled);
            Assert.True(edit.Enabled);

            // With the third argument false the link is enabled but hidden, while Edit Client
            // stays visible.
            Panel.ClientEnableAction(ClientAction.CreateClient, true, false);
            Assert.True(create.Enabled);
            Assert.False(create.Visible);
            Assert.True(edit.Visible);
        }

        /// <summary>
        /// The operator lists differ by side for NUMBER: the client side adds GreaterThan and
        /// LessThan, while the product side offers only Default. LIST and BOOLEAN both switch to
        /// the value drop-down.
        /// </summary>
        [Theory]
        [InlineData("Client", ColumnDataType.TEXT, "Default Equals GreaterThanOrEqual LessThanOrEqual NotEqual", "text")]
        [InlineData("Client", ColumnDataType.NUMBER, "Default GreaterThan LessThan", "text")]
        [InlineData("Client", ColumnDataType.DATE, "Default Equals GreaterThanOrEqual LessThanOrEqual NotEqual FreeListSearch", "date")]
        [InlineData("Client", ColumnDataType.LIST, "Default", "list")]
        [InlineData("Client", ColumnDataType.BOOLEAN, "Default", "list")]
        [InlineData("Product", ColumnDataType.TEXT, "Default Equals GreaterThanOrEqual LessThanOrEqual NotEqual", "text")]
        [InlineData("Product", ColumnDataType.NUMBER, "Default", "text")]
        [InlineData("Product", ColumnDataType.DATE, "Default Equals GreaterThanOrEqual LessThanOrEqual NotEqual FreeListSearch", "date")]
        [InlineData("Product", ColumnDataType.LIST, "Default", "list")]
        [InlineData("Product", ColumnDataType.BOOLEAN, "Default", "list")]
        public void AnAddedFilterShowsItsColumnOperatorsAndValueInput(string side, ColumnDataType type, string operators, string input)
        {
            ClientColumnFilter filter = AddAndPickColumn(side, type);

            Assert.Equal("Grade", Combo(side, "DataColumn").SelectedItem.DisplayText);
            Assert.Equal("GetFilter", _actions[_actions.Count - 1]);
            Assert.Same(filter, _filters[_filters.Count - 1]);
            List<ColumnFilterOperator> shown = new List<ColumnFilterOperator>();
            // The cast requires each operator item's DataValue to be a ColumnFilterOperator; the
            // expected names are parsed to the same enum and compared in order.
            foreach (ValueListItem item in Combo(side, "Operator").Items)
                shown.Add((ColumnFilterOperator)item.DataValue);
            List<ColumnFilterOperator> expected = new List<ColumnFilterOperator>();
            foreach (string name in operators.Split(' '))
                expected.Add((ColumnFilterOperator)Enum.Parse(typeof(ColumnFilterOperator), name));
            Assert.Equal(expected, shown);

            // Picking the first operator, Default, lays out the value inputs that the remaining
            // assertions check.
            Combo(side, "Operator").SelectedIndex = 0;

            Assert.Equal(input != "list", Get<UltraTextEditor>("txt" + side + "Value1").Visible);
            Assert.False(Get<UltraTextEditor>("txt" + side + "Value2").Visible);
            Assert.Equal(input == "date", Get<Label>(side == "Client" ? "lblDateInfo" : "lblProductDateInfo").Visible);
            Assert.Equal(input == "list", Combo(side, "FilterValue").Visible);
            if (input == "list")
            {
                List<string> values = new List<string>();
                foreach (ValueListItem item in Combo(side, "FilterValue").Items)
                    values.Add(item.DisplayText);
                // The drop-down starts with an empty entry, followed by the filter's Values in
                // their order.
                Assert.Equal(new string[] { "", "Gold", "This Month" }, values);
            }
        }

        /// <summary>
        /// An empty entry is sent as a single space: NUMBER with "" typed and BOOLEAN with the
        /// blank entry picked both store " " in Value1. Other values pass through unchanged.
        /// </summary>
        [Theory]
        [InlineData("Client", ColumnDataType.TEXT, "Default", "Smith", "Smith")]
        [InlineData("Client", ColumnDataType.NUMBER, "Default", "", " ")]
        [InlineData("Client", ColumnDataType.LIST, "Default", "Gold", "Gold")]
        [InlineData("Client", ColumnDataType.BOOLEAN, "Default", "", " ")]
        [InlineData("Client", ColumnDataType.DATE, "FreeListSearch", "This Month", "This Month")]
        [InlineData("Product", ColumnDataType.TEXT, "Default", "Smith", "Smith")]
        [InlineData("Product", ColumnDataType.NUMBER, "Default", "", " ")]
        [InlineData("Product", ColumnDataType.LIST, "Default", "Gold", "Gold")]
        [InlineData("Product", ColumnDataType.BOOLEAN, "Default", "", " ")]
        [InlineData("Product", ColumnDataType.DATE, "FreeListSearch", "This Month", "This Month")]
        public void ApplySendsTheFilterWithTheEnteredValue(string side, ColumnDataType type, string filterOperator, string entered, string sent)
        {
            ClientColumnFilter filter = AddAndPickColumn(side, type);
            UltraComboEditor operators = Combo(side, "Operator");
            // The operator is matched by its enum name through DataValue.ToString(), not by its
            // display text.
            foreach (ValueListItem item in operators.Items)
            {
                if (item.DataValue.ToString() == filterOperator)
                    operators.SelectedItem = item;
            }
            // Whichever value input the operator left visible gets the value: the drop-down is
            // picked by text, otherwise the first text box is typed into.
            if (Combo(side, "FilterValue").Visible)
                Pick(Combo(side, "FilterValue"), entered);
            else
                Get<UltraTextEditor>("txt" + side + "Value1").Text = entered;

            Click(Get<PictureLinkLabel>("lnk" + side + "ApplyFilter"));

            Assert.Equal("ApplyFilter", _actions[_actions.Count - 1]);
            // Applying writes the value into the same filter object that was added, not a copy.
            Assert.Same(filter, _filters[_filters.Count - 1]);
            Assert.Equal(sent, filter.Value1);
        }

        [Theory]
        [InlineData("Client")]
        [InlineData("Product")]
        public void ClearRaisesClearFilterAndEmptiesTheValues(string side)
        {
            AddAndPickColumn(side, ColumnDataType.TEXT);
            Get<UltraTextEditor>("txt" + side + "Value1").Text = "Smith";
            Get<UltraTextEditor>("txt" + side + "Value2").Text = "Jones";

            // The clear link empties both value boxes as well as raising ClearFilter.
            Click(Get<PictureLinkLabel>("lnk" + side + "ClearFilter"));

            Assert.Equal("ClearFilter", _actions[_actions.Count - 1]);
            Assert.Equal("", Get<UltraTextEditor>("txt" + side + "Value1").Text);
            Assert.Equal("", Get<UltraTextEditor>("txt" + side + "Value2").Text);
        }

        /// <summary>
        /// Fails without the mend: the product operators were added as text only, so the pick
        /// threw InvalidCastException.
        /// </summary>
        [Fact]
        public void PickingAProductOperatorStoresItOnTheFilter()
        {
            ClientColumnFilter filter = AddAndPickColumn("Product", ColumnDataType.TEXT);

            // The operator item shown as ">=" carries GreaterThanOrEqual as its data value, and
            // the pick stores that value on the filter.
            Pick(Combo("Product", "Operator"), ">=");

            Assert.Equal(ColumnFilterOperator.GreaterThanOrEqual, filter.FilterOperator);
        }

        /// <summary>
        /// Fails without the mend: clearing the columns with one picked threw
        /// NullReferenceException, and so did a pick of the operator left behind.
        /// </summary>
        [Theory]
        [InlineData("Client")]
        [InlineData("Product")]
        public void ClearingThePickedColumnLeavesNoSelection(string side)
        {
            AddAndPickColumn(side, ColumnDataType.TEXT);

            // Clearing the columns while one is picked must leave no selection, and picking an
            // operator afterwards must not throw.
            if (side == "Client") Panel.ClearClientFilters();
            else Panel.ClearProductFilters();
            // Index 1 picks an operator still left in the list after the columns were cleared;
            // this must not throw.
            Combo(side, "Operator").SelectedIndex = 1;

            Assert.Null(Combo(side, "DataColumn").SelectedItem);
        }
    }
}
