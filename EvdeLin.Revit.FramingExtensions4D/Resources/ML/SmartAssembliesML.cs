using EvdeLin.Revit.FramingExtensions4D.Classes.Utils;

namespace EvdeLin.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>
        /// The message under the code in this assembly's resources, else an empty string.
        /// </summary>
        public static string GetString(string code)
        {
            return FramingLocalizationUtils.GetString(code, "");
        }
    }
}
