/*
 * Carries a ProductAction to ProductActionSelected handlers, optionally with a column filter; both
 * values are fixed when the arguments are built.
 */
using System;

namespace DorreDor.UserInterface.Controls
{
    public class ProductEventArgs : System.EventArgs
    {
        private ProductAction _productAction;

        private ClientColumnFilter _filterDataColumn;

        /// <summary>
        /// With this constructor FilterDataColumn stays null. Both properties are read-only.
        /// </summary>
        public ProductEventArgs(ProductAction productAction)
        {
            _productAction = productAction;
        }

        /// <summary>
        /// For filter actions, where the event carries the chosen column filter; the filter is
        /// stored as given, null included.
        /// </summary>
        public ProductEventArgs(ProductAction productAction, ClientColumnFilter filterDataColumn)
        {
            _productAction = productAction;

            _filterDataColumn = filterDataColumn;
        }

        public ProductAction ProductAction
        {
            get
            {
                return _productAction;
            }
        }

        /// <summary>
        /// Handlers should test for null before reading it.
        /// </summary>
        public ClientColumnFilter FilterDataColumn
        {
            get
            {
                return _filterDataColumn;
            }
        }
    }
}
