using Gemini.Core.BL.Base;

namespace Gemini.Dictionary
{
    /// <summary>
    /// Filters of the file dialogs that pick a file to upload.
    /// </summary>
    public partial class FileFilters
    {
        /// <summary>
        /// Pictures a web page can show.
        /// </summary>
        public const string Picture = "Obrazy (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";
    }

    /// <summary>
    /// Texts of the CM screens.
    /// </summary>
    public partial class Text
    {
        public partial class Grid
        {
            public static Translation WebSite = New("Grid_WebSite", "Serwis");
        }
    }
}
