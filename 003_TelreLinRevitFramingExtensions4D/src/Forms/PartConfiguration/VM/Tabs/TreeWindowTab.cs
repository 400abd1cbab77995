/*
 * Plain tree tab whose caption and TAG come from the caller; it has no images and no add or remove
 * actions.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;

        }
    }
}
