/*
 * Constructs the filter window, running Preloader.Load before InitializeComponent builds its XAML
 * content.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using TelreLin.Revit.FramingExtensions4D.Classes.Library;
using TelreLin.Wpf.Preload;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.FramingServices.Selection.ByFilter
{
    public partial class FilterWindow
    {
        public FilterWindow()
        {
            // Must come before InitializeComponent so its loading is done first.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
