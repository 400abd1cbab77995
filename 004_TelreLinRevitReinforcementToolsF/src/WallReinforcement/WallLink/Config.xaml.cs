/*
 * Dialog window for editing a reinforcement host types configuration. The full constructor binds
 * the config both to the window and to the embedded LinkWallData control. OK persists that config
 * and closes with a true dialog result, while Cancel closes with false and does not persist. The
 * standard Help command opens a help link.
 */
using Autodesk.Revit.DB;
using TelreLin.Utilities.WebUtils;
using TelreLin.Revit.ReinforcementTools.RebarHost;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModelHybrid;
using AppDomainUtils = TelreLin.Utilities.AppDomainUtils;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.WallLink
{
    /// <summary>
    /// Interaction logic for Config.xaml
    /// </summary>
    public partial class Config : Window
    {
        [XmlIgnore]
        public Document ProjectDocument { get; set; }
        public Config()
        {
            TelreLin.Wpf.Preload.Preloader.Load();
            InitializeComponent();
            // ApplicationCommands.Help carries the F1 key gesture, so binding it here lets F1 open
            // help anywhere in the window.
            var viewCmd = new CommandBinding(ApplicationCommands.Help);
            viewCmd.CanExecute += CanHelpExecute;
            viewCmd.Executed += HelpExecuted;
            this.CommandBindings.Add(viewCmd);
        }
        public void SetTitle(string title)
        {
            this.Title = title;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so InitializeComponent has already
        /// created LinkWallData before its properties are set.
        /// </summary>
        public Config(Document doc, ReinforcementHostTypesConfig config, HostObjectAttrbutesAndLayerInfo selectedType = null) : this()
        {
            this.DataContext = config;
            this.LinkWallData.ConfigVm = config;
            this.LinkWallData.SelectedType = selectedType;
            this.ProjectDocument = doc;
            this.Width = 1300;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Persist is skipped when no config was supplied, for example when the parameterless
            // constructor was used, but the dialog still closes with a true result.
            if (this.LinkWallData.ConfigVm != null)
            {
                this.LinkWallData.ConfigVm.Persist();
            }

            this.DialogResult = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
        private void CanHelpExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Help is always available, whatever element has focus.
            e.CanExecute = true;
        }

        private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            HttpLinkLauncher.OpenLink(AppDomainUtils.ConfigAppDomain.GetHelpUrl(""));
        }
    }
}
