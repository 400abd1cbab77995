/*
 * Code-behind for a user control that only builds its XAML content; its data comes from an outer
 * view.
 */
using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Interaction logic for HostTypeInfo.xaml
    /// </summary>
    public partial class HostTypeInfo : UserControl
    {
        public HostTypeInfo()
        {
            InitializeComponent();
        }
    }
}
