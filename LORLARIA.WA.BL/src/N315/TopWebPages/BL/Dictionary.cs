/*
 * Fixed identifiers for the plug-in: its name, a client ID derived from the base client ID for
 * "315", and numeric IDs for two UI objects and two access-control objects.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.WA.N315.TopWebPages.BL
{
    public static class Dictionary
    {
        public const String PLUGIN_NAME = "LORLARIA.WA.315.TopWebPages.BL";

        public static class Clients
        {
            /// <summary>
            /// Static field initializers run in text order, so BASE_CLIENT_ID is computed before
            /// PlugIn. If it were moved below, PlugIn would read 0 and become 1.
            /// </summary>
            static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("315");
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }

        public static class Objects
        {
            public static class UI
            {
                /// <summary>
                /// These UI IDs (101, 102) and the AC IDs (20, 21) are static fields, not
                /// constants, so they can be reassigned at run time.
                /// </summary>
                public static int TopWebPages_PageList = 101;
                public static int TopWebPages_PageEdit = 102;
            }

            public static class AC
            {
                public static int TopWebPages_Administrator = 20;
                public static int TopWebPages_Viewer = 21;
            }
        }
    }
}
