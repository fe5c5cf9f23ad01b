/*
 * Tests the SmartTags 3D command against an in-memory host document whose active view is a 3D
 * view, checking which elements get independent tags, including elements inside links. Each test
 * builds elements with Add, runs the command with Run, then reads the tags in the view back with
 * Tags. Run captures console output, which is where the command's dialogs print, so tests can
 * assert on messages. One test builds the command from the add-in manifest rather than
 * constructing it directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using FenroRo.Revit.Extentions;
using FenroRo.Revit.FramingExtensions4D.ExternalTool.SmartTags3D;
using FenroRo.Wpf;
using Xunit;

namespace FenroRo.Tests
{
    public class SmartTagsTests
    {
        /// <summary>
        /// The path matters: StoredAdvancedOptionsReachTheTagging hashes it, with the category
        /// name, into the options schema name.
        /// </summary>
        private readonly Document _doc = new Document("Host", "C:/Models/Host.rvt");
        private readonly View _view;

        /// <summary>
        /// xUnit builds a fresh instance for each test, so every test starts with an empty document
        /// whose active view is this 3D view.
        /// </summary>
        public SmartTagsTests()
        {
            _view = new View(_doc, "{3D}");
            _doc.ActiveView = _view;
        }

        [Fact]
        public void TagsEachElementOfTheListedCategoriesInTheViewOnceLinkedOnesToo()
        {
            var beam = Add(_doc, BuiltInCategory.OST_StructuralFraming, new LocationCurve(Line.CreateBound(new XYZ(0, 0, 3), new XYZ(10, 0, 3))));
            var wall = Add(_doc, BuiltInCategory.OST_Walls, new LocationCurve(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(10, 5, 0))));
            Add(_doc, BuiltInCategory.OST_Roofs, new LocationPoint(new XYZ(5, 5, 6)));
            var linked = new Document("Linked structure");
            var linkedBeam = Add(linked, BuiltInCategory.OST_StructuralFraming, new LocationCurve(Line.CreateBound(new XYZ(0, 9, 3), new XYZ(10, 9, 3))));
            var link = new RevitLinkInstance(_doc, linked);

            Run(LoadByManifest());

            // Host elements report InvalidElementId as LinkedElementId, while a linked element
            // reports the link instance as ElementId and its own id as LinkedElementId.
            var tagged = Tags().Select(t => t.GetTaggedReferences().Single()).Select(r => (r.ElementId, r.LinkedElementId));
            // Assert.Equal compares sequences in order, and the roof must not appear at all.
            Assert.Equal(new[] { (beam.Id, ElementId.InvalidElementId), (link.Id, linkedBeam.Id), (wall.Id, ElementId.InvalidElementId) }, tagged);
        }

        [Fact]
        public void DeletesTheTagsThatWereThereFirst()
        {
            var wall = Add(_doc, BuiltInCategory.OST_Walls, new LocationCurve(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(10, 5, 0))));
            IndependentTag before;
            using (var transaction = new Transaction(_doc, "Tag"))
            {
                transaction.Start();
                // This tag is made before Run in its own committed transaction, so the command
                // finds it as existing content.
                before = IndependentTag.Create(_doc, _view.Id, new Reference(wall), false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, XYZ.Zero);
                transaction.Commit();
            }

            Run();

            Assert.False(before.IsValidObject);
            Assert.Single(Tags());
        }

        [Fact]
        public void ALinkedTagSitsWhereTheLinkPlacesItsElement()
        {
            var linked = new Document("Linked structure");
            Add(linked, BuiltInCategory.OST_Walls, new LocationPoint(new XYZ(1, 2, 0)));
            // The translation by (100,0,0) moves the linked wall's point (1,2,0) to (101,2,0) in
            // host coordinates.
            new RevitLinkInstance(_doc, linked, Transform.CreateTranslation(new XYZ(100, 0, 0)));

            Run();

            Assert.True(Tags().Single().TagHeadPosition.IsAlmostEqualTo(new XYZ(101, 2, 0)));
        }

        [Fact]
        public void AnUnloadedLinkLeavesTheOtherElementsTagged()
        {
            Add(_doc, BuiltInCategory.OST_Walls, new LocationPoint(new XYZ(1, 2, 0)));
            // A link with no document: Run must print nothing, and the host wall must still get
            // its tag.
            new RevitLinkInstance(_doc, null);

            Assert.Equal("", Run());
            Assert.Single(Tags());
        }

        [Fact]
        public void NoTwoMagicTagsShareAPoint()
        {
            // Both beams and the column meet at (5,0,3): each beam's midpoint lies on the column's
            // point.
            Add(_doc, BuiltInCategory.OST_StructuralFraming, new LocationCurve(Line.CreateBound(new XYZ(0, 0, 3), new XYZ(10, 0, 3))));
            Add(_doc, BuiltInCategory.OST_StructuralFraming, new LocationCurve(Line.CreateBound(new XYZ(5, -5, 3), new XYZ(5, 5, 3))));
            Add(_doc, BuiltInCategory.OST_StructuralColumns, new LocationPoint(new XYZ(5, 0, 3)));

            Run();

            var heads = Tags().Select(t => t.TagHeadPosition).ToList();
            Assert.Equal(3, heads.Count);
            // Each head may match only itself, so no two of the three tags share a position.
            Assert.All(heads, head => Assert.Single(heads, other => other.IsAlmostEqualTo(head)));
        }

        [Fact]
        public void StoredAdvancedOptionsReachTheTagging()
        {
            Add(_doc, BuiltInCategory.OST_Walls, new LocationCurve(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(10, 5, 0))));
            // The schema name is the deterministic hash of (document path, category name), and
            // "Value" holds "key;value" strings.
            var options = new Entity(new Schema((_doc.PathName, BuiltInCategory.OST_Walls.GetName()).GetDeterministicStableHashCode().ToString()));
            options.Set("Value", new[] { "AddLeader;True" }.ToList());
            new DataStorage(_doc).SetEntity(options);

            Run();

            Assert.True(Tags().Single().HasLeader);
        }

        [Fact]
        public void AViewWithNothingToTagSaysCloseAndReopenTheView()
        {
            // With no elements in the view, the command must print this advice instead of
            // throwing.
            Assert.Contains("[SmartTags] close and reopen the view", Run());
        }

        [Fact]
        public void AFailureShowsItsMessageInADialog()
        {
            // A wall with a null location makes the command fail; the test expects a message
            // naming the wall's id.
            var wall = Add(_doc, BuiltInCategory.OST_Walls, null);

            Assert.Contains("[" + LC.L["Сообщение"] + "] Element " + wall.Id + " has no location to tag.", Run());
        }

        private static Element Add(Document doc, BuiltInCategory category, Location location) => new Element(doc, category) { Location = location };

        /// <summary>
        /// Collects only tags owned by the test's view.
        /// </summary>
        private IndependentTag[] Tags() => new FilteredElementCollector(_doc, _view.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>().ToArray();

        /// <summary>Revit's part: reads the manifest beside the assembly and makes the command it registers by its class name.</summary>
        private static IExternalCommand LoadByManifest()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            // Reads the Assembly and FullClassName elements of the manifest's AddIn entry.
            var addIn = XDocument.Load(Path.Combine(folder, "Infra.Revit.SmartTags.addin")).Root.Element("AddIn");
            var assembly = Assembly.LoadFrom(Path.Combine(folder, addIn.Element("Assembly").Value));
            // GetType with throwOnError true fails the test if the class is missing, and nonPublic
            // true lets a non-public constructor be used.
            return (IExternalCommand)Activator.CreateInstance(assembly.GetType(addIn.Element("FullClassName").Value, true), true);
        }

        /// <summary>Runs the command on the document as Revit would; what its dialogs printed.</summary>
        private string Run(IExternalCommand command = null)
        {
            // The command's message out-parameter is discarded; only console output is returned.
            var message = "";
            var console = Console.Out;
            var output = new StringWriter();
            // Console output is redirected so dialog text can be returned; the finally restores
            // the original writer even if Execute throws.
            Console.SetOut(output);
            try
            {
                var data = new ExternalCommandData { Application = new UIApplication { ActiveUIDocument = new UIDocument(_doc) } };
                (command ?? new SmartTags_3D_for_all_elements()).Execute(data, ref message, new ElementSet());
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
