/*
 * Code-behind for a user control that only loads its XAML-defined content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.Connections
{
    /// <summary>
    /// Interaction logic for ItemInConfigView.xaml
    /// </summary>
    public partial class ItemInConfigView : System.Windows.Controls.UserControl
    {
        public ItemInConfigView()
        {
            InitializeComponent();
        }

    }
}
