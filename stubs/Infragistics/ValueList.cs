// A replacement of the Infragistics members this code calls, built on System.Windows.Forms:
// the items of a combo editor's drop-down list (ValueListItem and ValueListItemsCollection).
using System;
using System.Collections;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win
{
    /// <summary>
    /// An entry of a drop-down list: a data value and the text shown for it.
    /// </summary>
    public class ValueListItem
    {
        private object _dataValue;
        private string _displayText;

        /// <summary>
        /// Creates an item shown by the data value's text.
        /// </summary>
        public ValueListItem(object dataValue)
            : this(dataValue, null)
        {
        }

        /// <summary>
        /// Creates an item with its own display text.
        /// </summary>
        public ValueListItem(object dataValue, string displayText)
        {
            _dataValue = dataValue;
            _displayText = displayText;
        }

        /// <summary>
        /// The object the item was created with, unconverted.
        /// </summary>
        public object DataValue
        {
            get { return _dataValue; }
        }

        /// <summary>
        /// The text given with the item or, when none was given, the data value's text.
        /// </summary>
        public string DisplayText
        {
            get
            {
                if (_displayText != null)
                    return _displayText;
                return _dataValue == null ? string.Empty : _dataValue.ToString();
            }
        }

        /// <summary>
        /// Returns the display text (the drop-down list shows items by this text).
        /// </summary>
        public override string ToString()
        {
            return DisplayText;
        }
    }

    /// <summary>
    /// The items of a combo editor, kept in the list of its drop-down.
    /// </summary>
    public class ValueListItemsCollection : IEnumerable
    {
        private UltraComboEditor _owner;

        internal ValueListItemsCollection(UltraComboEditor owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Appends an item shown by the data value's text.
        /// </summary>
        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, null);
        }

        /// <summary>
        /// Appends an item with its own display text.
        /// </summary>
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            _owner.InnerItems.Add(item);
            return item;
        }

        /// <summary>
        /// Appends the items in order.
        /// </summary>
        public void AddRange(ValueListItem[] items)
        {
            _owner.InnerItems.AddRange(items);
        }

        /// <summary>
        /// Removes all items; a selection is cleared and reported.
        /// </summary>
        public void Clear()
        {
            _owner.BeginItemsChange();
            _owner.InnerItems.Clear();
            _owner.EndItemsChange();
        }

        /// <summary>
        /// Removes the first item whose data value equals the given object.
        /// </summary>
        public void Remove(object dataValue)
        {
            foreach (ValueListItem item in _owner.InnerItems)
            {
                if (object.Equals(item.DataValue, dataValue))
                {
                    _owner.BeginItemsChange();
                    _owner.InnerItems.Remove(item);
                    _owner.EndItemsChange();
                    return;
                }
            }
        }

        /// <summary>
        /// Enumerates the items in list order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _owner.InnerItems.GetEnumerator();
        }
    }
}
