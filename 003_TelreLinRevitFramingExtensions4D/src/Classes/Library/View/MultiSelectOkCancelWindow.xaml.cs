/*
 * Code-behind for a WPF window whose constructor only builds its XAML-defined content.
 */
using System.Windows;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Library.View
{
  public partial class MultiSelectOkCancelWindow : Window
  {
    public MultiSelectOkCancelWindow() { InitializeComponent(); }
  }

}
