/*
 * Supplies the lists of element types a user can pick for the selected category, as a WPF
 * multi-value converter that can be written inline in XAML. Convert reads the category from the
 * first bound value. Depending on the global tool type, it filters cached types either to
 * work-plane or curve-based families or to point-based ones, and each list starts with a "None"
 * entry. GetDetailPlacementType separately maps a type's family placement to a detail placement
 * kind.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TelreLin.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using TelreLin.ElementUtils;
using Ac.Mui;
using Autodesk.Revit.DB;


namespace  TelreLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    using System.Windows.Data;
    using System.Windows.Markup;

    public class StaticSmartDetailsCacheConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any exception, such as an empty values array or a null first value, is swallowed,
            // and the binding gets null.
            try
            {
                SelectCategory selectedCategory;

                // Enum.TryParse also accepts numeric text, so "2" yields the member with value 2
                // even when it is not a defined name. An unparsable string falls through to the
                // null return.
                if (Enum.TryParse(values[0].ToString(), out selectedCategory))
                {
                    if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
                        return GetValidTypes(selectedCategory);
                    return GetPointBasedTypes(selectedCategory);
                }
            }
            catch
            {
                // ignored
            }

            return null;
        }

        private List<ElementAndIdAndName> GetValidTypes(
            SelectCategory selectedCategory)
        {
            var elementsByCategory = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc,
                selectedCategory.ToBuiltinCategories(), true);

            // The None entry has a null element and InvalidElementId. It is added first, so the
            // list is never empty and always offers a way to clear the choice.
            var collection = new List<ElementAndIdAndName>
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
            };

            // Elements that are not FamilySymbols, or that have no family, make both comparisons
            // null, so they are excluded.
            Func<ElementAndIdAndName, bool> classificationSelector =
                fs => (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased ||
                      (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.CurveBased;


            collection.AddRange(elementsByCategory.Where(classificationSelector));
                
            
            return collection;
        }

        private List<ElementAndIdAndName> GetPointBasedTypes(
            SelectCategory selectedCategory)
        {
            var elementsByCategory = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc,
                selectedCategory.ToBuiltinCategories(), true);

            Func<ElementAndIdAndName, bool> classificationSelector =
                fs => (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.WorkPlaneBased;


            // The category checks run in sequence and each one replaces the selector. If a
            // category matched both checks, the fitting rule would win, and only the final
            // selector reaches Where.
            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                classificationSelector = fs => true;
            }

            // Fittings need a one-level-based family whose part type is on the supported fitting
            // list, so work-plane families are rejected for fitting categories.
            if (selectedCategory.IsFitting())
            {
                classificationSelector = fs =>
                    (fs.Elem as FamilySymbol)?.Family?.FamilyPlacementType == FamilyPlacementType.OneLevelBased &&
                    SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType(fs.Elem as FamilySymbol));
            }


            var collection = new List<ElementAndIdAndName>
            {
                new ElementAndIdAndName(null, ElementId.InvalidElementId, Localization.GetString("cNone"))
            };
            
            collection.AddRange(elementsByCategory.Where(classificationSelector));
                
            
            return collection;
        }

        /// <summary>
        /// For example, a curve-based family symbol gives LineBased, a work-plane one gives
        /// PointBased, and a one-level family, a non-family ElementType or null gives Undefined.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(ElementType fs)
        {
            var placementType = (fs as FamilySymbol)?.Family?.FamilyPlacementType;

            if (placementType == FamilyPlacementType.CurveBased)
            {
                return DetailPlacementType.LineBased;
            }

            if (placementType == FamilyPlacementType.WorkPlaneBased)
            {
                return DetailPlacementType.PointBased;
            }

            return DetailPlacementType.Undefined;
        }

        /// <summary>
        /// Conversion is one-way, so no value is mapped back to the binding sources.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }

        /// <summary>
        /// Returning this instance lets XAML use the converter directly as a markup extension,
        /// without declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }


}
