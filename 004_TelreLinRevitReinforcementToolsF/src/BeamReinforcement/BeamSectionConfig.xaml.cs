using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.BeamReinforcement
{
    /// <summary>
    /// The beam section buttons of the beam reinforcement window.
    /// </summary>
    public partial class BeamSectionConfig : UserControl
    {
        public BeamSectionConfig()
        {
            InitializeComponent();
        }
    }
}
