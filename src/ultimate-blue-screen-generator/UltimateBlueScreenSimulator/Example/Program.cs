/*
 * Writes three resource strings and the pixel sizes of two resource bitmaps to the console,
 * optionally under a culture named on the command line.
 */
namespace Example {
    using UltimateBlueScreenSimulator.Properties;
    
    internal class Program {
        
        private static void Main(string[] args) {
            if (args.Length > 0) {
                // This is set before any read below, so every lookup in this run resolves against
                // the given culture.
                Resources.Culture = new global::System.Globalization.CultureInfo(args[0]);
            }
            global::System.Console.WriteLine(Resources.NTERRORDATABASE);
            global::System.Console.WriteLine(Resources._default);
            global::System.Console.WriteLine(Resources.final);
            Print("bsodqr", Resources.bsodqr);
            Print("rasterNT", Resources.rasterNT);
        }
        
        private static void Print(string name, global::System.Drawing.Bitmap image) {
            // Only the width and height are printed, which is enough to show that the bitmap
            // loaded.
            global::System.Console.WriteLine(name + " " + image.Width + "x" + image.Height);
        }
    }
}
