/*
 * A markup extension that resolves a localized string once, when the markup is evaluated. It looks
 * up Key through Localization.GetString, passing DefaultValue when one is set, then appends
 * Postfix and can uppercase the result. The key and default come from the two-argument constructor
 * or from the properties.
 */
using Ac.Mui;
using System;
using System.Windows.Markup;

namespace EvdeLin.Wpf.Controls.Converters
{
    public class TranslateExtension : MarkupExtension
    {
        // Fields...
        private string _key;

        private string _defaultValue;

        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        // empty
        private string _postfix = "";

        public TranslateExtension()
        {
        }

        public TranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;

        }

        [ConstructorArgument("key")]
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get
            {
                return _postfix;
            }
            set
            {
                _postfix = value;
            }
        }

        public bool ToUpper { get; set; }


        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // With Key "Save", DefaultValue "Save" and Postfix ":", the result is the looked-up
            // text followed by ":". A null DefaultValue selects the one-argument lookup instead.
            // Concatenating a string keeps val from being null, even when the lookup returns null.
            var val = _defaultValue != null ? Localization.GetString(_key, _defaultValue) + _postfix : Localization.GetString(_key) + _postfix;
            if (this.ToUpper)
            {
                // The parameterless ToUpper follows the current culture's casing rules.
                val = val.ToUpper();
            }

            return val;
        }

    }
}
