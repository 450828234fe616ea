/*
 * Central constants for the FTP plug-in: its name, its client ID, numeric object IDs for the
 * dialog lists, and a translated message. The client ID is one above the base ID registered for
 * "214".
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.CM.N214.FTP.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.CM.214.FTP.BL";
        public static class Clients
        {
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("214");
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }
        public static class Objects
        {
            //używane w okienkach dialogowych
            public static class UI
            {
                public static int FTPServerList = 101;
                public static int FTPFileList = 102;
            }
        }
        public static class Text
        {
            /// <summary>
            /// The default text is Polish and refuses to delete a server that still has linked
            /// files.
            /// </summary>
            public static Translation ServerDeleteForbiden = new Translation(PLUGIN_NAME, "ServerDeleteForbiden", "Nie można usunąć serwera gdyż istnieją z nim powiązane pliki", "POL");
        }
    }
}
