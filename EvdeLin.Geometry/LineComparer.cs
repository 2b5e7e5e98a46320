/*
 * Lets Revit lines serve as keys in hashed collections, taking equality from LineUtils and hashing
 * the concatenated text of both endpoints.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace EvdeLin.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }
            // Any exception while reading the endpoints falls back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}
