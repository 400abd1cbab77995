/*
 * Picks the family symbol for a custom join item, wrapped with its dimension data and sized by
 * either the connecting layer width or the core layer width, depending on the item's rotation
 * settings.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using TelreLin.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using TelreLin.Utilities;
using Autodesk.Revit.DB;
using IFamilySymbolAndDimensionDataProvider = TelreLin.Revit.FramingExtensions4D.Classes.Framing.CustomJoins.IFamilySymbolAndDimensionDataProvider;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            //Joiner has connecting layers and it has rotated position of depth defined by joining, take depth from joining
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The current flag is saved so the override below leaves the shared type
                // definition unchanged for later callers.
                var defineByExternal = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                //set type definition to depth joining
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                // A rotated automatic-depth item with a 0.05 connecting width gets a symbol sized
                // from 0.05, not from the core width.
                var symbol = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = defineByExternal;
                return symbol;


            }

            // Used when the item isn't rotated, isn't positioned by joining, or its connecting
            // width counts as zero.
            return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
        }
    }
}
