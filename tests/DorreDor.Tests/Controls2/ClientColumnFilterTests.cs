/*
 * Tests for ClientColumnFilter: how a list filter offers its values, how GetOperator and
 * GetOperatorText map between operators and display text, and how null values are ignored.
 */
using System;
using DorreDor.Library;
using DorreDor.UserInterface.Controls;
using Infragistics.Win;
using Xunit;

namespace DorreDor.Tests.Controls2
{
    public class ClientColumnFilterTests
    {
        [Fact]
        public void ListFilterShowsByItsNameAndOffersItsValuesAsNewListItemsOnEachRead()
        {
            ClientColumnFilter filter = new ClientColumnFilter("Category", ColumnDataType.LIST);
            filter.Values = new string[] { "Gold", "Silver" };

            ValueListItem[] items = filter.ValueListItems;

            Assert.Equal("Category", filter.ToString());
            Assert.Equal(ColumnFilterOperator.Equals, filter.FilterOperator);
            Assert.Equal(new object[] { "Gold", "Silver" }, Array.ConvertAll(items, i => i.DataValue));
            Assert.Equal(new[] { "Gold", "Silver" }, Array.ConvertAll(items, i => i.DisplayText));
            // Each read of ValueListItems builds new items, so they are not shared between reads.
            Assert.NotSame(items[0], filter.ValueListItems[0]);
        }

        [Theory]
        [InlineData("contains")]
        [InlineData("StartsWith")]
        [InlineData("=")]
        [InlineData("")]
        [InlineData(null)]
        public void GetOperatorGivesEqualsForTextItDoesNotShowExactly(string text)
        {
            // Only the exact display texts map to other operators. Other spellings or casings,
            // symbols, empty and null all give Equals.
            Assert.Equal(ColumnFilterOperator.Equals, ClientColumnFilter.GetOperator(text));
        }

        /// <summary>Every text maps back through GetOperator to the operator it shows as.</summary>
        [Theory]
        [InlineData(ColumnFilterOperator.GreaterThan, ">", ColumnFilterOperator.GreaterThan)]
        [InlineData(ColumnFilterOperator.LessThan, "<", ColumnFilterOperator.LessThan)]
        [InlineData(ColumnFilterOperator.GreaterThanOrEqual, ">=", ColumnFilterOperator.GreaterThanorEqualTo)]
        [InlineData(ColumnFilterOperator.LessThanOrEqual, "<=", ColumnFilterOperator.LessThanorEqualTo)]
        [InlineData(ColumnFilterOperator.Between, "Between", ColumnFilterOperator.Between)]
        [InlineData(ColumnFilterOperator.InPeriod, "In Period", ColumnFilterOperator.InPeriod)]
        [InlineData(ColumnFilterOperator.StartsWith, "Starts With", ColumnFilterOperator.StartsWith)]
        [InlineData(ColumnFilterOperator.Contains, "Contains", ColumnFilterOperator.Contains)]
        [InlineData(ColumnFilterOperator.Equals, "Equals", ColumnFilterOperator.Equals)]
        [InlineData(ColumnFilterOperator.Default, "Equals", ColumnFilterOperator.Equals)]
        [InlineData(ColumnFilterOperator.NotEqual, "Equals", ColumnFilterOperator.Equals)]
        [InlineData(ColumnFilterOperator.FreeListSearch, "Equals", ColumnFilterOperator.Equals)]
        public void GetOperatorTextShowsEachOperatorAndOthersAsEquals(ColumnFilterOperator op, string text, ColumnFilterOperator readBack)
        {
            Assert.Equal(text, ClientColumnFilter.GetOperatorText(op));
            // For >= and <=, the operator read back is GreaterThanorEqualTo or LessThanorEqualTo,
            // not the member that was passed in. Default, NotEqual and FreeListSearch are shown as
            // Equals and read back as Equals.
            Assert.Equal(readBack, ClientColumnFilter.GetOperator(text));
        }

        [Fact]
        public void NullValuesAreIgnoredAndListItemsNeedTheValuesFirst()
        {
            ClientColumnFilter filter = new ClientColumnFilter("Spent", ColumnDataType.NUMBER);
            // Value2 starts as an empty string, not null.
            Assert.Equal("", filter.Value2);
            filter.Value1 = 10m;

            filter.Value1 = null;
            filter.Value2 = null;

            // Assigning null leaves the earlier values in place.
            Assert.Equal(10m, filter.Value1);
            Assert.Equal("", filter.Value2);
            // ValueListItems throws while Values has never been set.
            Assert.Throws<NullReferenceException>(() => filter.ValueListItems);
        }
    }
}
