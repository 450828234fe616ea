/*
 * Exposes the flag images of the interface languages as Bitmap properties. Each property asks one
 * lazily created resource manager for its named entry and passes Culture, which stays null until a
 * caller assigns it.
 */
namespace LORLARIA.FM
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Flags of the interface languages, read from LngResource.resx.
    /// </summary>
    public class LngResource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal LngResource()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // Entries are looked up under LORLARIA.FM.LngResource in this assembly. The
                    // Bitmap cast in each property below relies on this manager returning Bitmap
                    // objects.
                    resourceMan = new PngResourceManager("LORLARIA.FM.LngResource", typeof(LngResource).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static Bitmap FlagGermany_16x161 { get { return (Bitmap)ResourceManager.GetObject("FlagGermany_16x161", resourceCulture); } }
        public static Bitmap FlagPoland_16x161 { get { return (Bitmap)ResourceManager.GetObject("FlagPoland_16x161", resourceCulture); } }
        public static Bitmap FlagUnitedKingdom_16x161 { get { return (Bitmap)ResourceManager.GetObject("FlagUnitedKingdom_16x161", resourceCulture); } }
    }
}
