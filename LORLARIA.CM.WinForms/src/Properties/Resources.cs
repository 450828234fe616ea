/*
 * Hands out the CM images as new Bitmap objects. The static ResourceManager is built on first use
 * for this assembly. It looks up each named entry under the Culture set here, and GetBitmap wraps
 * the returned bytes in a MemoryStream for the Bitmap to decode.
 */
namespace LORLARIA.CM.Properties
{
    using System.Drawing;
    using System.IO;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Images of the CM windows and buttons, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Stays null until Culture is set. GetObject with a null culture falls back to the current
        /// thread's UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource set's full name. If it
                    // doesn't, GetObject throws MissingManifestResourceException on the first
                    // image read.
                    resourceMan = new ResourceManager("LORLARIA.CM.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// A culture set here applies to every image read after it.
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Each image is kept in the resources as the bytes of its PNG file.
        /// </summary>
        private static Bitmap GetBitmap(string Name)
        {
            // An unknown name makes GetObject return null, and the MemoryStream constructor then
            // throws ArgumentNullException. The stream is left open because GDI+ needs the stream
            // of a Bitmap for as long as the Bitmap lives.
            return new Bitmap(new MemoryStream((byte[])ResourceManager.GetObject(Name, resourceCulture)));
        }

        /// <summary>
        /// Every read decodes a fresh Bitmap that the caller owns and should dispose. The string
        /// must equal the resx entry name exactly, since the lookup is case-sensitive.
        /// </summary>
        internal static Bitmap Add_16x16 { get { return GetBitmap("Add_16x16"); } }
        internal static Bitmap Add_24x24 { get { return GetBitmap("Add_24x24"); } }
        internal static Bitmap Close_16x16_dis { get { return GetBitmap("Close_16x16_dis"); } }
        internal static Bitmap files_128 { get { return GetBitmap("files_128"); } }
        internal static Bitmap files_down_128 { get { return GetBitmap("files_down_128"); } }
        internal static Bitmap ftp_sofware_close_128_hot { get { return GetBitmap("ftp_sofware_close_128_hot"); } }
        internal static Bitmap ftp_sofware_down_128_hot { get { return GetBitmap("ftp_sofware_down_128_hot"); } }
        internal static Bitmap ftp_sofware_up_128_hot { get { return GetBitmap("ftp_sofware_up_128_hot"); } }
        internal static Bitmap html_version_128 { get { return GetBitmap("html_version_128"); } }
        internal static Bitmap Image_Crop { get { return GetBitmap("Image_Crop"); } }
        internal static Bitmap Image_New { get { return GetBitmap("Image_New"); } }
        internal static Bitmap OK_16x16 { get { return GetBitmap("OK_16x16"); } }
        internal static Bitmap Ok_24x24 { get { return GetBitmap("Ok_24x24"); } }
        internal static Bitmap photo_album_down_128 { get { return GetBitmap("photo_album_down_128"); } }
        internal static Bitmap redesign_add_128 { get { return GetBitmap("redesign_add_128"); } }
        internal static Bitmap Remove_16x16 { get { return GetBitmap("Remove_16x16"); } }
        internal static Bitmap Remove_24x24 { get { return GetBitmap("Remove_24x24"); } }
        internal static Bitmap zoom_24 { get { return GetBitmap("zoom_24"); } }
        internal static Bitmap Zoom_16x16 { get { return GetBitmap("Zoom_16x16"); } }
    }
}
