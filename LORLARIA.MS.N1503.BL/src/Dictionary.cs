/*
 * Holds the plug-in name, the client IDs, the UI object numbers and the setting names for feedback
 * email shared by the plug-in's classes. Each client ID is an offset from one base ID that is
 * fetched for "1503" when Clients is first used, and Folder and StaticPage return these IDs as
 * their ClientID.
 */
using Gemini.Core.BL.Base;

namespace LORLARIA.MS.N1503.BL
{
    public static class Dictionary
    {
        public const string PLUGIN_NAME = "LORLARIA.MS.1503.BL";

        public static class Clients
        {
            /// <summary>
            /// Static fields are set in the order they are written, so this must stay above the
            /// offsets that read it. If it were moved below them, they would be computed from zero.
            /// </summary>
            internal static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("1503");

            public static int StaticPage_PlugIn = BASE_CLIENT_ID + 1;
            public static int Folder_PlugIn = BASE_CLIENT_ID + 2;
            public static int Feedback_PlugIn = BASE_CLIENT_ID + 4;
        }

        public static class Objects
        {
            public static class UI
            {
                public static int PageList = 101;
                public static int PageEdit = 102;
            }
        }

        public static class Params
        {
            public static class FeedbackEmail
            {
                public const string Server = "FeedbackEmailServer";
                public const string Port = "FeedbackEmailServerPort";
                public const string User = "FeedbackEmailUser";
                public const string Password = "FeedbackEmailPassword";
                public const string ToEmail = "FeedbackEmailToEmail";
                public const string FromEmail = "FeedbackEmailFromEmail";
                public const string FromName = "FeedbackEmailFromName";
                public const string Subject = "FeedbackEmailSubject";
            }
        }
    }
}
