/*
 * Holds the constants of the Html plug-in: its name, its client ID, and two groups of object IDs
 * named UI and AC. PlugIn is one above the base client ID obtained for "322".
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.WA.N322.Html.BL {
	public static class Dictionary {
        public const String PLUGIN_NAME = "LORLARIA.WA.322.Html.BL";
		public static class Clients {
            internal static Int32 BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("322");
            public static Int32 PlugIn = BASE_CLIENT_ID + 1;
        }
        public static class Objects {
            public static class UI {
                public static Int32 PageList = 101;
                public static Int32 PageEdit = 102;
            }
            public static class AC {
                public static Int32 Administrator = 20;
                public static Int32 Viewer = 21;
            }
        }
    }
}
