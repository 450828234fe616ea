/*
 * Constants for the author plugin: its name, a client number one above the base for "004", a grid
 * text entry and a UI object number.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.FM.N004.Author.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "PI.FM.004.Author.BL";

        public static class Clients
        {
            /// <summary>
            /// This must stay above PlugIn because static fields initialize in text order; placed
            /// below, PlugIn would read 0 and become 1.
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("004");

            public static int PlugIn = BASE_CLIENT_ID + 1;
        }

        public static class Text
        {
            public static class Grid
            {
                public static Translation Signature = new Translation(PLUGIN_NAME, "Grid_Signature", "Podpis", "POL");
            }
        }

        public static class Objects
        {
            public static class UI
            {
                public static int AuthorList = 101;
            }
        }
    }
}
