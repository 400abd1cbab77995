/*
 * WPF user control whose content comes entirely from its XAML markup; the class adds no behavior.
 */
using System.Windows.Controls;

namespace TelreLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        public CutMeasureSettingsView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
