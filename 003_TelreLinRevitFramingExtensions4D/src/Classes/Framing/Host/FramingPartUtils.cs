/*
 * Finds which compound-structure layer of a framing host's parent host a part belongs to. The
 * one-argument overload casts the host's direct frame host to Part and delegates, binding every
 * parent-host layer to that single part using the host's BottomToTop setting.
 */
namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Host
{
    using Autodesk.Revit.DB;
    using TelreLin.CompoundStructureExtensions.Classes;
    using TelreLin.CompoundStructureExtensions.Utilities;
    using TelreLin.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
    using System.Collections.Generic;
    using System.Linq;

    public static class FramingPartUtils
    {
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost)
        {
            // The cast sits outside the try, so a non-Part direct host throws here.
            return GetPartLayer(frameHost, (Part)frameHost.DirectFrameHost);
        }
        public static CompoundStructureLayerInfo GetPartLayer(FramingHost frameHost, Part part)
        {
            try
            {
                var boundLayers = HostObjectProfileUtilities.BindLayersWithParts(HostObjectProfileUtilities.GetAllLayers(frameHost.ParentHost),
                                                                       new List<Part> { part },
                                                                       frameHost.Fv.BottomToTop);

                if (boundLayers != null && boundLayers.Any())
                {
                    // Picks the first layer whose bound-part collection is non-empty.
                    return boundLayers.Find(x => x.Item2.Any()).Item1;
                }
            }
            catch { }
            // Reached when binding returns nothing or throws.
            return null;
        }
    }
}
