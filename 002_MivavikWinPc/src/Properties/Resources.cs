/*
 * Gives the program's bitmaps by name from the resources embedded in its assembly, through one
 * ResourceManager made on first use; each image property looks its entry up again on every read,
 * for the culture held in Culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Mivavik.WinPc.Properties
{
    /// <summary>
    /// The program's images, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return resourceManager ?? (resourceManager = new ResourceManager("Mivavik.WinPc.Properties.Resources", typeof(Resources).Assembly)); }
        }

        /// <summary>
        /// Left null, GetObject uses the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// A name with no entry gives null; the cast expects a Bitmap.
        /// </summary>
        internal static Bitmap list_32 { get { return (Bitmap)ResourceManager.GetObject("list_32", Culture); } }
        internal static Bitmap Send_32 { get { return (Bitmap)ResourceManager.GetObject("Send_32", Culture); } }
        internal static Bitmap Camera_32 { get { return (Bitmap)ResourceManager.GetObject("Camera_32", Culture); } }
        internal static Bitmap Send_32_red { get { return (Bitmap)ResourceManager.GetObject("Send_32_red", Culture); } }
        internal static Bitmap user_32 { get { return (Bitmap)ResourceManager.GetObject("user_32", Culture); } }
    }
}
