/*
 * Holds a Revit family symbol together with a power and a length value, and renders all three as
 * one semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace TelreLin.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // The symbol must be set here, because its Id is read.
            return $"symbolId={this.symbol.Id};Power={this.Power};Length={this.Length}";
        }
    }
}
