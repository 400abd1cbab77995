/*
 * Builds a document with two beam types of one family, each with one placed beam, and selects the
 * first beam. It then runs the beam reinforcement command on that document and prints the
 * command's result.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using TelreLin.Revit.ReinforcementTools.Services.CMD.BeamReinforcement;

namespace TelreLin.Example
{
    /// <summary>
    /// Does Revit's part: a document with two beam types, one beam selected, and the beam
    /// reinforcement command executed on it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var document = new Document();
            var smallBeam = new FamilySymbol(document) { FamilyName = "Concrete-Rectangular Beam", Name = "300x600" };
            var largeBeam = new FamilySymbol(document) { FamilyName = "Concrete-Rectangular Beam", Name = "400x800" };
            var beam = new FamilyInstance(document, smallBeam, StructuralType.Beam);
            // The second beam is not kept; it gives the document a second beam type with a placed
            // instance.
            new FamilyInstance(document, largeBeam, StructuralType.Beam);

            var uiDocument = new UIDocument(document);
            uiDocument.Selection.SetElementIds(new List<ElementId> { beam.Id });
            var commandData = new ExternalCommandData { Application = new UIApplication(uiDocument) };
            var message = "";

            // The command returns Succeeded when the window opens, Cancelled when the licence is
            // refused, and Failed otherwise.
            var result = new BeamReinforcementCommand().Execute(commandData, ref message, new ElementSet());

            Console.WriteLine($"Beam reinforcement command: {result}");
        }
    }
}
