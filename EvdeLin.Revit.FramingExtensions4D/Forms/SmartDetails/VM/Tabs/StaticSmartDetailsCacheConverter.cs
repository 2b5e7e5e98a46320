/*
 * Converts a bound category name into the list of element types offered for a detail. Convert
 * parses values[0] into SelectCategory and then checks the global tool mode. It uses
 * GetValidTypes, which keeps work-plane and curve-based families, or GetPointBasedTypes, which
 * applies per-category filters. Both lists begin with a "none" entry whose id is InvalidElementId.
 * Any exception makes Convert return null, and ConvertBack also returns null, so the binding only
 * works one way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using EvdeLin.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Autodesk.Revit.DB;
using PartTypeUtils = EvdeLin.ElementUtils.PartTypeUtils;
using ElementId = Autodesk.Revit.DB.ElementId;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // If values is empty or values[0] is null, this throws. The catch below turns that
                // into a null result.
                var selectedCategory = values[0].ToString();
                // Enum.TryParse accepts member names, matched case-sensitively, and numeric
                // strings. For example, "FabricationDuctwork" maps to that member.
                if (!Enum.TryParse(selectedCategory, out SelectCategory selectedCat)) return null;
                
                // In SmartDetails mode show point- and line-based types, else point-based only
                if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
                    return GetValidTypes(selectedCat);
                else
                    return GetPointBasedTypes(selectedCat);
            }
            catch
            {
                // ignored
            }

            return null;
        }

        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            var typesNonFiltered = SmartDetailsCacheController.GetNonFilteredElementsByCategory(
                DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);

            // The placeholder always sits at index 0, ahead of every filtered type.
            var elementAndIdAndNames = new List<ElementAndIdAndName>
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone"))
            };

            // The property patterns reject entries that are not FamilySymbol and entries whose
            // Family is null. Types of any other placement, such as OneLevelBased, are dropped.
            elementAndIdAndNames.AddRange(typesNonFiltered.Where(fs =>
                (fs.Elem is FamilySymbol {Family.FamilyPlacementType: FamilyPlacementType.WorkPlaneBased} ||
                 fs.Elem is FamilySymbol {Family.FamilyPlacementType: FamilyPlacementType.CurveBased})));

            return elementAndIdAndNames;
        }

        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            var typesNonFiltered = SmartDetailsCacheController.GetNonFilteredElementsByCategory(
                DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);

            // The default filter keeps work-plane-based family symbols only.
            Func<ElementAndIdAndName, bool> filter =
                fs => fs.Elem is FamilySymbol {Family.FamilyPlacementType: FamilyPlacementType.WorkPlaneBased};

            // Fabrication Ductwork specific filtering - show ALL fabrication items
            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                // This also keeps entries that are not FamilySymbol.
                filter = _ => true; // Show all fabrication Ductwork items
            }

            // For Fittings, filter by fitting part type using SmartDetailSupportedCategories
            if (selectedCategory.IsFitting())
            {
                // This check runs last, so for a fitting category it replaces any earlier filter.
                // A symbol with a null Family throws during AddRange, and Convert then returns
                // null.
                filter = fs => fs.Elem is FamilySymbol symbol && 
                              symbol.Family.FamilyPlacementType == FamilyPlacementType.OneLevelBased &&
                              SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType(symbol));
            }

            var elementAndIdAndNames = new List<ElementAndIdAndName>
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone"))
            };
            elementAndIdAndNames.AddRange(typesNonFiltered.Where(filter));

            return elementAndIdAndNames;
        }

        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
            var fSym = fs as FamilySymbol;
            // Anything that is not a FamilySymbol, or has a null Family, yields null and falls
            // through to Undefined, as does OneLevelBased.
            switch (fSym?.Family?.FamilyPlacementType)
            {
                case FamilyPlacementType.WorkPlaneBased:
                    return DetailPlacementType.PointBased;
                case FamilyPlacementType.CurveBased:
                    return DetailPlacementType.LineBased;
                default:
                    return DetailPlacementType.Undefined;
            }
        }

        /// <summary>
        /// Edits made in the target are never written back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning this instance lets XAML use the converter inline, without declaring it as a
        /// resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
