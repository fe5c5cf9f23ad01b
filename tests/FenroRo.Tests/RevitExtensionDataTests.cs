/*
 * Pins down the exact ToString text of two data records: a radiator symbol entry and a sort-mark
 * view item.
 */
using Autodesk.Revit.DB;
using FenroRo.Revit.Extentions.Calculate.Heating;
using FenroRo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using Xunit;

namespace FenroRo.Tests
{
    public class RevitExtensionDataTests
    {
        [Fact]
        public void RadiatorSymbolInfoTextNamesSymbolPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document("Heating"), BuiltInCategory.OST_MechanicalEquipment);

            var info = new RadiatorSymbolInfo(symbol, 1500, 2);

            // The symbol appears by its Id, and power and length are written with no units or
            // padding: 1500 and 2 give Power=1500;Length=2.
            Assert.Equal("symbolId=" + symbol.Id + ";Power=1500;Length=2", info.ToString());
        }

        [Fact]
        public void SortMarkViewItemTextListsMarksAndIndexes()
        {
            var item = new SortMarkViewItem { CurrentMark = "W1", NewMark = "W2", SortMarkId = "3", LastSortMarkId = "2", CalculatedSortMarkId = "5", LastCalculatedSortMarkId = "4" };

            // The labels are fixed, the calculated ids are shown as Calculated Index, and the
            // pairs are joined by a comma and a space.
            Assert.Equal("CurrentMark : W1, New Mark : W2, Sort Mark Id : 3, Last Sort Mark Id : 2, Calculated Index : 5, Last Calculated Index : 4", item.ToString());
        }
    }
}
