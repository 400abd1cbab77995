/*
 * Window code-behind exposing one bindable property, EndType. It starts as _0Y2X and raises
 * PropertyChanged on every set, so bindings refresh.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace TelreLin.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {

        public FramingJoins.FrameEndType EndType
        {
            get { return _endType; }
            // Raises the event even when the new value equals the old one.
            set { _endType = value; RaisePropertyChanged("EndType"); }
        }
        FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;

        public UserControl1()
        {
           
            InitializeComponent();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler first means that removing the last subscriber between the check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
