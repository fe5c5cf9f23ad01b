using FenroRo.ElementUtils;
using FenroRo.Revit.Extentions;
using FenroRo.Revit.FramingDimensioning;
using FenroRo.Revit.FramingExtensions4D.Classes;
using FenroRo.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using FenroRo.Revit.FramingExtensions4D.UI.Tagging;
using FenroRo.Revit.SmartTags;
using FenroRo.Wpf;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using FenroRo.Wpf.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Structure;
#if (REVIT2024 || REVIT2025)
using Document = Autodesk.Revit.DB.Document;
using View = Autodesk.Revit.DB.View;
#endif

namespace FenroRo.Revit.FramingExtensions4D.ExternalTool.SmartTags3D
{
    [Transaction(TransactionMode.Manual)]
    [RevitCommandId(Guid = "92576a35-d6ee-408c-ae1e-a7eb6b1f8b65", Name = "Автоматически магочки")]
    internal class SmartTags_3D_for_all_elements : IExternalCommand
    {
        internal class ElementsToTag
        {
            public View View { get; set; }

            public List<ElementOrLinkedElement> ElementsComb { get; set; }

            public TaggingConfiguration TagConfig { get; set; }
        }

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var doc = commandData.Application.ActiveUIDocument.Document;
            var view = doc.ActiveView;

            // The magic applies only to structural columns and structural framing.
            var builtInCategories = new List<BuiltInCategory>()
            {
                BuiltInCategory.OST_StructuralFraming, //magic
                BuiltInCategory.OST_StructuralColumns, //magic
                BuiltInCategory.OST_Walls, //no magic
                BuiltInCategory.OST_Floors, //no magic
                BuiltInCategory.OST_GenericModel, //no magic
                BuiltInCategory.OST_Doors, //no magic
                BuiltInCategory.OST_Windows, //no magic
                BuiltInCategory.OST_StructuralTruss, //no magic
                BuiltInCategory.OST_MechanicalEquipment, //no magic
                BuiltInCategory.OST_MechanicalEquipmentSet, //no magic
                BuiltInCategory.OST_RebarCage,//no magic
                BuiltInCategory.OST_Rebar,//no magic
                BuiltInCategory.OST_CeilingOpening,//no magic
                BuiltInCategory.OST_Casework,//no magic
            };
            try
            {
                using var transaction = new Transaction(doc, "SmartTags 3D");
                transaction.Start();
                var taggedElems = view.GetTaggedIds<IndependentTag>();
                foreach (var taggedElem in taggedElems)
                {
                    doc.Delete(taggedElem);
                }

                var categoryElementsCombDictionary = new Dictionary<string, ElementsToTag>();
                foreach (var builtInCategory in builtInCategories)
                {
                    var elemCollector = view.GetElems(builtInCategory);
                    var elemCollectorL = view.GetLinkedElems(builtInCategory);
                    var elems = elemCollector.Select(e => new ElementOrLinkedElement(doc, e.Id));
                    var elemsL = elemCollectorL.Select(e => new ElementOrLinkedElement(doc.GetLink(e.Pair.Document.Value.Title), e.Pair.LinkId));
                    var elementsComb = elems.Concat(elemsL).ToList();
                    var docInfo = (doc.PathName, builtInCategory.GetName()).GetDeterministicStableHashCode().ToString();
                    Dictionary<string, object> advOptionsDict = doc.GetEntity<List<string>>(docInfo).ToDictionary(e => e.Split(';')[0], v => v.Split(';')[1] as object);
                    var isMagic = isMagicCat(builtInCategory);
                    var taggingConfigurationSelected = new TaggingConfiguration(
                        "универсальная",
                      builtInCategory,
                      isMagic,
                      true,
                      false,
                      false
                     )
                    {
                        CategoryName = builtInCategory.GetName()
                    };
                    if (advOptionsDict.Count > 0)
                        taggingConfigurationSelected.AdvancedOptions = advOptionsDict;
                    categoryElementsCombDictionary[docInfo] = new ElementsToTag { View = view, ElementsComb = elementsComb, TagConfig = taggingConfigurationSelected };
                }
                var tm = new TagManager(doc, view);
                var idsTag = tm.TaggingAsync(categoryElementsCombDictionary).GetAwaiter().GetResult();
                transaction.Commit();
                if (idsTag.Count == 0) TaskDialog.Show("SmartTags", "close and reopen the view");
            }
            catch (Exception e)
            {
                TaskDialog.Show(LC.L["Сообщение"], e.Message);
            }

            return Result.Succeeded;

            bool isMagicCat(BuiltInCategory cat) => cat == BuiltInCategory.OST_StructuralColumns ||
                                                              cat == BuiltInCategory.OST_StructuralFraming
            ;
        }
    }
}
