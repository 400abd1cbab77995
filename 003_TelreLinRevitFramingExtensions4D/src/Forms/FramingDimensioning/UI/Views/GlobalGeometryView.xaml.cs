/*
 * Markup-only WPF user control; all its visual content is declared in the XAML.
 */
using System.Windows.Controls;

namespace TelreLin.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GlobalGeometryView.xaml
    /// </summary>
    public partial class GlobalGeometryView : UserControl
    {
        public GlobalGeometryView()
        {
            // Loads that markup into this control.
            InitializeComponent();
        }
    }
}
