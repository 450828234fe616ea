/*
 * Groups public static string fields under Strings and TranslationKeys, each holding a key string
 * with the prefix Dictionary_.
 */
using Gemini.Core.WinForms.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.WA.N322.Html.WinForms {
    public static class Dictionary {
        public static class Strings {
			public static string CaptionTitle = "Dictionary_CaptionTitle";
        }

		public static class TranslationKeys {
			public static string NameRequired = "Dictionary_HtmlNameRequired";
		}
    }
}
