/*
 * Tests shared helpers: a key-value store kept in the application domain together with the
 * language, product and help settings built on it. It also tests HSL to RGB colour conversion and
 * conversion to and from System.Drawing colours. The last checks cover XML reading of distributor
 * settings and a listing of process environment variables. InitAppDomain is expected to replace
 * earlier settings, including clearing the active function and hiding the progress cancel button.
 * The sub-product checks map each sub-product code to the CLT and documentation flags.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using Ac.Products;
using TelreLin.Licensing;
using TelreLin.ProgressBar;
using TelreLin.Utilities.AppDomainUtils;
using TelreLin.Utilities.ColorUtilities;
using Xunit;

namespace TelreLin.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void ConfigAppDomain_KeepsValuesInTheAppDomain()
        {
            ConfigAppDomain.SetValue("TestKey", "42");
            Assert.Equal("42", ConfigAppDomain.GetValue("TestKey", ""));
            // A key never stored gives the default passed in.
            Assert.Equal("none", ConfigAppDomain.GetValue("MissingTestKey", "none"));

            ConfigAppDomain.SetActiveFunction("Beam");
            // The fourth argument comes back as the help address and the fifth as the display
            // name.
            ConfigAppDomain.InitAppDomain("fr", "E23", "CLT", "https://help.test", "Beam tool");
            Assert.Equal("https://help.test", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Beam tool", ConfigAppDomain.GetComponentDisplayName());
            // The active function set just before is expected to be reset to empty by
            // InitAppDomain.
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(Progress.IsCancelButtonVisible);
        }

        [Theory]
        [InlineData("CLT", true, false)]
        [InlineData("OAK", true, false)]
        [InlineData("DOCUMENTATION", false, true)]
        [InlineData("", false, false)]
        public void ConfigAppDomain_RecognisesTheSubProducts(string subProduct, bool clt, bool documentation)
        {
            // Emptied before each case, so every case starts from the same stored value.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE23CLT", "");
            ConfigAppDomain.InitAppDomain("en", "E23", subProduct, "");

            // OAK is expected to count as CLT, DOCUMENTATION only as documentation, and an empty
            // sub product as neither.
            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt || documentation, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void ConfigAppDomain_FindsTheHelpAddressOfAComponent()
        {
            var component = new Component();
            // The help address is found under the AppGuid value followed by HelpUrl. Here B1 gives
            // the key B1HelpUrl, which is set below.
            component.Parameters.Add(new AddElement { Key = "AppGuid", Value = "B1" });
            // Before that key is set, an empty string is expected, not null.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            ConfigAppDomain.SetValue("B1HelpUrl", "https://help.test/beam");
            Assert.Equal("https://help.test/beam", ConfigAppDomain.GetHelpAdress(component));
            // A component with no AppGuid parameter also gives an empty string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void SetDesiredLanguage_FallsBackToEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.Equal("de", ConfigAppDomain.GetDesiredLanguage());
            // A blank language, here one space, falls back to en.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());
        }

        /// <summary>
        /// Hue is a fraction of the full circle, so each sixth is one sextant and 1.0 wraps back to
        /// red. At 1/12 the green channel is 0.5 × 255 = 127.5, expected as 128.
        /// </summary>
        [Theory]
        [InlineData(0.0, 255, 0, 0)]
        [InlineData(1.0 / 6, 255, 255, 0)]
        [InlineData(2.0 / 6, 0, 255, 0)]
        [InlineData(3.0 / 6, 0, 255, 255)]
        [InlineData(4.0 / 6, 0, 0, 255)]
        [InlineData(5.0 / 6, 255, 0, 255)]
        [InlineData(1.0 / 12, 255, 128, 0)]
        [InlineData(1.0, 255, 0, 0)]
        public void FromHSL_GivesTheColourOfEachSextant(double hue, byte r, byte g, byte b)
        {
            // With full saturation and half lightness every channel is 0 or 255 except between
            // sextants, and alpha is expected to be opaque.
            var color = ColorRGB.FromHSL(hue, 1, 0.5);
            Assert.Equal(new[] { r, g, b, (byte)255 }, new[] { color.R, color.G, color.B, color.A });
        }

        [Fact]
        public void FromHSL_GivesGreyWithoutSaturationAndBlackWithoutLight()
        {
            // Zero saturation gives grey at the lightness, 0.5 × 255 = 127.5, expected as 128 in
            // each channel.
            var grey = ColorRGB.FromHSL(0.3, 0, 0.5);
            Assert.Equal(new byte[] { 128, 128, 128 }, new[] { grey.R, grey.G, grey.B });
            // Zero lightness gives black whatever the hue, and an alpha argument of 2 is expected
            // to come out as 255.
            var black = ColorRGB.FromHSLA(0.3, 1, 0, 2);
            Assert.Equal(new byte[] { 0, 0, 0, 255 }, new[] { black.R, black.G, black.B, black.A });
        }

        [Fact]
        public void ColorRGB_ConvertsToAndFromDrawingColor()
        {
            // The cast from Color is explicit while the way back on the next line is implicit.
            // Both are expected to keep the alpha of 10 and the channels unchanged.
            var rgb = (ColorRGB)Color.FromArgb(10, 255, 0, 0);
            Color color = rgb;

            Assert.Equal(Color.FromArgb(10, 255, 0, 0), color);
            Assert.Equal(0f, rgb.H);
            Assert.Equal(1f, rgb.S);
            Assert.Equal(0.5f, rgb.L);
            // A default ColorRGB is expected to convert to opaque white.
            Assert.Equal(Color.White.ToArgb(), ((Color)new ColorRGB()).ToArgb());
        }

        [Fact]
        public void DistributorConfiguration_ReadsTheAppSettingsInOrder()
        {
            const string xml = "<configuration><appSettings>" +
                               "<add key=\"Distributor\" value=\"TelreLin\" /><add key=\"AppGuid\" value=\"B1\" />" +
                               "</appSettings></configuration>";

            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            // Adds keeps the add elements in document order, so index 1 is the AppGuid entry.
            Assert.Equal(new[] { "Distributor", "AppGuid" }, config.AppSettings.Adds.ConvertAll(x => x.Key));
            Assert.Equal("B1", config.AppSettings.Adds[1].Value);
        }

        [Fact]
        public void EnviromentVariables_ListsTheProcessEnvironment()
        {
            Environment.SetEnvironmentVariable("TELRELIN_TEST", "yes");
            // A variable set on this process is expected in the returned map under its own name.
            Assert.Equal("yes", EnviromentVariables.GetEnvironmentVariables()["TELRELIN_TEST"]);
        }
    }
}
