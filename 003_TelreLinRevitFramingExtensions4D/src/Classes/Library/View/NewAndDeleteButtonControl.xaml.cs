using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Library.View
{
  public partial class NewAndDeleteButtonControl : UserControl { public NewAndDeleteButtonControl() { InitializeComponent(); } }
}
