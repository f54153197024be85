using System.Drawing;

namespace Kronos.Properties
{
    /// <summary>
    /// Images of the buttons. The original pictures are not part of the sources, so each one is a
    /// blank 32x32 placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap apply_32x32
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap cancel_32x32
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap convert_32x32
        {
            get { return new Bitmap(32, 32); }
        }

        internal static Bitmap exporttoxlsx_32x32
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
