/*
 * Wraps a range model for level selection, exposing one selector for its From end and one for its
 * To end. Both selectors hold the same model instance and level provider, so edits made through
 * either selector land directly in the wrapped model.
 */
using System.Collections.Generic;
using TelreLin.Common.ValueProviders.Interfaces;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Types.TypesOverride.Model;
using TelreLin.Wpf.Extensions.Model;

namespace TelreLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Types.TypesOverride.ViewModel
{
    public class RangeItemVm : SimpleModelWrapper<RangeItem<Common.Persistance.PersistableElement>>
    {
        public RangeItemVm(RangeItem<Common.Persistance.PersistableElement> model, IProvider<IEnumerable<Autodesk.Revit.DB.Level>> levels) : base(model)
        {
            // Both selectors get the same model and level provider, so From and To choose from one
            // level list.
            From = new SelectLevelFromVmBase(model, levels);
            To = new SelectLevelToVmBase(model, levels);
        }

        public SelectLevelFromVmBase From { get; private set; }

        public SelectLevelToVmBase To { get; private set; }
    }

    #region From

    public class SelectLevelFromVmBase : SelectLevelVmBase
    {
        private readonly RangeItem<Common.Persistance.PersistableElement> _model;

        public SelectLevelFromVmBase(RangeItem<Common.Persistance.PersistableElement> model, IProvider<IEnumerable<Autodesk.Revit.DB.Level>> levels) : base(levels)
        {
            _model = model;
        }

        public override Common.Persistance.PersistableElement CurrentItem
        {
            get => _model.From;
            // The model's From field is passed by reference, so the base setter writes the chosen
            // level straight into the shared model rather than into a copy.
            set => SetProperty(ref _model.From, value);
        }
    }

    #endregion

    #region To

    public class SelectLevelToVmBase : SelectLevelVmBase
    {
        private readonly RangeItem<Common.Persistance.PersistableElement> _model;

        public SelectLevelToVmBase(RangeItem<Common.Persistance.PersistableElement> model, IProvider<IEnumerable<Autodesk.Revit.DB.Level>> levels) : base(levels)
        {
            _model = model;
        }

        public override Common.Persistance.PersistableElement CurrentItem
        {
            get => _model.To;
            // Same pattern as the From selector, but it targets the model's To field.
            set => SetProperty(ref _model.To, value);
        }
    }

    #endregion
}
