/*
 * Constants for the CSS plug-in: its name, CSS declaration templates with matching regular
 * expressions, client and object IDs, and translated texts. Each template takes a value through
 * String.Format, and each Find pattern reads that value back through a named group. A template and
 * its pattern must therefore change together.
 */
using System;

namespace LORLARIA.CM.N213.CSS.BL
{
	public static class Dictionary
	{
		public const string PLUGIN_NAME = "LORLARIA.CM.213.CSS.BL";

		public static class CSSDictionary
		{
			public static string Bold = "font-weight:bold;";
			public static string Italic = "font-style:italic;";
			public static string SmallCaps = "font-variant:small-caps;";
			
			/// <summary>
			/// This template pairs with FindFontSize. Formatting 12 gives "font-size:12px;", and
			/// the pattern captures "12" in the FontSize group. The pattern accepts digits only and
			/// does not need a trailing semicolon.
			/// </summary>
			public static string FontSize = "font-size:{0}px;";
			public static string FindFontSize = @"font-size:(?<FontSize>\d+)px";
			
			/// <summary>
			/// The template adds the '#', but FindFontColor captures everything up to the
			/// semicolon. So "color:#ff0000;" reads back as "#ff0000", not as "ff0000".
			/// </summary>
			public static string FontColor = "color:#{0};";
			public static string FindFontColor = @"color:(?<FontColor>[^;]+);";
			
			public static string FontBackgroundColor = "background-color:#{0};";
			public static string FindBackgroundColor = @"background-color:(?<BackgroundColor>[^;]+);";
			
			public static string FontFamili = "font-family:{0};";
			public static string FindFontFamili = @"font-family:(?<FontFamili>[^;]+);";

			public static String Underline = "underline";
			public static String LineThrough = "line-through";
			public static String Overline = "overline";

			public static String TextDecoration = "text-decoration:";
		}

		public static class Clients
		{
			private static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("213");
			public static int PlugIn = (BASE_CLIENT_ID + 1);
		}

		public static class Objects
		{
			public static class UI
			{
				public static int CSSList = 101;
				public static int CSSHeaderList = 102;
			}

			public static class BL
			{
				public static int DefaultWebSite;
			}
		}
		

		public static class Text
		{
			public static Gemini.Core.BL.Base.Translation QuestionConfirmCSSRemove = new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, "QuestionConfirmCSSRemove", @"Czy na pewno usunąć styl {0}?", "POL");

			public static class Grid
			{
				public static Gemini.Core.BL.Base.Translation IsWinForms = new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, "Grid_IsWinForms", @"Desktop", "POL");
				public static Gemini.Core.BL.Base.Translation IsWebApplication = new Gemini.Core.BL.Base.Translation(PLUGIN_NAME, "Grid_IsWebApplication", @"Aplikacja WWW", "POL");
			}
		}
	}
}
