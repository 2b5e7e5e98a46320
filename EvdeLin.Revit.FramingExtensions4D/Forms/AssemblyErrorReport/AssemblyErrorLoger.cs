/*
 * Gathers error reports in one static list shared by the whole process. Log only appends and
 * nothing here clears the list, so readers such as the tests clear Items themselves.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using EvdeLin.Revit.FramingExtensions4D.WorkshopDrawings.Assembly.Log;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    public static class AssemblyErrorLoger
    {
        /// <summary>
        /// Every reported item, kept for the assembly error report.
        /// </summary>
        public static List<(ReportItemType Type, Element Element, string Message)> Items { get; } = new List<(ReportItemType, Element, string)>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            Items.Add((type, element, message));
        }
    }
}
