/*
 * Tests the localization helpers. These are resource lookup with a default or with format
 * arguments, translation of keyed control texts through nested panels, and the TranslateExtension
 * and ResourceProviderExtension markup extensions. The last test runs Preloader in a fresh
 * AppDomain, so the assemblies it loads can be listed apart from the test runner's and then thrown
 * away.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvdeLin.SmartBrowser.Mui;
using EvdeLin.Wpf.Controls.Converters;
using EvdeLin.Wpf.Preload;
using Xunit;

namespace Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// The button and label sit inside a panel, so translation must recurse; the label's text
        /// is not a resource key.
        /// </summary>
        private class SettingsForm : Form
        {
            public readonly Label Note = new Label { Text = "Not a key" };
            public readonly Button Apply = new Button { Text = "buttonApply" };

            public SettingsForm()
            {
                Text = "captionSettings";
                var panel = new Panel();
                panel.Controls.Add(Apply);
                panel.Controls.Add(Note);
                Controls.Add(panel);
            }
        }

        [Fact]
        public void GetStringWithArgumentsFormatsTheCallersResource()
        {
            // The arguments are formatted into the resource text; an unknown key gives an empty
            // string, not a format of the key.
            Assert.Equal("3 walls framed in 0.5 s.", SmartBrowserMui.GetString("msgWallsFramed", new object[] { 3, "0.5 s" }));
            Assert.Equal("", SmartBrowserMui.GetString("msgUnknown", new object[] { 3 }));
        }

        [Fact]
        public void GetStringWithUnknownKeyGivesTheDefault()
        {
            // An unknown key returns the given default unchanged.
            Assert.Equal("Walls", SmartBrowserMui.GetString("captionUnknown", "Walls"));
        }

        [Fact]
        public void SetControlsTextTranslatesKeyedTextsAtAnyDepth()
        {
            using (var form = new SettingsForm())
            {
                // Texts that are keys are translated at any depth, and the label's plain text is
                // left alone.
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Settings", form.Text);
                Assert.Equal("Apply", form.Apply.Text);
                Assert.Equal("Not a key", form.Note.Text);
            }
        }

        [Fact]
        public void TranslateExtensionAppendsThePostfix()
        {
            // The postfix follows the fallback text, and ToUpper covers it too, so " (ab)" becomes
            // " (AB)"; with no default text only the postfix remains.
            Assert.Equal("Save:", new TranslateExtension("captionUnknown", "Save") { Postfix = ":" }.ProvideValue(null));
            Assert.Equal("SAVE (AB)", new TranslateExtension("captionUnknown", "Save") { Postfix = " (ab)", ToUpper = true }.ProvideValue(null));
            Assert.Equal("!", new TranslateExtension { Key = "captionUnknown", Postfix = "!" }.ProvideValue(null));
        }

        [Fact]
        public void ResourceProviderExtensionRejectsAnEmptyKey()
        {
            // An empty key is refused with ArgumentNullException when the value is provided.
            Assert.Throws<ArgumentNullException>(() => new ResourceProviderExtension("").ProvideValue(null));
        }

        [Fact]
        public void PreloaderLoadsTheWpfLibraries()
        {
            // A separate domain starts without the WPF libraries and is unloaded afterwards;
            // AppDomain.CreateDomain exists only on .NET Framework.
            AppDomain domain = AppDomain.CreateDomain("preload", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack runs the static method inside the new domain, and GetData brings back
                // the name array it stored there.
                domain.DoCallBack(LoadAndListAssemblies);
                var loaded = (string[])domain.GetData("loaded");

                Assert.Contains("EvdeLin.Wpf.Styles", loaded);
                Assert.Contains("EvdeLin.Wpf.Controls", loaded);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Runs inside the other domain and stores the names of all assemblies loaded there under
        /// "loaded".
        /// </summary>
        private static void LoadAndListAssemblies()
        {
            Preloader.Load();
            AppDomain.CurrentDomain.SetData("loaded", AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToArray());
        }
    }
}
