/*
 * Tests three small helpers with no Revit session behind them. These are a comparer that puts
 * list-view fields back into their default order, the text form of a sort-mark row, and the text
 * form of a radiator symbol's id, power and length.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelreLin.Revit.Extentions.Calculate.Heating;
using TelreLin.Revit.Extentions.Common.Controls;
using TelreLin.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

namespace TelreLin.Tests
{
    public class ExtentionsTests
    {
        [Fact]
        public void ListViewItemSorterForDefaultIndexes_RestoresTheDefaultOrder()
        {
            // The expected 1, 2, 0 is the second arguments ordered by the third. The third values
            // 0, 1 and 2 belong to the second values 1, 2 and 0.
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(null, 0, 2, true),
                new ListViewFieldsOrderListClass(null, 1, 0, false),
                new ListViewFieldsOrderListClass(null, 2, 1, true)
            };

            fields.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { 1, 2, 0 }, fields.ConvertAll(x => x.currentIndex));
        }

        [Fact]
        public void SortMarkViewItem_PrintsEveryLabel()
        {
            var item = new SortMarkViewItem { CurrentMark = "B1", NewMark = "B2", CalculatedSortMarkId = "3" };

            // The labels that were never set still print, each followed by nothing, so the whole
            // label order is checked.
            Assert.Equal("CurrentMark : B1, New Mark : B2, Sort Mark Id : , Last Sort Mark Id : , " +
                         "Calculated Index : 3, Last Calculated Index : ", item.ToString());
        }

        [Fact]
        public void RadiatorSymbolInfo_PrintsTheSymbolIdPowerAndLength()
        {
            var document = new Document();
            // This plain element takes id 1, so the symbol gets id 2, which the expected
            // symbolId=2 relies on.
            new Element(document);
            var symbol = new FamilySymbol(document);

            Assert.Equal("symbolId=2;Power=1500;Length=1.2", new RadiatorSymbolInfo(symbol, 1500, 1.2).ToString());
        }
    }
}
