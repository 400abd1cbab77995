/*
 * Builds and wires the beam reinforcement tool window: Show stores the instance and document in
 * static fields, then its setup callback adds the section-shape buttons, the save handler and the
 * host link panel. Checking a shape button filters the configuration manager to that shape and
 * records the shape name as analytics owner info. The link panel is shown or hidden by the link
 * button, and picking a link configuration selects the matching entry in the configuration combo
 * box. A settings event re-checks the shape button that matches the linked host's type, and saving
 * persists the link panel's configuration inside a transaction run through the modeless executor.
 * Every static handler reads _shower, so Show must run before any of them fire.
 */
using System;
using System.Linq;
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TelreLin.CommonControls.UI.TreeConfiguration;
using TelreLin.CommonControls.UI.TreeConfiguration.Classes;
using TelreLin.Revit.ReinforcementTools.ConfigUtilities;
using TelreLin.Revit.ReinforcementTools.ReinforcementParameters.Model.Beam;
using TelreLin.Revit.ReinforcementTools.Services.CMD.BeamReinforcement;
using TelreLin.Revit.ReinforcementTools.View.Beamm;
using System.Windows.Controls;
using TelreLin.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;
using TelreLin.Revit.FramingExtensions4D.Forms.HostLink;
using TelreLin.Revit.ReinforcementTools.RebarHost;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel;
using TelreLin.Revit.ReinforcementTools;
using TelreLin.ElementUtils;
using System.Windows.Data;
using TelreLin.Wpf.Extensions.Converters;
using TelreLin.Revit.ReinforcementTools.Forms.BeamReinforcement;

namespace TelreLin.Revit.ReinforcementTools.View.Beam
{
    public class BeamReinforcementView : TMainWindow2Shower<BeamReinforcementViewVm>

    {
        /// <summary>
        /// Passes a fixed identifier string to the base shower and installs the beam configuration
        /// manager, which the shape handlers later cast back to
        /// BeamReinforcementConfigurationManager to call SetFilter.
        /// </summary>
        public BeamReinforcementView() : base("BA74629B-F901-476B-B065-6F3F1379CCF9")
        {
            ConfigManager = new BeamReinforcementConfigurationManager();
        }

        /// <summary>
        /// Set by Show and read by every static handler; a later Show replaces it, so the handlers
        /// act on the most recently shown window.
        /// </summary>
        private static TMainWindow2Shower<BeamReinforcementViewVm> _shower;
        /// <summary>
        /// Document of the UIDocument passed to the most recent Show call.
        /// </summary>
        private static Document _doc;

        /// <summary>
        /// Shows the tool's window for the document, with the section buttons, the link panel and
        /// the save button joined in; the rectangular section is chosen first.
        /// </summary>
        public void Show(UIDocument uiDoc)
        {
            // Assigned before the setup callback runs, because AddLinkElementControls and the
            // button handlers reach the form only through _shower.
            _shower = this;
            _doc = uiDoc.Document;
            Show(() =>
            {
                var sectionConfig = new BeamSectionConfig();
                sectionConfig.RectButton.Checked += RectButtonChecked;
                sectionConfig.LRightButton.Checked += LRightButtonChecked;
                sectionConfig.TInvertButton.Checked += TInvertButtonChecked;
                Form.FirstRowDockPlaceholder.Children.Add(sectionConfig);
                Form.SaveButton.Click += SaveButton_Click;
                AddLinkElementControls(uiDoc);
                // Checking RectButton after its handler is attached fires RectButtonChecked, so
                // the first filter applied is Rect.
                sectionConfig.RectButton.IsChecked = true;
            });
        }

        /// <summary>
        /// Filters configurations to the rectangular shape and stores its name as owner info; the
        /// LRight and TInvertSym handlers below follow the same pattern for their shapes.
        /// </summary>
        static void RectButtonChecked(object sender, RoutedEventArgs e)
        {
            (_shower.ConfigManager as BeamReinforcementConfigurationManager).SetFilter(Enums.SectionShape.Rect);

            TelreLin.DataAnalytics.GoogleAnalytics.Ga4TrackerHelper.OwnerInfo = Enums.SectionShape.Rect.ToString();
        }

        static void LRightButtonChecked(object sender, RoutedEventArgs e)
        {
            (_shower.ConfigManager as BeamReinforcementConfigurationManager).SetFilter(Enums.SectionShape.LRight);

            TelreLin.DataAnalytics.GoogleAnalytics.Ga4TrackerHelper.OwnerInfo = Enums.SectionShape.LRight.ToString();
        }


        static void TInvertButtonChecked(object sender, RoutedEventArgs e)
        {
            (_shower.ConfigManager as BeamReinforcementConfigurationManager).SetFilter(Enums.SectionShape.TInvertSym);

            TelreLin.DataAnalytics.GoogleAnalytics.Ga4TrackerHelper.OwnerInfo = Enums.SectionShape.TInvertSym.ToString();
        }



