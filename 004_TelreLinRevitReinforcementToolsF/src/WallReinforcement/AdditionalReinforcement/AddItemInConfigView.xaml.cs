/*
 * Code-behind for a user control whose only logic is loading its XAML content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.WallReinforcement.AdditionalReinforcement
{
    /// <summary>
    /// Interaction logic for AddItemInConfigView.xaml
    /// </summary>
    public partial class AddItemInConfigView : System.Windows.Controls.UserControl
    {
        public AddItemInConfigView()
        {
            InitializeComponent();
        }

    }
}
