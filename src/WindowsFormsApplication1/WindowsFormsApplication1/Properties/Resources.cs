using System.Drawing;

namespace WindowsFormsApplication1.Properties
{
    // The pictures that Form1 shows, embedded in the assembly from this folder.
    internal static class Resources
    {
        /// <summary>
        /// Each read builds a new Bitmap from the embedded file, which the caller then owns and
        /// disposes.
        /// </summary>
        internal static Bitmap ok
        {
            get { return new Bitmap(typeof(Resources), "ok.png"); }
        }

        internal static Bitmap link
        {
            get { return new Bitmap(typeof(Resources), "link.png"); }
        }
    }
}
