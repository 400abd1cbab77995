/*
 * Satisfies the cut precollector contract without analysing any geometry: every call returns
 * whatever list the Cuts property holds, which starts empty.
 */
using System.Collections.Generic;
using TelreLin.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TelreLin.GeometryAnalyzer.Models;

namespace TelreLin.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts {
    public class CutsPrecollectorEmpty : ICutsPrecollector {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        /// <param name="parsedElement">The element to analyze</param>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) {
            // Both arguments are ignored, and the same list instance is returned each time, so
            // callers that modify the result also change Cuts.
            return Cuts;
        }
    }
}
