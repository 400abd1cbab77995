using Autodesk.Revit.DB;

namespace TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// One host type with its section and the configuration linked to it.
    /// </summary>
    public class RebarHostAndConfigInfoVM
    {
        public RebarHostAndConfigInfoVM(ElementType hostType, RebarHostInfoVM rebartHostTypeInfo, ReinforcementConfigInfoVM configInfo)
        {
            HostType = hostType;
            RebartHostTypeInfo = rebartHostTypeInfo;
            ConfigInfo = configInfo;
        }

        public ElementType HostType { get; }

        public RebarHostInfoVM RebartHostTypeInfo { get; }

        public ReinforcementConfigInfoVM ConfigInfo { get; }
    }
}
