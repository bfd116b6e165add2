using System.Drawing;

namespace BrareVex.Properties
{
    /// <summary>
    /// The program's images, embedded in the assembly from the PNG files beside this one. The art
    /// is missing: each file is a blank placeholder of the logo's size.
    /// </summary>
    internal class Resources
    {
        private static Bitmap GetImage(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("BrareVex.Properties." + name + ".png"));
        }

        internal static Bitmap keyboard_logo => GetImage("keyboard_logo");

        internal static Bitmap logo_red => GetImage("logo_red");

        internal static Bitmap logo_black => GetImage("logo_black");
    }
}
