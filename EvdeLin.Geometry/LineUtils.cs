using Autodesk.Revit.DB;

namespace EvdeLin.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both end points coincide within the host's tolerance, in the same order or
        /// reversed.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            XYZ start = CurveUtils.GetEndPoint(first, 0);
            XYZ end = CurveUtils.GetEndPoint(first, 1);
            XYZ otherStart = CurveUtils.GetEndPoint(second, 0);
            XYZ otherEnd = CurveUtils.GetEndPoint(second, 1);
            return (start.IsAlmostEqualTo(otherStart) && end.IsAlmostEqualTo(otherEnd))
                || (start.IsAlmostEqualTo(otherEnd) && end.IsAlmostEqualTo(otherStart));
        }
    }
}
