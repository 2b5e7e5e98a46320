/*
 * Holds selectable built-in category items alongside a flag recording whether their UI section is
 * expanded.
 */
using System.Collections.Generic;
using EvdeLin.Revit.FramingExtensions4D.Classes.Library;
using Autodesk.Revit.DB;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Framing.FramingServices.Selection.VisibilityControl.Model
{
    public class VisibilityControlHiddenCategories
    {
        #region Properties
        /// <summary>
        /// Initialised to an empty list, so reading it on a new instance never yields null.
        /// </summary>
        public List<MultiSelectItemModel<BuiltInCategory>> Categories { get; set; } =
            new List<MultiSelectItemModel<BuiltInCategory>>();
        #endregion

        #region UI State
        public bool IsExpandedInUi
        {
            get;
            set;
        }
        #endregion
    }
}
