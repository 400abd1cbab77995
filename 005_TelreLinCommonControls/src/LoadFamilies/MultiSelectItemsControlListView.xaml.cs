/*
 * WPF user control code-behind; its constructor only loads the XAML-defined layout.
 */
using System.Windows.Controls;

namespace TelreLin.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsControlListView : UserControl
    {
        public MultiSelectItemsControlListView()
        {
            InitializeComponent();
        }
    }
}
