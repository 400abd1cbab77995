/*
 * Combo box view model for the point-based filter, with the options ALL, only face-based and only
 * hosted. The selection is read from and written to the FilterElementsConfiguration model, with no
 * local copy. Visibility can be set from outside. At BASIC proficiency the combo box is always
 * Collapsed, whatever was set.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Ac.Mui;
using TelreLin.Common.Model;
using TelreLin.CommonControls.UI;
using TelreLin.CommonControls.UI.DisplayModel;
using TelreLin.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TelreLin.Revit.FramingExtensions4D;
using Autodesk.Revit.DB;
using Visibility = System.Windows.Visibility;

#nullable enable

public class PointBasedFaceOrHostedFilterComboboxVm : ComboBoxVm<PointFaceOrHostBasedFilter>
{
    private readonly FilterElementsConfiguration _model;

    public Visibility IsVisible
    {
        // The proficiency check comes first, so SetVisibility has no visible effect at BASIC
        // level.
        get
        {
            if (GLOBAL_SETTINGS.UserProficiencySmartDimensions == UserProficiencyLevel.BASIC)
                return Visibility.Collapsed;

            return _isVisible;
        }
        private set => SetProperty(ref _isVisible, value);
    }

    /// <summary>
    /// Starts Collapsed until SetVisibility is called.
    /// </summary>
    private Visibility _isVisible = Visibility.Collapsed;

    public PointBasedFaceOrHostedFilterComboboxVm(FilterElementsConfiguration model)
    {
        _model = model;

        Init();           
    }

    /// <summary>
    /// _model stays null here, so CurrentItem can be used only on instances built with a model.
    /// </summary>
    public PointBasedFaceOrHostedFilterComboboxVm()
    {
        Init();
    }

    /// <summary>
    /// Each option's key is the enum name and its caption a localized string. The list order is the
    /// order shown.
    /// </summary>
    private void Init()
    {
        AvailableItems = new ObservableCollection<DisplayModel<PointFaceOrHostBasedFilter>>()
        {
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.ALL.ToString(), Localization.GetString("globalCaptionAll"), PointFaceOrHostBasedFilter.ALL),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.ONLY_FACE_BASED.ToString(), Localization.GetString("globalCaptionOnlyFaceBased"), PointFaceOrHostBasedFilter.ONLY_FACE_BASED),
            new DisplayModel<PointFaceOrHostBasedFilter>(PointFaceOrHostBasedFilter.ONLY_HOSTED.ToString(),Localization.GetString("globalCaptionOnlyHosted"), PointFaceOrHostBasedFilter.ONLY_HOSTED),
        };
    }

    /// <summary>
    /// Reads and writes go straight to the model. Each set raises PropertyChanged, even when the
    /// value is unchanged.
    /// </summary>
    public override PointFaceOrHostBasedFilter CurrentItem
    {
        get => _model.FaceOrHostBasedFilter;
        set
        {
            _model.FaceOrHostBasedFilter = value;
            OnPropertyChanged();
        }
    }

    public void SetVisibility(Visibility visibility)
    {
        IsVisible = visibility;
    }
}
