/*
 * Code-behind for a user control that lists host types from a RebarHostTypesConfig in listBox.
 * Picking an item splits it into two child views: its host type info and its config info. On load
 * the list selects the first item, or the preselected type if one was given.
 */
using TelreLin.Revit.ReinforcementTools.RebarHost;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Interaction logic for LinkElementData.xaml
    /// </summary>
    public partial class LinkElementData : UserControl
    {
        public RebarHostTypesConfig ConfigVM { get; set; }
        public RebarHostAndConfigInfoVM SelectedType { get; set; }

        public LinkElementData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the XAML is built before the config
        /// becomes the DataContext that feeds listBox.
        /// </summary>
        public LinkElementData(RebarHostTypesConfig configVM, RebarHostAndConfigInfoVM selectedType = null) : this()
        {
            SelectedType = selectedType;
            ConfigVM = configVM;
            this.DataContext = ConfigVM;
        }


        /// <summary>
        /// Fires for selection events bubbling up from any selector inside; the e.Source check
        /// keeps only events from a ListBox.
        /// </summary>
        private void OnTreeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (e.Source is ListBox)
                {
                    // Items that are not RebarHostAndConfigInfoVM, or a cleared selection, leave
                    // both detail views as they were.
                    if (listBox.SelectedItem is RebarHostAndConfigInfoVM vmHost)
                    {
                        HostTypeInformation.DataContext = vmHost.RebartHostTypeInfo;
                        RebarConfigInfo.DataContext = vmHost.ConfigInfo;
                    }
                }
            }
            catch { }
        }

        private  void OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //При первой загрузки выбрать первый элемент вконфигурационном файле
                listBox.SelectedIndex = 0;
                // The first item is selected before the preselected type is applied, so if
                // SelectedType is not in the list, the first item is still shown.
                if(SelectedType != null)
                {
                    listBox.SelectedItem = SelectedType;
                }
            }
            catch { }
        }
    }
}
