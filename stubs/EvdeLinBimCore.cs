// Stand-in for the EvdeLin.BimCore library: the opening curve check that validators implement.
using Autodesk.Revit.DB;

namespace EvdeLin.BimCore
{
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
