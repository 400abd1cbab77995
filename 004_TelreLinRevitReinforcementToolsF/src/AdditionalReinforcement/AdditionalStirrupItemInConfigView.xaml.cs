/*
 * Code-behind for a user control with no logic beyond building the content declared in its XAML.
 */
using System.Windows.Controls;

namespace TelreLin.Revit.ReinforcementTools.Forms.AdditionalReinforcement
{
    /// <summary>
    /// Interaction logic for AdditionalStirrupItemInConfigView.xaml
    /// </summary>
    public partial class AdditionalStirrupItemInConfigView : UserControl
    {
        public AdditionalStirrupItemInConfigView()
        {
            InitializeComponent();
         
        }



    }
}
