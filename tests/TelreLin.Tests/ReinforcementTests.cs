/*
 * Tests how beam and wall host types are linked to reinforcement configurations in an in-memory
 * document. Each test gets a new temporary Configurations folder with two XML files and one text
 * file, plus a document with two beam types, three beams and a column. GetAllLinkInfo lists one
 * entry per host type, and Persist writes the chosen configuration and section shape. A second
 * GetAllLinkInfo is expected to read them back. Changing a section publishes an update event, and
 * wall types list their compound layers and persist a configuration per layer.
 */
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using TelreLin.Revit.ReinforcementTools.ConfigUtilities;
using TelreLin.Revit.ReinforcementTools.Enums;
using TelreLin.Revit.ReinforcementTools.Events;
using TelreLin.Revit.ReinforcementTools.RebarHost;
using TelreLin.Utilities.AppDomainUtils;
using Xunit;

namespace TelreLin.Tests
{
    public class ReinforcementTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test starts with its
        /// own document and folder.
        /// </summary>
        private readonly Document _doc = new Document();
        private readonly FamilySymbol _typeA;
        private readonly FamilySymbol _typeB;
        private readonly FamilyInstance _column;

        public ReinforcementTests()
        {
            var dataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dataFolder, "Configurations"));
            // The text file is there to be skipped. Only the XML files are expected, named without
            // extension.
            foreach (var file in new[] { "Standard.xml", "Heavy.xml", "notes.txt" })
            {
                File.WriteAllText(Path.Combine(dataFolder, "Configurations", file), "<BeamReinforcementConfig />");
            }
            ConfigAppDomain.SetComponentProgramDataForlder(dataFolder);

            _typeA = new FamilySymbol(_doc) { FamilyName = "Concrete-Rectangular Beam", Name = "300x600" };
            _typeB = new FamilySymbol(_doc) { FamilyName = "Concrete-Rectangular Beam", Name = "400x800" };
            new FamilyInstance(_doc, _typeA, StructuralType.Beam);
            new FamilyInstance(_doc, _typeA, StructuralType.Beam);
            new FamilyInstance(_doc, _typeB, StructuralType.Beam);
            // Ids run in creation order. Type A is 1 and type B is 2, the three beams are 3 to 5,
            // the C40 symbol is 6 and the column is 7.
            _column = new FamilyInstance(_doc, new FamilySymbol(_doc) { Name = "C40" }, StructuralType.Column);
        }

        [Fact]
        public void ConfigurationFolder_NamesTheXmlFilesOfTheFolder()
        {
            // Heavy before Standard shows the names are sorted, not kept in file-write order.
            Assert.Equal(new[] { "Heavy", "Standard" }, ConfigurationFolder.GetConfigurations().Select(x => x.Name));
        }

        [Fact]
        public void GetAllLinkInfo_ReadsThePersistedLinkAndLeavesTheOtherTypeUnlinked()
        {
            var config = RebarHostTypesConfig.GetAllLinkInfo(_doc, StructuralType.Beam);
            // Three beams give two entries, one per type, and the C40 type used only by the column
            // is not listed for beams.
            Assert.Equal(new[] { "300x600", "400x800" }, config.HostTypes.Select(x => x.RebartHostTypeInfo.TypeName));
            // Configurations[0] is Heavy, the first in name order.
            config.HostTypes[0].ConfigInfo.SelectedConfiguration = config.HostTypes[0].ConfigInfo.Configurations[0];
            config.HostTypes[0].RebartHostTypeInfo.BType = SectionShape.LRight;
            config.Persist();

            // A fresh read is expected to return what Persist wrote, not the objects changed
            // above.
            var reread = RebarHostTypesConfig.GetAllLinkInfo(_doc, StructuralType.Beam);

            Assert.Equal("Heavy", reread.HostTypes[0].ConfigInfo.SelectedConfiguration.Name);
            Assert.Equal(SectionShape.LRight, reread.HostTypes[0].RebartHostTypeInfo.BType);
            Assert.Null(reread.HostTypes[1].ConfigInfo.SelectedConfiguration);
            // Rect is the section expected for a type that was never given one.
            Assert.Equal(SectionShape.Rect, reread.HostTypes[1].RebartHostTypeInfo.BType);
        }

        [Fact]
        public void FindInConfig_GivesTheEntryOfTheInstanceType()
        {
            var config = RebarHostTypesConfig.GetAllLinkInfo(_doc, StructuralType.Beam);

            // The new instance is of type 400x800, the second entry. Assert.Same requires that
            // entry object itself, not an equal copy.
            Assert.Same(config.HostTypes[1], config.FindInConfig(new FamilyInstance(_doc, _typeB, StructuralType.Beam)));
            // The column's type is not in the beam listing, so null is expected rather than an
            // exception.
            Assert.Null(config.FindInConfig(_column));
        }

        [Fact]
        public void ChangingTheSection_PublishesABeamTypeChange()
        {
            var config = RebarHostTypesConfig.GetAllLinkInfo(_doc, StructuralType.Beam);
            UpdateSettingsPayload published = null;
            // Publish in the stub Prism events calls each subscriber during the call, so published
            // is set by the time the setter below returns.
            RebarEventAggregator.EventAggregator.GetEvent<UpdateSettingsEvent>().Subscribe(x => published = x);

            config.HostTypes[0].RebartHostTypeInfo.BType = SectionShape.TInvertSym;

            Assert.True(published.BeamTypeChanged);
        }

        [Fact]
        public void WallConfig_ListsTheLayersAndPersistsTheirConfigurations()
        {
            var layers = new[]
            {
                new CompoundStructureLayer(0.02, MaterialFunctionAssignment.Finish1, new ElementId(-1)),
                new CompoundStructureLayer(0.2, MaterialFunctionAssignment.Structure, new ElementId(-1))
            };
            // CreateSimpleCompoundStructure in the stub numbers the layers 0 and 1 by their
            // position.
            new WallType(_doc, CompoundStructure.CreateSimpleCompoundStructure(layers)) { FamilyName = "Basic Wall", Name = "Concrete 220" };

            var config = ReinforcementHostTypesConfig.GetAllLinkInfo(_doc);
            // Assert.Single also checks that the beam types made in the constructor are not listed
            // among wall hosts.
            var wall = Assert.Single(config.HostTypes);
            Assert.Equal("Concrete 220", wall.ReinforcementHostTypeInfo.TypeName);
            Assert.Equal(new[] { MaterialFunctionAssignment.Finish1, MaterialFunctionAssignment.Structure }, wall.LayerInfo.Select(x => x.Layer.Function).ToArray());
            // Configurations[1] is Standard, the second in name order.
            wall.LayerInfo[1].SelectedConfiguration = wall.LayerInfo[1].Configurations[1];
            config.Persist();

            var reread = ReinforcementHostTypesConfig.GetAllLinkInfo(_doc).HostTypes[0];

            // The first layer was never given a configuration, so it is expected to read back as
            // null.
            Assert.Null(reread.LayerInfo[0].SelectedConfiguration);
            Assert.Equal("Standard", reread.LayerInfo[1].SelectedConfiguration.Name);
        }
    }
}
