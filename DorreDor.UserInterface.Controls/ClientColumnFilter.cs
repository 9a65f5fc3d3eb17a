/*
 * Holds one column filter definition: the column's name and data type, a comparison operator, two
 * operand values, an optional list of allowed values and a free-form data object. Two static
 * methods translate between operator display text and ColumnFilterOperator, so the operator can be
 * shown as text and read back. A caller creates the filter with a name and type, then sets the
 * operator and operands through properties. The Values strings are wrapped on request as
 * Infragistics value list items for a picker.
 */
using System;
using DorreDor.Library;

namespace DorreDor.UserInterface.Controls
{
    public class ClientColumnFilter
    {
        private string _name;
        private ColumnDataType _type;
        private ColumnFilterOperator _filterOperator;
        private object _value1 = "", _value2 = "";
        private string[] _values;
        private object _data;

        /// <summary>
        /// Maps display text to an operator by exact, case-sensitive match. Any text not listed,
        /// including "Equals", null or "between", falls through to Equals.
        /// </summary>
        public static ColumnFilterOperator GetOperator(string operatorText)
        {
            ColumnFilterOperator returnValue = ColumnFilterOperator.Equals;

            switch (operatorText)
            {
                default:
                    returnValue = ColumnFilterOperator.Equals;
                    break;
                case ">":
                    returnValue = ColumnFilterOperator.GreaterThan;
                    break;
                case "<":
                    returnValue = ColumnFilterOperator.LessThan;
                    break;
                case ">=":
                    returnValue = ColumnFilterOperator.GreaterThanorEqualTo;
                    break;
                case "<=":
                    returnValue = ColumnFilterOperator.LessThanorEqualTo;
                    break;
                case "Between":
                    returnValue = ColumnFilterOperator.Between;
                    break;
                case "In Period":
                    returnValue = ColumnFilterOperator.InPeriod;
                    break;
                case "Starts With":
                    returnValue = ColumnFilterOperator.StartsWith;
                    break;
                case "Contains":
                    returnValue = ColumnFilterOperator.Contains;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Inverse of GetOperator for the operators listed here; any other value, Equals included,
        /// yields "Equals", which GetOperator maps back to Equals.
        /// </summary>
        public static string GetOperatorText(ColumnFilterOperator operatorValue)
        {
            string returnValue = "Equals";
            switch (operatorValue)
            {
                default:
                    returnValue = "Equals";
                    break;
                case ColumnFilterOperator.StartsWith:
                    returnValue = "Starts With";
                    break;
                case ColumnFilterOperator.Contains:
                    returnValue = "Contains";
                    break;
                case ColumnFilterOperator.GreaterThan:
                    returnValue = ">";
                    break;
                case ColumnFilterOperator.LessThan:
                    returnValue = "<";
                    break;
                case ColumnFilterOperator.GreaterThanorEqualTo:
                    returnValue = ">=";
                    break;
                case ColumnFilterOperator.LessThanorEqualTo:
                    returnValue = "<=";
                    break;
                case ColumnFilterOperator.Between:
                    returnValue = "Between";
                    break;
                case ColumnFilterOperator.InPeriod:
                    returnValue = "In Period";
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// A new filter starts with the Equals operator, both operands as empty strings and Values
        /// as null.
        /// </summary>
        public ClientColumnFilter(string name, ColumnDataType type)
        {
            this._name = name;
            this._type = type;
            this._filterOperator = ColumnFilterOperator.Equals;
        }

        /// <summary>
        /// Returning the name makes a list or combo box that shows this object display the column
        /// name.
        /// </summary>
        public override string ToString()
        {
            return this._name;
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public ColumnDataType Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        public ColumnFilterOperator FilterOperator
        {
            get
            {
                return this._filterOperator;
            }
            set
            {
                this._filterOperator = value;
            }
        }

        public object Value1
        {
            get
            {
                return this._value1;
            }
            set
            {
                // A null assignment is ignored, so the operand keeps its previous value, which is
                // an empty string if it was never set.
                if (value != null)
                    this._value1 = value;
            }
        }

        public object Value2
        {
            get
            {
                return this._value2;
            }
            set
            {
                // Same null rule as Value1. Value2 is the second operand, which needs a value for
                // a two-operand operator such as Between.
                if (value != null)
                    this._value2 = value;
            }
        }

        public string[] Values
        {
            get
            {
                return _values;
            }
            set
            {
                _values = value;
            }
        }

        /// <summary>
        /// Builds a new array on every get, one item per entry of Values in the same order, so
        /// Values must be set before this is read.
        /// </summary>
        public Infragistics.Win.ValueListItem[] ValueListItems
        {
            get
            {
                Infragistics.Win.ValueListItem[] returnValue = new Infragistics.Win.ValueListItem[_values.Length];

                for (int i = 0; i < _values.Length; i++)
                {
                    returnValue[i] = new Infragistics.Win.ValueListItem(_values[i]);
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Extra object carried with the filter; this class never reads it.
        /// </summary>
        public object Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }
    }
}
