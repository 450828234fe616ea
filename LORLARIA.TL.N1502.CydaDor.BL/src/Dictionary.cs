/*
 * Holds the plugin's constants: its name, client IDs offset from a base ID looked up for "1502",
 * fixed UI object numbers, and the key names of the feedback email settings.
 */
using System.Collections.Generic;

using Gemini.Core.BL.Base;

namespace LORLARIA.TL.N1502.CydaDor.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.TL.1502.CydaDor.BL";

        public static class Clients
        {
            /// <summary>
            /// Static initializers run in textual order, so this must stay above the IDs that add
            /// to it.
            /// </summary>
            internal static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("1502");

            //Lista Plugin
            public static int StaticPage_PlugIn = BASE_CLIENT_ID + 1;
            public static int Folder_PlugIn = BASE_CLIENT_ID + 2;          
            /// <summary>
            /// Offsets used are 1, 2 and 4, so a base of 1000 gives 1001, 1002 and 1004.
            /// </summary>
            public static int Feedback_PlugIn = BASE_CLIENT_ID + 4; 
        }

        public static class Objects
        {
            public static class UI
            {
                /// <summary>
                /// Fixed numbers, not offset by the base client ID.
                /// </summary>
                public static int PageList = 101;
                public static int PageEdit = 102;               
            }
        }

        public static class Params
        {
            public static class FeedbackEmail
            {
                /// <summary>
                /// These are setting key names, not the settings' values.
                /// </summary>
                public const string Server = "FeedbackEmailServer",
                                     Port = "FeedbackEmailServerPort",
                                     User = "FeedbackEmailUser",
                                     Password = "FeedbackEmailPassword",
                                     ToEmail = "FeedbackEmailToEmail",
                                     FromEmail = "FeedbackEmailFromEmail",
                                     FromName = "FeedbackEmailFromName",
                                     Subject = "FeedbackEmailSubject";
            }
        }       
    }
}
