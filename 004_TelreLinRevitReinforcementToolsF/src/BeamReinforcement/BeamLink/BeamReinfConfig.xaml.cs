/*
 * A user control that turns the choice in its configuration combo box into a bubbling
 * ConfigurationSelected routed event carrying the chosen item's name. Because the event is
 * WallLinkData's own, one handler on a parent element catches it from either control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TelreLin.Common.Model;
using TelreLin.Revit.ReinforcementTools.Events;
using TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink;

namespace TelreLin.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// The configuration linked to a beam type; picking one raises ConfigurationSelected, the same
    /// bubbling event as WallLinkData's.
    /// </summary>
    public partial class BeamReinfConfig : UserControl
    {
        /// <summary>
        /// AddOwner reuses the same RoutedEvent rather than registering a new one, so handlers see
        /// one event identity.
        /// </summary>
        public static readonly RoutedEvent ConfigurationSelectedEvent = WallLinkData.ConfigurationSelectedEvent.AddOwner(typeof(BeamReinfConfig));

        public event ConfigurationSelectedEventHandler ConfigurationSelected
        {
            add => AddHandler(ConfigurationSelectedEvent, value);
            remove => RemoveHandler(ConfigurationSelectedEvent, value);
        }

        public BeamReinfConfig()
        {
            InitializeComponent();
        }

        private void HandleConfigurationSelection(object sender, EventArgs eventArgs)
        {
            // A cleared selection (null) or an item that is not a DisplayModel raises nothing.
            if (ConfigurationComboBox.SelectedItem is DisplayModel selectedModel)
            {
                RaiseEvent(new RebarConfigurationSelectedEventArgs(ConfigurationSelectedEvent, this, selectedModel.Name));
            }
        }
    }
}
