/*
 * Runs four console demos of the framing extensions. It translates a form's keyed texts and prints
 * them, and drops a repeated line with LineComparer. It sets the shared GLOBAL_STATE to a steel
 * floor before building an L-corner tab, so the tab picks that variant's name and images. It then
 * gives two views of one document the same name, so the second rename fails and is recorded in
 * AssemblyErrorLoger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using EvdeLin.Geometry;
using EvdeLin.Revit.FramingExtensions4D;
using EvdeLin.Revit.FramingExtensions4D.Classes.WorkShop;
using EvdeLin.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using EvdeLin.SmartBrowser.Mui;
using View = Autodesk.Revit.DB.View;

namespace Example
{
    /// <summary>
    /// A settings form whose texts are keys of this program's string resources.
    /// </summary>
    internal class WallSettingsForm : Form
    {
        public WallSettingsForm()
        {
            Text = "captionWallSettings";
            var sheathing = new GroupBox { Text = "captionSheathing" };
            sheathing.Controls.Add(new Button { Text = "buttonApply" });
            Controls.Add(sheathing);
        }
    }

    internal static class Program
    {
        private static void Main()
        {
            // The using block disposes the form once its texts are printed, so translating and
            // reading both happen while it is alive.
            using (var form = new WallSettingsForm())
            {
                // Replaces each text that is a resource key with its translation, on the form and
                // on every nested control; texts that are not keys stay as they are.
                SmartBrowserMui.SetControlsText(form);
                Console.WriteLine("1. Form texts: " + Texts(form));
            }

            // The first two lines are the same segment, so only two distinct lines remain after
            // Distinct.
            var lines = new List<Line>
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
                Line.CreateBound(new XYZ(10, 0, 0), new XYZ(10, 5, 0))
            };
            // Distinct keeps the first line of each equal group, in input order, using the
            // comparer's hash and Equals; here that leaves (0, 0, 0)-(10, 0, 0) and (10, 0,
            // 0)-(10, 5, 0).
            List<Line> distinct = lines.Distinct(new LineComparer()).ToList();
            Console.WriteLine("2. " + lines.Count + " lines, " + distinct.Count + " without repeats: "
                + string.Join(" ", distinct.Select(l => l.GetEndPoint(0) + "-" + l.GetEndPoint(1))));

            // GLOBAL_STATE is static and read by the tab, so both values must be set before the
            // tab is created; a steel floor selects the ImagesFloorMetal image folder.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostTypeEnum.FLOOR;
            GLOBAL_STATE.STEEL_TOOL = true;
            var tab = new LOuterCornerOuterTabProvider();
            Console.WriteLine("3. Steel floor tab: " + tab.DisplayName);
            Console.WriteLine("   2D image: " + tab.TabInnerImage);
            Console.WriteLine("   3D image: " + tab.TabOutterImage);

            // Both views join this document's view list, which is where a name that is already
            // taken gets detected.
            var document = new Document();
            var first = new View(document, "Section 1");
            var second = new View(document, "Section 2");
            new ViewConfigItem().SetViewName(first, "Assembly A");
            // "Assembly A" already belongs to the first view, so this call returns false, gives
            // the second view a numbered name (the tests show "Plan" becoming "Plan1") and logs
            // one error for it.
            bool named = new ViewConfigItem().SetViewName(second, "Assembly A", tryToSetOtherNameIfFailedToSetPassedOne: true);
            Console.WriteLine("4. Second view named \"" + second.Name + "\" (name as asked: " + named + ")");
            // Single throws unless exactly one item was logged; the first, successful rename adds
            // none.
            Console.WriteLine("   Assembly error report: " + AssemblyErrorLoger.Items.Single().Message);
        }

        private static string Texts(Control control)
        {
            // Walks depth-first: a control's text, then " / " and each child's text, giving for
            // example caption / group box / button.
            return control.Text + string.Concat(control.Controls.Cast<Control>().Select(child => " / " + Texts(child)));
        }
    }
}
