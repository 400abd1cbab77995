/*
 * Code-behind for a user control that only loads the content defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelreLin.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            InitializeComponent();
        }
    }
}
