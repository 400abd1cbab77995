/*
 * Holds the choice of which view sides to show: Front, Side and Back. It also holds a flag for
 * precast concrete and a read-only state for the front option. SettingsChangeed keeps the front
 * option locked on whenever Side or Back is selected. GetCopy and the copy constructor produce
 * independent instances.
 */
using Ac.Mui;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

public class VisibilityVM : INotifyPropertyChanged
{
    /// <summary>
    /// Defaults are Front and Side on, Back off.
    /// </summary>
    private bool _front = true;

    public bool Front
    {
        get => _front;
        set
        {
             _front = value;
            OnPropertyChanged(nameof(Front));
        }
    }

    private bool _side = true;

    public bool Side
    {
        get => _side;
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));

        }
    }

    private bool _back = false;

    public bool Back
    {
        get => _back;
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }


    /// <summary>
    /// A plain auto-property, so changes raise no PropertyChanged.
    /// </summary>
    public bool IncludePrecastConcreateToConreate { get; set; } = false;

    public event PropertyChangedEventHandler PropertyChanged;
    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// The field named Enabled backs the property named ReadOnly. The field's name is not the
    /// property's meaning.
    /// </summary>
    private bool _isMainGeomentryFrontEnabled = true;
    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontEnabled;
        set
        {
            _isMainGeomentryFrontEnabled = value;
            OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
        }
    }


    /// <summary>
    /// If Side or Back is on, the front option is made read-only and Front is forced true. For
    /// example, setting Back = true with Front = false gives read-only = true and Front = true.
    /// Only when both are off is read-only cleared. The inequality checks avoid raising
    /// PropertyChanged when nothing changes.
    /// </summary>
    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            if (!Side && !Back)
            {
                if (IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = false;
                }
            }
            else
            {
                if (!IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = true;
                }                  

                if (!Front)
                {
                    Front = true;
                }
                
            }
        }
        catch
        {
        }
    }

    public VisibilityVM()
    {
        
    }

    /// <summary>
    /// Copies only Back, Front and Side. The other flags keep their defaults, and each setter
    /// raises PropertyChanged on the new instance.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }

    /// <summary>
    /// MemberwiseClone copies every field, including IncludePrecastConcreateToConreate and the
    /// PropertyChanged delegate, so the clone starts with the original's subscribers.
    /// </summary>
    public VisibilityVM GetCopy()
    {
        return (VisibilityVM)this.MemberwiseClone();
    }
}
