// Stand-in for the EvdeLin.ElementUtils library: the view name extensions.
using Autodesk.Revit.DB;

namespace EvdeLin.ElementUtils
{
    public static class ViewExtensions
    {
        public static void SetViewName(this View view, string name)
        {
            view.Name = name;
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
