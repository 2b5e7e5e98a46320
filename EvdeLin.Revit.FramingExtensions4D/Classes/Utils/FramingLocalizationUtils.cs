using Ac.Mui;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The string under the key in this assembly's resources, else the default.
        /// </summary>
        public static string GetString(string key, string defaultValue)
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, key, defaultValue);
        }
    }
}
