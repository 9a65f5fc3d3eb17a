using System;

namespace DorreDor.Library
{
    /// <summary>
    /// The comparisons a column filter can make
    /// </summary>
    public enum ColumnFilterOperator
    {
        /// <summary>
        /// The column's own comparison
        /// </summary>
        Default,
        /// <summary>
        /// Equal to the value
        /// </summary>
        Equals,
        /// <summary>
        /// Not equal to the value
        /// </summary>
        NotEqual,
        /// <summary>
        /// Greater than the value
        /// </summary>
        GreaterThan,
        /// <summary>
        /// Less than the value
        /// </summary>
        LessThan,
        /// <summary>
        /// Greater than or equal to the value
        /// </summary>
        GreaterThanorEqualTo,
        /// <summary>
        /// Less than or equal to the value
        /// </summary>
        LessThanorEqualTo,
        /// <summary>
        /// Between two values
        /// </summary>
        Between,
        /// <summary>
        /// Within a date period
        /// </summary>
        InPeriod,
        /// <summary>
        /// Starts with the text
        /// </summary>
        StartsWith,
        /// <summary>
        /// Contains the text
        /// </summary>
        Contains,
        /// <summary>
        /// Searches a free list
        /// </summary>
        FreeListSearch,
        /// <summary>
        /// Another name of GreaterThanorEqualTo
        /// </summary>
        GreaterThanOrEqual = GreaterThanorEqualTo,
        /// <summary>
        /// Another name of LessThanorEqualTo
        /// </summary>
        LessThanOrEqual = LessThanorEqualTo
    }
}
