using System.Windows;

namespace TelreLin.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// A tool's main window: a row for the tool's own controls, the list of its configurations, a
    /// panel below it and the save button.
    /// </summary>
    public partial class TMainWindow2 : Window
    {
        public TMainWindow2()
        {
            InitializeComponent();
        }
    }
}
