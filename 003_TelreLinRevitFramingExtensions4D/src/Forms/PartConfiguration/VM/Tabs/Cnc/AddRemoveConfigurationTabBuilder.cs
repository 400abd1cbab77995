/*
 * Builds a TreeViewTabProviderWithAddRemove from values gathered by chained setters. Each setter
 * stores one value and returns the same builder. Build passes the stored add and remove actions to
 * the tab's constructor, then copies the stored tag, caption, image and data onto the new tab. The
 * order of the setters does not matter. Values never set stay null, except the inner image, which
 * starts as a CNC image path.
 */
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Wpf.Extensions.EventsHandlers.WeakAction;
using Ac.Mui;

namespace TelreLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        /// <summary>
        /// Default inner image, kept unless SetTabInnerImage is called; passing null to that setter
        /// replaces it with null.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/TelreLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        /// <summary>
        /// Entry point for a chain such as
        /// InitNew().SetTagName(t).SetDisplayName(d).SetDataContext(x).Build().
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new tab, so one builder can produce several tabs, and all of them
        /// get the same _dataContext reference as Data. The actions go through the constructor
        /// because the base class takes them only there.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            TreeViewTabProviderWithAddRemove newTab = new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction);
            newTab.TAG = _tagName;
            newTab.DisplayName = _displayName;
            newTab.TabInnerImage = _tabInnerImage;
            newTab.TabOutterImageVisible = _tabOutterImageVisible;
            newTab.GroupBoxDisplayName = _groupBoxDisplayName;
            newTab.Data = _dataContext;
            return newTab;
        }
    }   
}
