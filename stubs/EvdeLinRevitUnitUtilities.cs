// Stand-in for the EvdeLin.Revit.UnitUtilities library: reads a length typed by the user.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;

namespace EvdeLin.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// A length typed with its own unit (mm, cm, m, ft or ', in or ") or in the document's
        /// display units (metric: millimetres, imperial: feet), in feet, the host's internal unit.
        /// </summary>
        public static double ConvertLengthToApiFromVisibleStringValue(string text, Document document, ref bool absolute)
        {
            Match match = Regex.Match(text.Trim(), "^([-+]?[0-9]*[.,]?[0-9]+)\\s*(mm|cm|m|ft|'|in|\")?$");
            if (!match.Success)
            {
                throw new FormatException("\"" + text + "\" is not a length.");
            }
            double value = double.Parse(match.Groups[1].Value.Replace(',', '.'), CultureInfo.InvariantCulture);
            string unit = match.Groups[2].Success ? match.Groups[2].Value
                : document.DisplayUnitSystem == DisplayUnit.METRIC ? "mm" : "ft";
            switch (unit)
            {
                case "mm": return value / 304.8;
                case "cm": return value / 30.48;
                case "m": return value / 0.3048;
                case "in":
                case "\"": return value / 12;
                default: return value;
            }
        }
    }
}
