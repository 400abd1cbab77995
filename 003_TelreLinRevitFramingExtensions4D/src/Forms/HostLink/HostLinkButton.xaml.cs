/*
 * A WPF user control whose button click flips a boolean dependency property, IsExpanded, so
 * bindings or styles can react to each toggle. One constructor can also set the label of
 * LinkButtonName.
 */
using System.Windows;
using System.Windows.Controls;

namespace TelreLin.Revit.FramingExtensions4D.Forms.HostLink
{
    /// <summary>
    /// Логика взаимодействия для HostLinkButton.xaml
    /// </summary>
    public partial class HostLinkButton : UserControl
    {
        /// <summary>
        /// Registered with a default of false, so a new control reports false until something sets
        /// or binds it.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty =
            DependencyProperty.Register(nameof(IsExpanded), typeof(bool), typeof(HostLinkButton)
                , new FrameworkPropertyMetadata(false));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }

        public HostLinkButton()
        {
            InitializeComponent();
        }

        public HostLinkButton(string buttonName = "")
        {
            InitializeComponent();
            SetLinkButtonName(buttonName);
        }

        private void HandleButtonClicked(object sender, RoutedEventArgs e)
        {
            // Each click inverts the current value: false becomes true, and a second click returns
            // it to false.
            IsExpanded = !IsExpanded;
        }

        private void SetLinkButtonName(string buttonName)
        {
            // A null or empty name leaves the existing content of LinkButtonName unchanged.
            if (!string.IsNullOrEmpty(buttonName)) LinkButtonName.Content = buttonName;
        }
    }
}
