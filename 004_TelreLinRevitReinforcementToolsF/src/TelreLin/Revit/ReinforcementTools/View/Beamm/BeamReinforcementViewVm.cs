namespace TelreLin.Revit.ReinforcementTools.View.Beamm
{
    /// <summary>
    /// The view model of the beam reinforcement window.
    /// </summary>
    public class BeamReinforcementViewVm
    {
    }
}
