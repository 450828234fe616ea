/*
 * Holds translatable text keys for the rotator image upload screen. Each field stores the key
 * "Dictionary_" plus its own name, and the GenerateTranslation attribute on the field supplies the
 * default Polish text.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.WA.N312.Rotator.WinForms
{
    public static class Dictionary
    {       
		[GenerateTranslation]
        public static class Strings
        {
            [GenerateTranslation("Tytuł")]
            public static string CaptionTitle = "Dictionary_CaptionTitle";

            /// <summary>
            /// Default text prompts the user to pick an image to upload.
            /// </summary>
            [GenerateTranslation("Wskaż obrazek do uploadu...")]
            public static string RotatorImage_Image = "Dictionary_RotatorImage_Image";

            /// <summary>
            /// Default text reports that not every required file was selected.
            /// </summary>
            [GenerateTranslation("Nie zostały wskazane wszystkie wymagane pliki.")]
            public static string RotatorImage_FTPValiation_BrakPliku = "Dictionary_RotatorImage_FTPValiation_BrakPliku";

            /// <summary>
            /// Default text rejects image extensions other than '.jpeg'.
            /// </summary>
            [GenerateTranslation("Nieprawidłowe rozszerzenie pliku obrazka. Obsługiwany jest format '.jpeg'")]
            public static string RotatorImage_FTPValiation_ZleRozszerzenie = "Dictionary_RotatorImage_FTPValiation_ZleRozszerzenie";

            /// <summary>
            /// Default text gives a 100 KB maximum size for the image.
            /// </summary>
            [GenerateTranslation("Rozmiar obrazka przekracza dopuszczalny rozmiar. Maksymalny rozmiar to 100KB")]
            public static string RotatorImage_FTPValiation_RozmiarZaDuzy = "Dictionary_RotatorImage_FTPValiation_RozmiarZaDuzy";

            /// <summary>
            /// Default text gives a 1000 px maximum width. The height entry after it uses the same
            /// 1000 px figure.
            /// </summary>
            [GenerateTranslation("Szerokość obrazka przekracza dopuszczalną szerokość. Maksymalna szerokość to 1000px")]
            public static string RotatorImage_FTPValiation_SzerokoscZaDuza = "Dictionary_RotatorImage_FTPValiation_SzerokoscZaDuza";

            [GenerateTranslation("Wysokość obrazka przekracza dopuszczalną wysokość. Maksymalna wysokość to 1000px")]
            public static string RotatorImage_FTPValiation_WysokoscZaDuza = "Dictionary_RotatorImage_FTPValiation_WysokoscZaDuza";
            
            /// <summary>
            /// Default text names the '*.jpeg' filter shown in the upload file dialog.
            /// </summary>
            [GenerateTranslation("Obrazki (*.jpeg)")]
            public static string RotatorImage_FTPUploadFilter = "Dictionary_RotatorImage_FTPUploadFilter";
        }
    }
}
