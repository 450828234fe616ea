/*
 * Gathers static string keys for forum image features inside nested static classes; each value is
 * its field name prefixed with Dictionary_, so ForumImage_Image holds Dictionary_ForumImage_Image.
 */
using System.Collections.Generic;

namespace LORLARIA.GM.N612.Forum.WinForms
{
    public static class Dictionary
    {
		public static class Strings
		{
			// Forum Image
			public static string ForumImage_Image = @"Dictionary_ForumImage_Image";

			/// <summary>
			/// The five FTPValiation keys copy their field names verbatim into their values, as
			/// every entry here does.
			/// </summary>
			public static string ForumImage_FTPValiation_BrakPliku = @"Dictionary_ForumImage_FTPValiation_BrakPliku";
			public static string ForumImage_FTPValiation_ZleRozszerzenie = @"Dictionary_ForumImage_FTPValiation_ZleRozszerzenie";
			public static string ForumImage_FTPValiation_RozmiarZaDuzy = @"Dictionary_ForumImage_FTPValiation_RozmiarZaDuzy";
			public static string ForumImage_FTPValiation_SzerokoscZaDuza = @"Dictionary_ForumImage_FTPValiation_SzerokoscZaDuza";
			public static string ForumImage_FTPValiation_WysokoscZaDuza = @"Dictionary_ForumImage_FTPValiation_WysokoscZaDuza";

			public static string ForumImage_FTPUploadFilter = @"Dictionary_ForumImage_FTPUploadFilter";
		}
	}
}
