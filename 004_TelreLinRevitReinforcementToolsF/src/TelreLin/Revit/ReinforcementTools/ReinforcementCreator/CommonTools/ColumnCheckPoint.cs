/*
 * Holds a mutable record of a Z value, a position and three offsets, with public setters and no
 * validation.
 */
using TelreLin.Revit.ReinforcementTools.Enums;

namespace TelreLin.Revit.ReinforcementTools.ReinforcementCreator.CommonTools {
    public class ColumnCheckPoint {

        public double MidPtZ { get; set; }
        public PositionName Pos { get; set; }
        public double HorOffset { get; set; }
        public double VerOffset { get; set; }
        public double SideOffset { get; set; }

    }
}
