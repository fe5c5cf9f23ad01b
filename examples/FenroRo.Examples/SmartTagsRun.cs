/*
 * Acts as Revit's host for the SmartTags command: reads the .addin manifest, loads the named
 * assembly, creates the command class and runs Execute on a small in-memory host model with one
 * linked model. It then lists each IndependentTag in the active view and resolves what it tags, in
 * the host or in the link.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace FenroRo.Examples
{
    public static class SmartTagsRun
    {
        /// <summary>Does Revit's part for the SmartTags command: reads its .addin manifest (default: beside this program),
        /// loads the assembly, makes the command by its class name and runs it on a small model; prints the tags made.</summary>
        public static int Run(string[] args)
        {
            // A relative argument resolves against the current directory, and the manifest's
            // folder is then the base for its Assembly path.
            var manifest = Path.GetFullPath(args.FirstOrDefault() ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Infra.Revit.SmartTags.addin"));
            var addIn = XDocument.Load(manifest).Root.Element("AddIn");
            var assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifest), addIn.Element("Assembly").Value));
            // GetType with true throws on an unknown class name; CreateInstance with true also
            // accepts a non-public parameterless constructor.
            var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(addIn.Element("FullClassName").Value, true), true);
            Console.WriteLine("command \"" + addIn.Element("Text").Value + "\": " + command.GetType().FullName + " from " + assembly.Location);

            // Model: one linked beam at y=10, two host beams crossing at (5,0,3), a column at the
            // origin and a wall at y=-5. The link has no transform, so it sits at the host origin.
            var linked = new Document("Linked structure");
            Add(linked, BuiltInCategory.OST_StructuralFraming, new XYZ(0, 10, 3), new XYZ(10, 10, 3));
            var doc = new Document("Host", "C:/Models/Host.rvt");
            doc.ActiveView = new View(doc, "{3D}");
            Add(doc, BuiltInCategory.OST_StructuralFraming, new XYZ(0, 0, 3), new XYZ(10, 0, 3));
            Add(doc, BuiltInCategory.OST_StructuralFraming, new XYZ(5, -5, 3), new XYZ(5, 5, 3));
            new Element(doc, BuiltInCategory.OST_StructuralColumns) { Location = new LocationPoint(new XYZ(0, 0, 0)) };
            Add(doc, BuiltInCategory.OST_Walls, new XYZ(0, -5, 0), new XYZ(10, -5, 0));
            new RevitLinkInstance(doc, linked);

            var message = "";
            var result = command.Execute(new ExternalCommandData { Application = new UIApplication { ActiveUIDocument = new UIDocument(doc) } }, ref message, new ElementSet());
            Console.WriteLine("result: " + result);
            foreach (var tag in new FilteredElementCollector(doc, doc.ActiveView.Id).OfClass(typeof(IndependentTag)).Cast<IndependentTag>())
            {
                // Single throws unless the tag holds exactly one reference.
                var tagged = tag.GetTaggedReferences().Single();
                // An invalid LinkedElementId means ElementId is a host element; otherwise
                // ElementId is the link instance, and LinkedElementId names the element in its
                // document.
                var element = tagged.LinkedElementId == ElementId.InvalidElementId
                    ? doc.GetElement(tagged.ElementId)
                    : ((RevitLinkInstance)doc.GetElement(tagged.ElementId)).GetLinkDocument().GetElement(tagged.LinkedElementId);
                Console.WriteLine("tag " + tag.Id + " on " + element.Category.Name + " " + element.Id + " of " + element.Document.Title + " at " + tag.TagHeadPosition);
            }
            return 0;
        }

        private static void Add(Document doc, BuiltInCategory category, XYZ start, XYZ end)
        {
            new Element(doc, category) { Location = new LocationCurve(Line.CreateBound(start, end)) };
        }
    }
}
