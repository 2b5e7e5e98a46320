using Ac.Mui;

namespace EvdeLin.Wpf.Controls
{
    public static class SharedResources
    {
        /// <summary>
        /// The text under the key in this assembly's resources, else an empty string.
        /// </summary>
        public static string GetResource(string key)
        {
            return Localization.GetString(typeof(SharedResources).Assembly, key);
        }
    }
}
