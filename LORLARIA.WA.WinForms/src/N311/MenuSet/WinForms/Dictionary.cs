/*
 * Holds translatable text keys for the menu image upload screen. Each field's value is the key
 * "Dictionary_" followed by the field name, and its GenerateTranslation attribute carries the
 * default Polish text.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.WA.N311.MenuSet.WinForms
{
    public static class Dictionary
    {       
		[GenerateTranslation]
        public static class Strings
        {
            [GenerateTranslation("Tytuł")]
            public static string CaptionTitle = "Dictionary_CaptionTitle";

            /// <summary>
            /// Default text asks the user to choose an image to upload.
            /// </summary>
            [GenerateTranslation("Wskaż obrazek do uploadu...")]
            public static string MenuImage_Image = "Dictionary_MenuImage_Image";

            /// <summary>
            /// Default text says not all required files were chosen.
            /// </summary>
            [GenerateTranslation("Nie zostały wskazane wszystkie wymagane pliki.")]
            public static string MenuImage_FTPValiation_BrakPliku = "Dictionary_MenuImage_FTPValiation_BrakPliku";

            /// <summary>
            /// Default text says only the '.jpeg' extension is supported.
            /// </summary>
            [GenerateTranslation("Nieprawidłowe rozszerzenie pliku obrazka. Obsługiwany jest format '.jpeg'")]
            public static string MenuImage_FTPValiation_ZleRozszerzenie = "Dictionary_MenuImage_FTPValiation_ZleRozszerzenie";

            /// <summary>
            /// Default text states a 100 KB maximum image size.
            /// </summary>
            [GenerateTranslation("Rozmiar obrazka przekracza dopuszczalny rozmiar. Maksymalny rozmiar to 100KB")]
            public static string MenuImage_FTPValiation_RozmiarZaDuzy = "Dictionary_MenuImage_FTPValiation_RozmiarZaDuzy";

            /// <summary>
            /// Default text states a 1000 px maximum width. The next entry states the same limit
            /// for height.
            /// </summary>
            [GenerateTranslation("Szerokość obrazka przekracza dopuszczalną szerokość. Maksymalna szerokość to 1000px")]
            public static string MenuImage_FTPValiation_SzerokoscZaDuza = "Dictionary_MenuImage_FTPValiation_SzerokoscZaDuza";

            [GenerateTranslation("Wysokość obrazka przekracza dopuszczalną wysokość. Maksymalna wysokość to 1000px")]
            public static string MenuImage_FTPValiation_WysokoscZaDuza = "Dictionary_MenuImage_FTPValiation_WysokoscZaDuza";
            
            /// <summary>
            /// Default text is the label for the '*.jpeg' file filter.
            /// </summary>
            [GenerateTranslation("Obrazki (*.jpeg)")]
            public static string MenuImage_FTPUploadFilter = "Dictionary_MenuImage_FTPUploadFilter";
        }
    }
}
