using System.Windows.Controls;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Library.View
{
  public partial class NewAndDeleteButtonControlVertical : UserControl { public NewAndDeleteButtonControlVertical() { InitializeComponent(); } }
}
