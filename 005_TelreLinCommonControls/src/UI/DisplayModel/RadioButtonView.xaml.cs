using System.Windows.Controls;

namespace TelreLin.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// Логика взаимодействия для RadioButtonView.xaml
    /// </summary>
    public partial class RadioButtonView : UserControl
    {
        public RadioButtonView()
        {
            // Loads the XAML markup; must run before any child elements are used.
            InitializeComponent();
        }
    }
}
