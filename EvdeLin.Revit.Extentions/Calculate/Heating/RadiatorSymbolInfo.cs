/*
 * Pairs a Revit family type with a power and a length, and renders them as a semicolon-separated
 * key=value string.
 */
using Autodesk.Revit.DB;

namespace EvdeLin.Revit.Extentions.Calculate.Heating {
    public class RadiatorSymbolInfo {
        public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }

        /// <summary>
        /// Throws if symbol is null; the numbers use current-culture formatting.
        /// </summary>
        public override string ToString() {
            return
            "symbolId=" + symbol.Id.ToString() + ";" +
            "Power=" + Power.ToString() + ";" +
            "Length=" + Length.ToString();
                }
              }
            }
