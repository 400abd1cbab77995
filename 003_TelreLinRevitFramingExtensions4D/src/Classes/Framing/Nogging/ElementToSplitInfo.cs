/*
 * Adds a stud spacing and an optional view-model item to the base segment record, passing line,
 * UID, beam and stud type to the base constructor.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses;
using TelreLin.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using TelreLin.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }

        /// <summary>
        /// Distance between centers of studs
        /// </summary>
        public double Gap { get; set; }

        /// <summary>
        /// An omitted stud type becomes INVALID and an omitted item null; gap is stored unchecked,
        /// so zero or negative values pass through.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, double gap, StudType typeOStud = StudType.INVALID,
            ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
