/*
 * Tests texts that depend on the language set through ConfigAppDomain. Group names are kept under
 * English and mapped under German. A XAML markup extension looks up a key, falls back to its
 * default or key, and adds a postfix. A dimension item names each view position and reports
 * property changes. Each test sets its language first, since the setting outlives the test that
 * made it.
 */
using System.ComponentModel;
using TelreLin.Revit.Extentions.Common.Controls;
using TelreLin.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using TelreLin.Revit.FramingExtensions4D.SortMark.BuisnessLogic.Converters;
using TelreLin.Utilities.AppDomainUtils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelreLin.Tests
{
    public class LocalizationTests
    {
        private static void UseLanguage(string language)
        {
            // Only the language varies. The product E23, an empty sub product and an empty help
            // address are passed the same way each time.
            ConfigAppDomain.InitAppDomain(language, "E23", "", "");
        }

        [Fact]
        public void TranslateGroupField_KeepsEnglishAndTranslatesGroupsInOtherLanguages()
        {
            UseLanguage("en");
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));

            UseLanguage("de");
            // Under de, these group names come back with a trailing period while Dimensions comes
            // back as given, so a name without its own text is expected to pass through unchanged.
            Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
        }

        [Fact]
        public void MuiTranslateExtension_GivesTheTextWithItsPostfix()
        {
            UseLanguage("en");
            var withoutDefault = new MuiTranslateExtension { Key = "labelSideElementsInView", Postfix = ":" };
            var withDefault = new MuiTranslateExtension("labelUnknown", "Unknown") { Postfix = ":" };

            // The postfix follows the looked-up text. An unknown key gives the default passed to
            // the constructor, and with no default it gives the key itself.
            Assert.Equal("Side elements in view:", withoutDefault.ProvideValue(null));
            Assert.Equal("Unknown:", withDefault.ProvideValue(null));
            Assert.Equal("labelUnknown", new MuiTranslateExtension { Key = "labelUnknown" }.ProvideValue(null));
        }

        [Fact]
        public void DimensionSideAndJoinBetweenItem_NamesEachPositionAndRaisesCreateDimensions()
        {
            UseLanguage("en");
            var item = new DimensionSideAndJoinBetweenItem();
            string changed = null;
            item.PropertyChanged += (s, e) => changed = e.PropertyName;

            item.Position = DimensionElementsInViewPosition.FRONT;
            Assert.Equal("Front elements in view", item.Name);
            item.Position = DimensionElementsInViewPosition.BACK;
            Assert.Equal("Back elements in view", item.Name);
            item.Position = DimensionElementsInViewPosition.SIDE;
            Assert.Equal("Side elements in view", item.Name);
            // Seven is no named member of the enum, so the name is expected to fall back to the
            // number as text.
            item.Position = (DimensionElementsInViewPosition)7;
            Assert.Equal("7", item.Name);

            item.CreateDimensions = true;
            // changed keeps only the last name raised, so nothing else may be raised after
            // CreateDimensions in this setter.
            Assert.Equal(nameof(DimensionSideAndJoinBetweenItem.CreateDimensions), changed);
        }
    }
}