        /// <summary>
        /// Collects link info for beam hosts, preselects the configuration matching the first
        /// selected element, and places the link button and link panel into the form.
        /// </summary>
        static void AddLinkElementControls(UIDocument uiDoc)
        {
            RebarHostTypesConfig hostConfig = RebarHostTypesConfig.GetAllLinkInfo(uiDoc.Document,
                Autodesk.Revit.DB.Structure.StructuralType.Beam);

            var selectedElems = SelectionUtils.GetElementsFromSelection(uiDoc);

            RebarHostAndConfigInfoVM linkTypeVM = null;

            // Only the first selected element is looked up; with an empty selection or a first
            // element that is not a FamilyInstance, linkTypeVM stays null and LinkElementData gets
            // no preselected host.
            if (selectedElems.Count > 0)
                if (selectedElems[0] is FamilyInstance fmi)
                    linkTypeVM = hostConfig.FindInConfig(fmi);

            var hostLinkButton = new HostLinkButton(Ac.Mui.Localization.GetString("labelLinkBeam", "Link Beam"));

            var linkData = new LinkElementData(hostConfig, linkTypeVM);
            linkData.RebarConfigInfo.ConfigurationSelected += HandleLinkBeamConfigurationChanged;

            // Ties the panel's Visibility to the link button's IsExpanded through
            // BoolToVisibleOrHidden, so expanding or collapsing the button shows or hides the
            // panel.
            var binding = new System.Windows.Data.Binding("IsExpanded")
            {
                Source = hostLinkButton,
                Converter = new BoolToVisibleOrHidden(),
            };

            linkData.SetBinding(UIElement.VisibilityProperty, binding);

            _shower.Form.gridForCustomControlsAfterMenu.Children.Add(hostLinkButton);
            // The second row is reset to a single column holding the panel; SaveButton_Click and
            // payloadChanged later find the panel as Children[0] of this grid.
            _shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Clear();
            _shower.Form.SecondRowGridPlaceholder.ColumnDefinitions.Add(new ColumnDefinition());
            _shower.Form.SecondRowGridPlaceholder.Children.Add(linkData);
            _shower.Form.SecondRowGridPlaceholder.MaxHeight = 250;

            // Subscribes payloadChanged to settings updates so a changed host type can re-select
            // the section shape.
            TelreLin.Revit.ReinforcementTools.Events.RebarEventAggregator.EventAggregator.GetEvent<Events.UpdateSettingsEvent>().Subscribe(payloadChanged);
        }

        #region Buffer

        /// <summary>
        /// Saves only when the second row's first child is the link panel; otherwise the click does
        /// nothing.
        /// </summary>
        static void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            if ((_shower.Form.SecondRowGridPlaceholder.Children[0])
                is LinkElementData)
            {
                try
                {
                    // The executor is looked up by name; if none is returned, the null-conditional
                    // skips Invoke and nothing is persisted, and any exception from the lookup or
                    // Invoke call ends in the empty catch below.
                    TelreLin.Common.Excecutors.AppDomainBasedStatic.TaskExecutor.
                        GetModellesTaskExecutor(
                            "TelreLin.Revit.Extentions.Modeless_Task_Executor")
                        ?.Invoke(() =>
                        {

                            // Transaction is started inside the modeless executor callback so
                            // model changes run in the API context; a Persist failure rolls it
                            // back and is shown to the user.
                            TelreLin.Revit.Extentions.InsertElements.GlobalTransaction.StartTransaction();
                            try
                            {
                                ((_shower.Form.SecondRowGridPlaceholder.Children[0]) as LinkElementData).ConfigVM
                                .Persist();
                            }
                            catch (Exception ex)
                            {
                                TelreLin.Revit.Extentions.InsertElements.GlobalTransaction.RollBackTransaction();
                                TelreLin.LoggingUtility.ExceptionHandlingForms.ExceptionHandler.Show(ex);
                                return;
                            }
                            // Reached only when Persist returned without throwing, since the catch
                            // rolls back and returns first.
                            TelreLin.Revit.Extentions.InsertElements.GlobalTransaction.CommitTransaction();

                        });
                }
                catch
                {

                }
            }
        }

        #endregion

        /// <summary>
        /// Searches the combo box items of type BeamReinforcementConfig for the event's ConfigName;
        /// the first match is selected, and with no match the current selection is left unchanged.
        /// </summary>
        static void HandleLinkBeamConfigurationChanged(object sender, Events.RebarConfigurationSelectedEventArgs eventArgs)
        {
            var linkedConfig = _shower.Form.cbConfigsA.Items.OfType<BeamReinforcementConfig>().FirstOrDefault(x => x.ConfigurationName == eventArgs.ConfigName);

            if (linkedConfig != null)
            {
                _shower.Form.cbConfigsA.SelectedItem = linkedConfig;
            }
        }

        static void payloadChanged(Events.UpdateSettingsPayload payload)
        {
            // Payloads without BeamTypeChanged set are ignored.
            if (payload.BeamTypeChanged)
            {
                // Assumes the link panel is the first child of the second-row grid, as placed by
                // AddLinkElementControls; its host info has no RebarHostInfoVM while no host type is
                // selected, and then no button changes.
                var hostTypeInfoVm = ((_shower.Form.SecondRowGridPlaceholder.Children[0]) as LinkElementData).HostTypeInformation.DataContext as RebarHostInfoVM;

                // Each branch checks one shape button and returns; for example BType LRight checks
                // LRightButton, whose Checked handler then applies the LRight filter. A null view
                // model or any other shape checks no button.
                if (hostTypeInfoVm?.BType == Enums.SectionShape.Rect)
                {
                    (_shower.Form.FirstRowDockPlaceholder.Children[0] as BeamSectionConfig).RectButton.IsChecked = true;
                    return;
                }
                if (hostTypeInfoVm?.BType == Enums.SectionShape.LRight)
                {
                    (_shower.Form.FirstRowDockPlaceholder.Children[0] as BeamSectionConfig).LRightButton.IsChecked = true;
                    return;
                }
                if (hostTypeInfoVm?.BType == Enums.SectionShape.TInvertSym)
                {
                    (_shower.Form.FirstRowDockPlaceholder.Children[0] as BeamSectionConfig).TInvertButton.IsChecked = true;
                    return;
                }
            }
        }
    }
}
