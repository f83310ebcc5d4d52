/*
 * Checks the resource accessors: fixed strings return exact text, every static non-public Bitmap
 * property yields a Bitmap, and a culture without its own resources falls back to neutral values.
 * The culture test changes shared static state, so it restores it afterwards.
 */
namespace UltimateBlueScreenSimulator.Tests {
    using System.Linq;
    using UltimateBlueScreenSimulator.Properties;
    using Xunit;
    
    public class ResourcesTests {
        
        [Fact]
        public void StringsReturnTheirText() {
            Assert.StartsWith("0x0000000A IRQL_NOT_LESS_OR_EQUAL\n", Resources.NTERRORDATABASE);
            Assert.Equal("A problem has been detected and Windows has been shut down to prevent damage to your computer.", Resources._default);
            Assert.Equal("Your PC ran into a problem and needs to restart.", Resources.final);
        }
        
        [Fact]
        public void EveryImageReturnsABitmap() {
            // Images are found by property type through reflection, so the expected count of 20
            // must change whenever a bitmap resource is added or removed.
            var images = typeof(Resources).GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(System.Drawing.Bitmap)).ToList();
            Assert.Equal(20, images.Count);
            foreach (var image in images) {
                Assert.IsType<System.Drawing.Bitmap>(image.GetValue(null));
            }
        }
        
        [Fact]
        public void OtherCultureFallsBackToNeutralResources() {
            Resources.Culture = new System.Globalization.CultureInfo("et-EE");
            try {
                Assert.Equal("Your PC ran into a problem and needs to restart.", Resources.final);
                Assert.IsType<System.Drawing.Bitmap>(Resources.verifile);
            } finally {
                // Resetting in finally keeps later tests from reading resources under this
                // culture.
                Resources.Culture = null;
            }
        }
    }
}
