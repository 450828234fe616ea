/*
 * Loads the toolbar and footer images from the assembly's embedded resources. ResourceManager is
 * created on first use and then cached. Each image property calls GetBitmap, which fetches the
 * bytes stored under its name in the chosen Culture and builds a new Bitmap, so every read of a
 * property returns a separate object.
 */
namespace Gemini.Core.WinForms.Controls
{
    using System.Drawing;
    using System.IO;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Images of the toolbar buttons and of the grid footer, read from ImgResources.resx.
    /// </summary>
    internal class ImgResources
    {
        /// <summary>
        /// Null until ResourceManager is first read.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// While null, lookups use the current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal ImgResources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name is the namespace plus the class name, and lookups search the
                    // assembly that holds this class.
                    resourceMan = new ResourceManager("Gemini.Core.WinForms.Controls.ImgResources", typeof(ImgResources).Assembly);
                }
                return resourceMan;
            }
        }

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
            // A name with no resource gives null, and the MemoryStream constructor then throws.
            // The stream stays open because a Bitmap built from a stream needs it while the Bitmap
            // lives.
            return new Bitmap(new MemoryStream((byte[])ResourceManager.GetObject(Name, resourceCulture)));
        }

        /// <summary>
        /// Each read decodes a new Bitmap, so a caller that needs the image several times should
        /// read it once and keep it.
        /// </summary>
        internal static Bitmap Delete { get { return GetBitmap("Delete"); } }
        internal static Bitmap FastForward { get { return GetBitmap("FastForward"); } }
        internal static Bitmap First { get { return GetBitmap("First"); } }
        internal static Bitmap Help { get { return GetBitmap("Help"); } }
        internal static Bitmap Information { get { return GetBitmap("Information"); } }
        internal static Bitmap Last { get { return GetBitmap("Last"); } }
        internal static Bitmap MoveDown { get { return GetBitmap("MoveDown"); } }
        internal static Bitmap MoveUp { get { return GetBitmap("MoveUp"); } }
        internal static Bitmap New { get { return GetBitmap("New"); } }
        internal static Bitmap Next { get { return GetBitmap("Next"); } }
        internal static Bitmap Previous { get { return GetBitmap("Previous"); } }
        internal static Bitmap Refresh { get { return GetBitmap("Refresh"); } }
        internal static Bitmap Rewind { get { return GetBitmap("Rewind"); } }
        internal static Bitmap Save { get { return GetBitmap("Save"); } }
        internal static Bitmap Search { get { return GetBitmap("Search"); } }
    }
}
