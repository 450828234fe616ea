namespace LORLARIA.FM
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Glyphs of the HTML editor ribbon, one per toolbar command and named after it, read from
    /// HtmlToolbarRes.resx.
    /// </summary>
    public class HtmlToolbarRes
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal HtmlToolbarRes()
        {
        }

        /// <summary>
        /// Hands each glyph out as a Bitmap, so the toolbar extensions can look a command's glyph up
        /// by its name.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new PngResourceManager("LORLARIA.FM.HtmlToolbarRes", typeof(HtmlToolbarRes).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static Bitmap trash_128 { get { return (Bitmap)ResourceManager.GetObject("trash_128", resourceCulture); } }
    }
}
