/*
 * A markup extension that returns the value SharedResources.GetResource gives for ResourceKey. The
 * key comes either from the constructor argument or from the property.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace EvdeLin.Wpf.Controls.Converters
{
    public class ResourceProviderExtension : MarkupExtension
    {
        public string ResourceKey { get; set; }

        public ResourceProviderExtension()
        {
        }

        public ResourceProviderExtension(string resourceKey)
        {
            this.ResourceKey = resourceKey;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null or empty key throws when the markup is evaluated; there is no fallback value.
            if (string.IsNullOrEmpty(this.ResourceKey))
            {
                throw new ArgumentNullException("ResourceKey");
            }

            return SharedResources.GetResource(this.ResourceKey);
        }
    }
}
