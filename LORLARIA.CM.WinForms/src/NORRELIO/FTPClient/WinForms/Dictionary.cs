/*
 * Identifiers for the FTP client plug-in: its name, its client ID, which is one above the base ID
 * that GetBaseClientID returns for "212", and the numeric IDs of its two UI screens.
 */
using Gemini.Core.BL.Base;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "PI.CM.212.FTPClient.WinForms";
        /// <summary>
        /// Obiekty klientów
        /// </summary>
        public static class Clients
        {
            /// <summary>
            /// Static initializers run in textual order, so this must stay above PlugIn; otherwise
            /// PlugIn would read 0 here and come out as 1.
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("212");
            /// <summary>
            /// Wtyczka
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }
        /// <summary>
        /// Obiekty narzędzi
        /// </summary>
        public static class Objects
        {
            #region UI

            /// <summary>
            /// Interfejsy użytkownika
            /// </summary>
            public static class UI
            {
                /// <summary>
                /// Screen IDs are local to this plug-in, and the client ID keeps them apart from
                /// other plug-ins.
                /// </summary>
                public static int DownloadManager = 101;
                public static int UploadManager = 102;
            }

            #endregion
        }

    }
}
