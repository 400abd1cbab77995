/*
 * Tests framing helpers. The view model locks its Front flag while Back or Side is on. Assembly
 * persistence creates its extensible-storage schema once and finds it afterwards. A manager tells
 * when exactly one top or bottom segment exists. An empty validator accepts any opening curve.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update;
using TelreLin.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using Xunit;

namespace TelreLin.Tests
{
    public class FramingTests
    {
        [Fact]
        public void VisibilityVM_LocksFrontWhileSideOrBackIsOn()
        {
            var vm = new VisibilityVM();
            // The view model's own handler is attached by hand here, and every expectation below
            // depends on it reacting to each property change.
            vm.PropertyChanged += vm.SettingsChangeed;

            vm.Side = false;
            Assert.False(vm.IsMainGeomentryFrontReadOnly);
            vm.Front = false;

            // Turning Back on is expected to force Front on and lock it. Turning Back off later
            // lifts the lock but leaves Front on.
            vm.Back = true;
            Assert.True(vm.Front);
            Assert.True(vm.IsMainGeomentryFrontReadOnly);

            vm.Back = false;
            Assert.False(vm.IsMainGeomentryFrontReadOnly);
            Assert.True(vm.Front);
        }

        [Fact]
        public void AssemblyPersistence_GetSchemaFindsOnlyTheCreatedSchema()
        {
            // The stub keeps schemas for the whole process, so this holds only while no earlier
            // test in the run has created the schema.
            Assert.Null(AssemblyPersistence.GetSchema());

            var created = AssemblyPersistence.GetOrCreateSchema();

            Assert.Equal("tools4Revit_SmartAssembliesInfo", created.SchemaName);
            Assert.Same(created, AssemblyPersistence.GetSchema());
            // A second create must return the schema already found, since the stub's
            // SchemaBuilder.Finish throws for a guid that is already loaded.
            Assert.Same(created, AssemblyPersistence.GetOrCreateSchema());
        }

        [Theory]
        [InlineData(1, 0, true)]
        [InlineData(0, 1, true)]
        [InlineData(1, 1, false)]
        [InlineData(2, 0, false)]
        public void LeftRightManager_FindsASingleTopOrBottomSegment(int left, int right, bool single)
        {
            // One side with one segment and the other with none counts as single, while 1 and 1 or
            // 2 and 0 do not.
            Assert.Equal(single, new LeftRightManager(left, right).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            IOpeningCurveValidator validator = new EmptyValidator();
            // Even a null curve is expected to pass.
            Assert.True(validator.IsCurveValidForFrame(null));
        }
    }
}
