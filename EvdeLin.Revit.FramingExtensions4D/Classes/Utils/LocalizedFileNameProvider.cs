using System.Globalization;
using System.IO;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The name as given for an English or invariant UI culture; for another UI language its
        /// two-letter code joined before the extension ("Name_2D_X_de.png").
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            CultureInfo culture = CultureInfo.CurrentUICulture;
            if (culture.TwoLetterISOLanguageName == "en" || culture.Equals(CultureInfo.InvariantCulture))
            {
                return fileName;
            }
            return Path.GetFileNameWithoutExtension(fileName) + "_" + culture.TwoLetterISOLanguageName + Path.GetExtension(fileName);
        }
    }
}
