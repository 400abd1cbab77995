using System;
using TelreLin.Revit.ReinforcementTools.Enums;
using TelreLin.Revit.ReinforcementTools.Events;
using TelreLin.Revit.ReinforcementTools.Forms.UI.Base;

namespace TelreLin.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// The family and type names of a host type, and the beam section chosen for it.
    /// </summary>
    public class RebarHostInfoVM : ObservableObject
    {
        private SectionShape _bType;

        public RebarHostInfoVM(string familyName, string typeName, SectionShape bType)
        {
            FamilyName = familyName;
            TypeName = typeName;
            _bType = bType;
        }

        public string FamilyName { get; }

        public string TypeName { get; }

        public Array Sections => Enum.GetValues(typeof(SectionShape));

        /// <summary>
        /// A new section is published as a beam type change, so that the main window shows its
        /// configurations.
        /// </summary>
        public SectionShape BType
        {
            get => _bType;
            set
            {
                _bType = value;
                OnPropertyChanged();
                RebarEventAggregator.EventAggregator.GetEvent<UpdateSettingsEvent>().Publish(new UpdateSettingsPayload { BeamTypeChanged = true });
            }
        }
    }
}
