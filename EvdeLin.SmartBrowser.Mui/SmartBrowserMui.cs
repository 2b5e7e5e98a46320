using Ac.Mui;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace EvdeLin.SmartBrowser.Mui
{
    /// <summary>
    /// Thin wrappers that pass each request to the shared localization library along with the
    /// assembly whose resources are searched.
    /// </summary>
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Returns the string with given key from resources. If key not found, only returns default value or empty string.
        /// </summary>
        /// <param name="mlCode">The key of the string to retrieve.</param>
        /// <param name="defaultValue">The default value of the string if key is not founded.</param>
        /// <returns>Returns the string with given key from resources. If key not found, only returns default value or empty string.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string? GetString(string mlCode, string? defaultValue = "")
        {
            // This overload always looks in this library's own resources. NoInlining keeps this
            // method from being inlined into a caller from another assembly.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Returns the formatted string with given key and arguments from resources. If key not found, only returns empty string.
        /// </summary>
        /// <param name="name">The key of the string to retrieve.</param>
        /// <param name="arguments">The arguments witch to format the string.</param>
        /// <returns>Returns the formatted string with given key and arguments from resources. If key not found, only returns empty string.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string? GetString(string name, object?[] arguments)
        {
            // GetCallingAssembly looks up the key in the resources of the assembly that called
            // this method, not this one. NoInlining keeps this method as its own stack frame, so
            // the caller that the runtime reports is the real caller.
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }

        /// <summary>
        /// Set the Text properties of the controls in the collection.
        /// </summary>
        /// <param name="container">The collection. Example: SmartBrowserMui.SetControlsText(this.Controls);</param>
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
    }
}
