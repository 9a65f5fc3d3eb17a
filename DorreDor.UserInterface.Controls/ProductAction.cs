using System;

namespace DorreDor.UserInterface.Controls
{
    /// <summary>
    /// The actions the control panel's product section reports through ProductActionSelected
    /// </summary>
    public enum ProductAction
    {
        /// <summary>
        /// Create a new product
        /// </summary>
        CreateProduct,
        /// <summary>
        /// Edit the selected product
        /// </summary>
        EditProduct,
        /// <summary>
        /// Order stock of a product
        /// </summary>
        OrderProduct,
        /// <summary>
        /// Manage the product orders
        /// </summary>
        ManageOrders,
        /// <summary>
        /// Sell a product
        /// </summary>
        SellProduct,
        /// <summary>
        /// Apply the filter; the event carries the column filter
        /// </summary>
        ApplyFilter,
        /// <summary>
        /// Clear the filter
        /// </summary>
        ClearFilter,
        /// <summary>
        /// A filter column was chosen; the event carries the column filter
        /// </summary>
        GetFilter
    }
}
