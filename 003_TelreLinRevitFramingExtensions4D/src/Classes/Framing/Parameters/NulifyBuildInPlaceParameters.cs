/*
 * Collects the frame's beams of nine stud types from the document and passes each one to
 * Utils.BeamCreator.SetBuildInPlace with false.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelreLin.Revit.FramingExtensions4D.Classes.DataClasses;
using TelreLin.Revit.FramingExtensions4D.Classes.Services.GetFrameElement;
using TelreLin.Revit.FramingExtensions4D.Classes.Mark;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Parameters
{
    public class NulifyBuildInPlaceParameters
    {
        private readonly TotalFrame _frame;
        private readonly Document _doc;

        /// <summary>
        /// The frame and document stored here are reused on every call, so they decide which beams
        /// get changed.
        /// </summary>
        public NulifyBuildInPlaceParameters(TotalFrame frame, Document doc)
        {
            _frame = frame;
            _doc = doc;
        }

        /// <summary>
        /// An empty list from GetBeamsToNulify means SetBuildInPlace is never called.
        /// </summary>
        public void SetBuildInPlaceToFalse()
        {
            GetBeamsToNulify()
                .ForEach(beam => Utils.BeamCreator.SetBuildInPlace(beam, false));
        }

        private List<FamilyInstance> GetBeamsToNulify()
        {
            // The stud types listed are the only filter this class supplies, and the third
            // argument is passed as null, so beams of other types are not touched here.
            return _frame.GetBeams(_doc,
                new List<StudType>
                {
                    StudType.VerticalStud,
                    StudType.RidgeStud,
                    StudType.TopCover,
                    StudType.BottomPad,
                    StudType.TopCrippleStud,
                    StudType.TopCrippleRidgeStud,
                    StudType.BottomCripleStud,
                    StudType.BottomTrimmerStud,
                    StudType.TopTrimmerStud
                },
                null);
        }
    }
}
