/*
 * Dialog window that lets the user browse and edit rebar host type configurations through the
 * embedded LinkData control. The constructor that takes a config sets the window's DataContext and
 * passes the config and an optional preselected type to LinkData. OK saves the config and closes
 * with DialogResult true. Cancel closes with false without saving. F1 and the Help command open a
 * help URL in a link launcher.
 */
using TelreLin.Utilities.WebUtils;
using TelreLin.Revit.ReinforcementTools.RebarHost;
using TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel;
using TelreLin.Utilities.AppDomainUtils;
using TelreLin.Wpf.Preload;
using System.Windows;
using System.Windows.Input;

namespace TelreLin.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Interaction logic for LinkWindow.xaml
    /// </summary>
    public partial class LinkWindow : Window
    {
        public LinkWindow()
        {
            // Preloader.Load runs before InitializeComponent, so it happens before any XAML in the
            // window is built.
            Preloader.Load();
            this.InitializeComponent();
            // Binding ApplicationCommands.Help on the window lets the Help command from any
            // focused child reach HelpExecuted.
            CommandBinding cbHelp = new CommandBinding(ApplicationCommands.Help);
            cbHelp.CanExecute += new CanExecuteRoutedEventHandler(CanHelpExecute);
            cbHelp.Executed += new ExecutedRoutedEventHandler(HelpExecuted);
            CommandBindings.Add(cbHelp);
        }

        public void SetTitle(string title)
        {
            Title = title;
        }

        /// <summary>
        /// LinkData's properties are set here, before the window is shown. Its Loaded handler reads
        /// SelectedType, so a value set after showing would be too late for the first selection.
        /// </summary>
        public LinkWindow(RebarHostTypesConfig linkWindowVM, RebarHostAndConfigInfoVM selectedType = null) : this()
        {
            DataContext = linkWindowVM;
            LinkData.ConfigVM = linkWindowVM;
            LinkData.SelectedType = selectedType;
        }

        //===========================================
        //Настраиваем взаимодействие пользователя с окном
        private void ok_Click(object sender, RoutedEventArgs e)
        {
           
            // Only OK calls Persist. Cancel leaves the config unsaved, though edits bound to the
            // in-memory view models stay in those objects.
            LinkData.ConfigVM?.Persist();
            this.DialogResult = true;
            Close();
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            Close();
        }

        private void CanHelpExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // The help URL is looked up with an empty string as its key.
            HttpLinkLauncher.OpenLink(ConfigAppDomain.GetHelpUrl(""));
        }
    }
}
