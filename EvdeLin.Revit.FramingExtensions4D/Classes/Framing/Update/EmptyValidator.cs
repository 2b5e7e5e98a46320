/*
 * Implements the opening-curve validator by accepting any curve without inspecting it.
 */
using EvdeLin.BimCore;
using Autodesk.Revit.DB;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // Returns true even when c is null.
            return true;
        }
    }
}
