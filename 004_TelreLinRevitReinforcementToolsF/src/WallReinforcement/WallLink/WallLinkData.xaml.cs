/*
 * User control that lists host types in ElementsListBox and shows the selected type's host info
 * and layer rows. When it loads it selects the first item, or SelectedType when one is given. Each
 * later selection in the list rebinds SelectedWallTypeInfo and LayerDetailsDataGrid to that item.
 * A combo box whose DataContext is a HostObjectLayerConfigVM and whose selected item is a
 * DisplayModel makes the control raise ConfigurationSelected, carrying the model's Name, to its
 * ancestors.
 */
using TelreLin.Common.Model;
using TelreLin.Revit.ReinforcementTools.Events;
using TelreLin.Revit.ReinforcementTools.RebarHost;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using System;
using TelreLin.Revit.ReinforcementTools.ReinforcementParameters.ViewModelHybrid;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// Interaction logic for WallLinkData.xaml
    /// </summary>
    public partial class WallLinkData : System.Windows.Controls.UserControl
    {
        public HostObjectAttrbutesAndLayerInfo SelectedType { get; set; }

        /// <summary>
        /// Bubble routing lets any ancestor, such as the hosting window, handle the event without a
        /// direct reference to this control.
        /// </summary>
        public static readonly System.Windows.RoutedEvent ConfigurationSelectedEvent =
            System.Windows.EventManager.RegisterRoutedEvent(
                "ConfigurationSelected",
                System.Windows.RoutingStrategy.Bubble,
                typeof(ConfigurationSelectedEventHandler),
                typeof(WallLinkData)
            );

        public ReinforcementHostTypesConfig ConfigVm { get; set; }
        /// <summary>
        /// The CLR event wrapper lets handlers be attached with += or in XAML; they are stored in
        /// the routed event system rather than in a delegate field.
        /// </summary>
        public event ConfigurationSelectedEventHandler ConfigurationSelected
        {
            add => AddHandler(ConfigurationSelectedEvent, value);
            remove => RemoveHandler(ConfigurationSelectedEvent, value);
        }

        public WallLinkData()
        {
            InitializeComponent();
        }

        public WallLinkData(ReinforcementHostTypesConfig config, HostObjectAttrbutesAndLayerInfo selectedType = null) : this()
        {
            ConfigVm = config;
            this.DataContext = ConfigVm;
            SelectedType = selectedType;
        }


        private void OnTreeSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                // SelectionChanged bubbles, so changes from nested selectors such as the layer
                // data grid also reach this handler; checking the source limits the rebinding to
                // list box selections.
                if (e.Source is System.Windows.Controls.ListBox)
                {
                    var selectedInfo = ElementsListBox.SelectedItem as HostObjectAttrbutesAndLayerInfo;
                    // A cleared selection, or an item of another type, leaves the detail panels
                    // showing the previous type.
                    if (selectedInfo != null)
                    {
                        this.SelectedWallTypeInfo.DataContext = selectedInfo.ReinforcementHostTypeInfo;
                        LayerDetailsDataGrid.ItemsSource = selectedInfo.LayerInfo;
                    }
                }
            }
            catch { }
        }

        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Index 0 is selected first so the first type is shown when SelectedType is null.
                ElementsListBox.SelectedIndex = 0;
                if (SelectedType != null)
                {
                    ElementsListBox.SelectedItem = SelectedType;
                }
            }
            catch { }
        }



        private void HandleConfigurationSelection(object sender, EventArgs eventArgs)
        {
            // Senders that are not a combo box with the expected DataContext and selected item are
            // ignored, so a cleared combo selection raises no event.
            if (sender is System.Windows.Controls.ComboBox combo && combo.DataContext is HostObjectLayerConfigVM vm
                && combo.SelectedItem is DisplayModel selectedModel)
            {
                // Create a custom routed event args containing the new config name
                var args = new RebarConfigurationSelectedEventArgs(
                    ConfigurationSelectedEvent,
                    this,
                    selectedModel.Name
                );

                // Raise the event
                RaiseEvent(args);
            }
        }
    }
}
