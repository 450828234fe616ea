/*
 * Holds the plug-in name and client id that Newsletter returns from Name and ClientID.
 */
using System.Collections.Generic;

namespace LORLARIA.GM.N613.Newsletter.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.GM.613.Newsletter.BL";

        public static class Clients
        {
            private static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("613");
            /// <summary>
            /// Computed after BASE_CLIENT_ID because static initializers run in textual order.
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }
    }
}
