/*
 * Holds a text note formula and general text note settings, and runs the formula's synchronization
 * step each time a non-null formula is assigned.
 */
using TelreLin.WorkshopDrawings.TextNote;
using TelreLin.WorkshopDrawings.TextNote.TextNoteFormula;

namespace TelreLin.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get { return _formula; }
            set
            {
                _formula = value;
                // The null-conditional call lets null be assigned to clear the formula without
                // throwing.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
