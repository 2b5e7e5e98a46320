/*
 * Lists the kinds of report item; Error is the only one.
 */
namespace EvdeLin.Revit.FramingExtensions4D.WorkshopDrawings.Assembly.Log
{
    public enum ReportItemType
    {
        Error
    }
}
