/*
 * WPF window code-behind that runs Preloader.Load before InitializeComponent builds its XAML
 * content.
 */
using System.Windows;
using TelreLin.Wpf.Preload;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Library.View
{
  public partial class MultiSelectWindow : Window
  {
    public MultiSelectWindow()
    {
      Preloader.Load();
      InitializeComponent();
    }
  }
}
