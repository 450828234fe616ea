/*
 * Constants that identify the MainMenu plug-in by its name and its client ID.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.WA.N317.MainMenu.BL
{
    /// <summary>
    /// Datový slovník.
    /// </summary>
    public static class Dictionary
    {
        #region PlugIn.

        /// <summary>
        /// Název PlugIn.
        /// </summary>
        public const String PLUGIN_NAME = "LORLARIA.WA.317.MainMenu.BL";

        #endregion

        #region Client.

        /// <summary>
        /// Klient.
        /// </summary>
        public static class Clients
        {
            /// <summary>
            /// Computed once when the type initializes, from the module code 317. PlugIn is
            /// declared after this field, so textual initialization order gives it this base value
            /// plus one.
            /// </summary>
            internal static Int32 BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("317");

            /// <summary>
            /// PlugIn.
            /// </summary>
            public static Int32 PlugIn = BASE_CLIENT_ID + 1;
        }

        #endregion
    }
}
