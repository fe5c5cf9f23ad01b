/*
 * Exercises framing helpers against the stubbed Revit model: a curve validator, matching a type
 * record by family name, type name and UID, picking walls out of a UIDocument selection, and
 * naming views through ViewConfigItem.SetViewName. The View stub refuses a name that another view
 * of the same document already has. That lets these tests drive SetViewName's prefix,
 * numbered-retry and warning paths just by creating two views in one Document. Warnings are read
 * back from the shared AssemblyErrorReport.AssemblyErrorLoger list by taking the last item whose
 * Element is the view under test, so items left there by other tests do not matter.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using FenroRo.Revit.FramingExtensions4D.Classes.Framing.Update;
using FenroRo.Revit.FramingExtensions4D.Classes.Selection;
using FenroRo.Revit.FramingExtensions4D.Classes.WorkShop;
using FenroRo.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace FenroRo.Tests
{
    /// <summary>The wall selection reads the running tool from GLOBAL_STATE, which the tab tests set.</summary>
    [Collection("GLOBAL_STATE")]
    public class FramingModelTests
    {
        [Fact]
        public void EmptyValidatorAcceptsACurve()
        {
            Assert.True(new EmptyValidator().IsCurveValidForFrame(Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0))));
        }

        [Fact]
        public void OriginalTypeInfoMatchesByNameFamilyAndUid()
        {
            var info = new OriginalTypeInfoNotFoundInCurrentProject("Window", "90x120", "uid-1", 0.9, 0.3);

            // The SerializedType has Width 2, which equals neither number given to the
            // constructor, yet it still matches, so Width takes no part in the match. A differing
            // TypeUID on its own is enough to fail.
            Assert.True(info.IsEqaulTo(new SerializedType { TypeFamilyName = "Window", TypeName = "90x120", TypeUID = "uid-1", Width = 2 }));
            Assert.False(info.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Window", TypeName = "90x120", TypeUID = "uid-2" }));
            // The cast picks the CommonTypeInfoBase overload; a null record is expected to give
            // false rather than throw.
            Assert.False(info.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void GetWallsFromSelectionReturnsTheSelectedWallsOnly()
        {
            var doc = new Document("Model");
            var wall = new Wall(doc);
            // This second wall is never selected, so the expected result proves the walls come
            // from the selection and not from every wall in the document.
            new Wall(doc);
            var floor = new Element(doc, BuiltInCategory.OST_Floors);
            var door = new Element(doc, BuiltInCategory.OST_Doors);
            var uiDoc = new UIDocument(doc);
            // The door and floor sit on either side of the wall in the selection; only the element
            // that is a Wall is expected back.
            uiDoc.Selection.SetElementIds(new[] { door.Id, wall.Id, floor.Id });

            Assert.Equal(new[] { wall }, WallSelectionManager.GetWallsFromSelection(uiDoc));
        }

        [Fact]
        public void SetViewNameNamesTheView()
        {
            var view = new View(new Document("Model"), "View 1");

            // The prefix goes straight in front of the name with no separator added: "Assembly - "
            // followed by "Wall W1".
            Assert.True(new ViewConfigItem().SetViewName(view, "Wall W1", "Assembly - "));
            Assert.Equal("Assembly - Wall W1", view.Name);
        }

        [Fact]
        public void SetViewNameWithRetryingNumbersATakenName()
        {
            var doc = new Document("Model");
            new View(doc, "Wall A");
            var view = new View(doc, "View 1");

            // With retry on, the taken name "Wall A" gets " 1" appended. The View stub would throw
            // on the duplicate name, so the number is what lets the rename go through.
            new ViewConfigItem().SetViewName(view, "Wall A", tryToSetOtherNameIfFailedToSetPassedOne: true);

            Assert.Equal("Wall A 1", view.Name);
        }

        [Fact]
        public void SetViewNameLogsAWarningWhenTheNameIsTaken()
        {
            var doc = new Document("Model");
            new View(doc, "Wall W1");
            var view = new View(doc, "View 1");

            // Without retry, a taken name returns false, logs a Warning that quotes the refused
            // name, and leaves the view's old name in place.
            Assert.False(new ViewConfigItem().SetViewName(view, "Wall W1"));
            var item = AssemblyErrorReport.AssemblyErrorLoger.Items.Last(i => i.Element == view);
            Assert.Equal(ReportItemType.Warning, item.Type);
            Assert.Equal("The view name \"Wall W1\" could not be set: another view has it.", item.Text);
            Assert.Equal("View 1", view.Name);
        }

        [Fact]
        public void SetViewNameThatFailsReturnsFalseAndLogsAWarning()
        {
            var view = new View(new Document("Model"), "View 1");

            // A null name is expected to fail even with a prefix and retry on: the call returns
            // false, logs a Warning and keeps the old name.
            Assert.False(new ViewConfigItem().SetViewName(view, null, "Assembly - ", tryToSetOtherNameIfFailedToSetPassedOne: true));
            Assert.Equal(ReportItemType.Warning, AssemblyErrorReport.AssemblyErrorLoger.Items.Last(i => i.Element == view).Type);
            Assert.Equal("View 1", view.Name);
        }
    }
}
