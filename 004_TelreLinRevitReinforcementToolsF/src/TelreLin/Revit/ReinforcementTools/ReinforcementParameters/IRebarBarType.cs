/*
 * Exposes a settable owner, a selected display model and a reset flag for a rebar bar type.
 */
using TelreLin.Common.Model;
using TelreLin.Revit.ReinforcementTools.Enums;

namespace TelreLin.Revit.ReinforcementTools.ReinforcementParameters
{
    public interface IRebarBarType
    {
        OwnerProperty Owner { get; set; }
        DisplayModel RebarBarType { get; set; }
        bool IsRebarReset { get; set; } 
    }
}
