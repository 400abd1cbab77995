/*
 * Tests configuration lookup and the command that opens the beam reinforcement view. The first
 * test builds a temporary Configurations folder of XML files, each naming a section shape, and
 * expects GetBeamConfigs to return only the files for the requested shape, ordered by name. The
 * second test selects one beam in an in-memory document and expects the command to stop with
 * Cancelled. Its premise is the stub licence server, which always answers false, and it expects no
 * modeless task executor to have been registered.
 */
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using TelreLin.Common.Excecutors.AppDomainBasedStatic;
using TelreLin.Revit.ReinforcementTools.ConfigUtilities;
using TelreLin.Revit.ReinforcementTools.Enums;
using TelreLin.Revit.ReinforcementTools.Services.CMD.BeamReinforcement;
using TelreLin.Utilities.AppDomainUtils;
using Xunit;

namespace TelreLin.Tests
{
    public class BeamToolTests
    {
        [Fact]
        public void GetBeamConfigs_KeepsTheConfigurationsOfTheChosenSection()
        {
            // A fresh random folder under the temp path keeps files from other tests and runs out
            // of the listing.
            var dataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dataFolder, "Configurations"));
            // Ledge is written before Edge, yet Edge, Ledge is expected below, so the result is
            // ordered by name rather than by the order the files were written.
            foreach (var (name, section) in new[] { ("Plain", "Rect"), ("Ledge", "LRight"), ("Edge", "LRight") })
            {
                File.WriteAllText(Path.Combine(dataFolder, "Configurations", name + ".xml"),
                    $"<BeamReinforcementConfig><SectionShape>{section}</SectionShape></BeamReinforcementConfig>");
            }
            // This is set before the lookup, which is expected to read the Configurations folder
            // beneath it.
            ConfigAppDomain.SetComponentProgramDataForlder(dataFolder);

            var configs = ConfigurationFolder.GetBeamConfigs(SectionShape.LRight);

            Assert.Equal(new[] { "Edge", "Ledge" }, configs.Select(x => x.ConfigurationName));
            // No file has the TInvertSym shape, so an empty list is expected rather than null or
            // an exception.
            Assert.Empty(ConfigurationFolder.GetBeamConfigs(SectionShape.TInvertSym));
        }

        [Fact]
        public void Command_DoesNotOpenTheViewWhenTheLicenceIsRefused()
        {
            var document = new Document();
            // The symbol argument is built first and takes id 1, so the beam gets id 2, and that
            // id is the one the selection holds.
            var beam = new FamilyInstance(document, new FamilySymbol(document) { Name = "300x600" }, StructuralType.Beam);
            var uiDocument = new UIDocument(document);
            uiDocument.Selection.SetElementIds(new[] { beam.Id });
            // Building the UIApplication also makes it the one in which the stub raises external
            // events.
            var commandData = new ExternalCommandData { Application = new UIApplication(uiDocument) };
            var message = "";

            var result = new BeamReinforcementCommand().Execute(commandData, ref message, new ElementSet());

            Assert.Equal(Result.Cancelled, result);
            // Finding no executor under this name is how the test sees that the view was never
            // opened.
            Assert.Null(TaskExecutor.GetModellesTaskExecutor("TelreLin.Revit.Extentions.Modeless_Task_Executor"));
        }
    }
}
