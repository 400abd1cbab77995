/*
 * Code-behind for a user control with no behaviour of its own beyond loading its XAML content in
 * the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.FabricSheet
{
    /// <summary>
    /// Interaction logic for AreaFabricSheetItemInConfigView.xaml
    /// </summary>
    public partial class AreaFabricSheetItemInConfigView : System.Windows.Controls.UserControl
    {
        public AreaFabricSheetItemInConfigView()
        {
            InitializeComponent();
        }

    }
}
