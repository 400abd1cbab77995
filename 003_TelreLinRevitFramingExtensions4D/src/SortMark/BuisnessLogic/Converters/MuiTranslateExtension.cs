/*
 * Supplies localized text to XAML: WPF calls ProvideValue when the markup is loaded, which looks
 * up Key through Localization.GetString and appends Postfix. Key and DefaultValue can come from
 * the two-argument constructor or from property setters. The serviceProvider argument is not used.
 */
using Ac.Mui;
using System;
using System.Text;

namespace TelreLin.Revit.FramingExtensions4D.SortMark.BuisnessLogic.Converters
{
    using System;
    using System.Windows.Controls;
    using System.Resources;
    using Ac.Mui;
    using Localization = Ac.Mui.Localization;
    using System.Windows.Markup;
    using System.Windows;
    using System.Windows.Markup.Localizer;
    using System.Xaml;


    public class MuiTranslateExtension : System.Windows.Markup.MarkupExtension
    {
        /// <summary>
        /// Ключ в RESX
        /// </summary>
        string _key;
        /// <summary>
        /// Значение по умолчанию (можно не указывать)
        /// </summary>
        string _defaultValue;

        /// <summary>
        /// ConstructorArgument ties this property to the constructor parameter of the same name, so
        /// XAML writers can rebuild the extension through the constructor.
        /// </summary>
        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        /// <summary>
        /// Starts empty, so an unset postfix adds nothing to the result.
        /// </summary>
        string _postfix = "";

        public MuiTranslateExtension() { }

        public MuiTranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        /// <summary>
        /// Ключ локализующий строку
        /// </summary>
        [ConstructorArgument("key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Постфикс
        /// </summary>
        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get { return _postfix; }
            set { _postfix = value; }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Only null selects the one-argument lookup; an empty default still uses the
            // two-argument overload. For example, Key "Title" with Postfix ":" returns the
            // looked-up text followed by ":".
            if (_defaultValue != null)
                return Localization.GetString(_key, _defaultValue) + _postfix;
            else
                return Localization.GetString(_key) + _postfix;
        }
    }
}
