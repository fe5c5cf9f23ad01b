using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.Revit.DB;
using FenroRo.Revit.FramingExtensions4D.ExternalTool.SmartTags3D;

namespace FenroRo.Revit.SmartTags
{
    /// <summary>Tags elements of the host document and of the linked models in views.</summary>
    internal class TagManager
    {
        /// <summary>How far a magic tag head steps up from a point that another one took.</summary>
        private static readonly XYZ MagicStep = new XYZ(0, 0, 1);

        private readonly Document _doc;
        private readonly View _view;

        /// <summary>
        /// _view is the fallback for entries whose View is null.
        /// </summary>
        public TagManager(Document doc, View view)
        {
            _doc = doc;
            _view = view;
        }

        /// <summary>Puts one tag on each element of each entry, in the entry's view (else the manager's); the ids of the tags made.</summary>
        public Task<List<ElementId>> TaggingAsync(Dictionary<string, SmartTags_3D_for_all_elements.ElementsToTag> elementsToTag)
        {
            // Revit's API runs on Revit's thread only: the tagging runs here and the task comes back done.
            var ids = new List<ElementId>();
            // Heads taken by magic tags in this call, across all entries; tags without magic
            // neither check nor add here.
            var magicHeads = new List<XYZ>();
            foreach (var toTag in elementsToTag.Values)
            {
                var config = toTag.TagConfig;
                var orientation = config.Vertical ? TagOrientation.Vertical : TagOrientation.Horizontal;
                // Linked elements are skipped unless the entry's config asks to tag them.
                foreach (var element in toTag.ElementsComb.Where(e => e.Link == null || config.TagLinkedElements))
                {
                    var head = GetLocation(element.Element);
                    // A linked element's location is in the link's coordinates; the total
                    // transform brings it into the host.
                    if (element.Link != null) head = element.Link.GetTotalTransform().OfPoint(head);
                    // A magic head climbs by MagicStep past every earlier magic head almost at the
                    // same point: three at z end at z, z+1, z+2.
                    if (config.UseMagic)
                    {
                        while (magicHeads.Any(h => h.IsAlmostEqualTo(head))) head += MagicStep;
                        magicHeads.Add(head);
                    }
                    // The entry's view wins over the manager's; a failing create throws and ends
                    // the whole loop.
                    var tag = IndependentTag.Create(_doc, (toTag.View ?? _view).Id, element.GetReference(), config.AddLeader, TagMode.TM_ADDBY_CATEGORY, orientation, head);
                    ids.Add(tag.Id);
                }
            }
            return Task.FromResult(ids);
        }

        /// <summary>Where the element is: its point, or the middle of its curve.</summary>
        private static XYZ GetLocation(Element element)
        {
            switch (element.Location)
            {
                case LocationPoint point:
                    return point.Point;
                case LocationCurve curve:
                    // A curve element is tagged at its middle: 0.5 normalized.
                    return curve.Curve.Evaluate(0.5, true);
                default:
                    // Any other location, or none, throws and stops the tagging of all remaining
                    // elements.
                    throw new InvalidOperationException("Element " + element.Id + " has no location to tag.");
            }
        }
    }
}
