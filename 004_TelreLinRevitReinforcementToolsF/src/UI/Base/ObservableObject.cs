/*
 * Base class for objects that views bind to: a property setter calls OnPropertyChanged, which
 * raises PropertyChanged with the name of the calling member.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TelreLin.Revit.ReinforcementTools.Forms.UI.Base
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
