// Stand-in for the localization library (Ac.Mui): looks strings up in the string resources
// (.resources) embedded in an assembly.
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        /// <summary>
        /// The string under the key in the assembly's string resources, else the default.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue = "")
        {
            foreach (string name in assembly.GetManifestResourceNames())
            {
                // The .g.resources of a WPF assembly hold its compiled markup, not strings.
                if (!name.EndsWith(".resources") || name.EndsWith(".g.resources"))
                {
                    continue;
                }
                using (var resources = new ResourceSet(assembly.GetManifestResourceStream(name)))
                {
                    if (resources.GetObject(key) is string text)
                    {
                        return text;
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// The string under the name formatted with the arguments, else an empty string.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments)
        {
            string format = GetString(assembly, name, (string)null);
            return format == null ? "" : string.Format(format, arguments);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return GetString(Assembly.GetCallingAssembly(), key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return GetString(Assembly.GetCallingAssembly(), key, defaultValue);
        }

        /// <summary>
        /// Replaces each Text, of the container and of every control inside it, that is a key in
        /// the resources of the container's own assembly.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            string text = GetString(assembly, control.Text, (string)null);
            if (text != null)
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }
    }
}
