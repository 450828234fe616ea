/*
 * Shared constants for the plug-in: its name, its client ID, UI object IDs, category type numbers,
 * a Polish prompt text and the key names of e-mail and voting options.
 */
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Dictionary;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;

namespace LORLARIA.RG.N1504.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.RG.1504.BL";

        public static class Clients
        {
            /// <summary>
            /// Static fields initialize in text order, so this must stay above PlugIn. If it were
            /// moved below, PlugIn would read it while it is still 0 and become 1.
            /// </summary>
            private static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("1504"); //id klienta

            /// <summary>
            /// One above the base ID returned for "1504"; for example, a base of 5000 gives 5001.
            /// </summary>
            public static int PlugIn = BASE_CLIENT_ID + 1;
        }

        public static class Objects
        {
            public static class UI
            {
                public static int WojewodztwoList = 101;
                public static int PowiatyList = 102;
                public static int GminyList = 103;
                public static int RodzajeGminList = 104;
                public static int Opcje = 105;
            }
        }

        /// <summary>
        /// Unlike its sibling classes this one is not static and has an empty public constructor,
        /// yet all its members are static, so an instance carries no data.
        /// </summary>
        public class Category
        {
            #region Instancja klasy

            public Category()
            {

            }
            #endregion
            
            public static int None = 0;
            public static int Wojewodztwo = 1;
            public static int Powiat = 2;
            public static int RodzajGminy = 3;
        }

        public static class Text
        {
            /// <summary>
            /// Registered under PLUGIN_NAME with key FillRequiredData. The text asks the user, in
            /// Polish, to give a title for the newly created item.
            /// </summary>
            public static Translation FillRequiredData = new Translation(PLUGIN_NAME, "FillRequiredData", "Proszę podać tytuł dla nowo tworzonej pozycji.", "POL");
        }

        

        public static class Options
        {
            public static class Email
            {
                /// <summary>
                /// Each option key is a string equal to its field name; for example,
                /// Options.Email.Port is "Port".
                /// </summary>
                public static string Adress = "Adress";
                public static string Server = "Server";
                public static string Password = "Password";
                public static string From = "From";
                public static string Subject = "Subject";
                public static string Body = "Body";
                public static string IsSSL = "IsSSL";
                public static string Port = "Port";
                public static string Enabled = "Enabled";
            }

            public static class Vote
            {
                public static string DateStart = "DateStart";
                public static string DateEnd = "DateEnd";
                public static string StatisticInterval = "StatisticInterval";
            }
        }


    }
}
