/*
 * WPF user control backed only by its XAML markup, with no logic beyond construction.
 */
using System.Windows.Controls;

namespace TelreLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
    /// </summary>
    public partial class GlobalGeometryMeasureSettingsView : UserControl
    {
        public GlobalGeometryMeasureSettingsView()
        {
            // Named XAML elements exist only after this call returns.
            InitializeComponent();
        }
    }


}
