/*
 * Describes one view side to dimension, FRONT, BACK or SIDE. It carries a create flag and a join
 * flag, plus a localized label for display. Only CreateDimensions raises PropertyChanged. The
 * Position field and the join flag change without notice to bound views.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using Ac.Mui;
using TelreLin.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using TelreLin.Revit.FramingExtensions4D.Annotations;

public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
{
    /// <summary>
    /// A public field, so bindings are not told when it changes.
    /// </summary>
    public DimensionElementsInViewPosition Position;

    private bool _createDimensions;
    public bool CreateDimensions
    {
        // The setter always raises PropertyChanged, even when the value is the same.
        get => _createDimensions;
        set
        {
            _createDimensions = value;
            OnPropertyChanged();
        }
    }

    public bool JoinDimensionsBetweenPositions { get; set; } = false;

    [System.Xml.Serialization.XmlIgnore]
    public string Name
    {
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.FRONT:
                    return Localization.GetString("labelFrontElementsInView");
                    case DimensionElementsInViewPosition.BACK:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.SIDE:
                    return Localization.GetString("labelSideElementsInView");
                default:
                    return Position.ToString();
            }
        }
    }

    public DimensionSideAndJoinBetweenItem()
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;
    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
