/*
 * Supplies the family types a user can pick for a selected category through a XAML multi-binding.
 * Convert parses the category from the first bound value, then filters that category's cached
 * elements either by work-plane or curve placement or by point-based rules, depending on the
 * global tool type; each list starts with a None entry.
 */
using Ac.Mui;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using FenroRo.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using FenroRo.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using FenroRo.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using FenroRo.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using FenroRo.ElementUtils;

namespace FenroRo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any exception, such as an empty values array or a null first value, is swallowed and
            // gives null, as does text that TryParse rejects.
            try
            {
                if (Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory))
                {
                    // Smart details mode allows curve-based types too; otherwise the point-based
                    // rules apply.
                    if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
                    {
                        return GetValidTypes(selectedCategory);
                    }

                    return GetPointBasedTypes(selectedCategory);
                }
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Example: cached curve-based, work-plane based and one-level-based symbols give None plus
        /// the first two, in cache order.
        /// </summary>
        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            List<ElementAndIdAndName> list = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            List<ElementAndIdAndName> result = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone")) };
            result.AddRange(list.Where((ElementAndIdAndName fs) =>
            {
                // The property patterns fail instead of throwing when Elem is not a FamilySymbol
                // or Family is null, so those entries are dropped.
                if (!(fs.Elem is FamilySymbol { Family.FamilyPlacementType: FamilyPlacementType.WorkPlaneBased }))
                {
                    return fs.Elem is FamilySymbol { Family.FamilyPlacementType: FamilyPlacementType.CurveBased };
                }

                return true;
            }));
            return result;
        }

        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            List<ElementAndIdAndName> list = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            Func<ElementAndIdAndName, bool> filterFunc = (ElementAndIdAndName fs) => fs.Elem is FamilySymbol symbol && symbol.Family.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased;
            // Fabrication ductwork keeps every cached element, FamilySymbol or not.
            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                filterFunc = (ElementAndIdAndName fs) => true;
            }

            // Checked last, so for a fitting category it overrides the earlier filters: only
            // one-level-based symbols whose part type SmartDetailSupportedCategories accepts.
            if (selectedCategory.IsFitting())
            {
                filterFunc = (ElementAndIdAndName fs) => fs.Elem is FamilySymbol symbol && symbol.Family.FamilyPlacementType == FamilyPlacementType.OneLevelBased && SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType(fs.Elem as FamilySymbol));
            }

            List<ElementAndIdAndName> result = new List<ElementAndIdAndName>() { new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone")) };
            result.AddRange(list.Where(filterFunc));
            return result;
        }

        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
            // Null-conditional access yields null for a non-FamilySymbol, a null input or a null
            // Family; null matches neither comparison, so those, like other placement types, give
            // Undefined.
            FamilyPlacementType? familyPlacementType = (fs as FamilySymbol)?.Family?.FamilyPlacementType;
            if (familyPlacementType == FamilyPlacementType.CurveBased)
            {
                return DetailPlacementType.LineBased;
            }
            else if (familyPlacementType == FamilyPlacementType.WorkPlaneBased)
            {
                return DetailPlacementType.PointBased;
            }

            return DetailPlacementType.Undefined;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning itself lets XAML use the converter inline as a markup extension, without a
        /// resource declaration.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
