/*
 * Constants for this module: the plugin name, client IDs, parameter keys for mail settings, UI
 * object IDs and translation keys. They are shared by the plugins in the namespace.
 */
using System.Collections.Generic;

using Gemini.Core.BL.Base;

namespace LORLARIA.IS.N1000.BaseCMS.BL
{
    public static class Dictionary
    {
        /// <summary>
        /// Returned as Name by the Customer, StaticPage and Folder plugins, and used as the section
        /// key when Register looks up a translated error.
        /// </summary>
        public const string PLUGIN_NAME = "LORLARIA.IS.1000.BaseCMS.BL";

        public static class Clients
        {
            /// <summary>
            /// The client IDs below are offsets from the base ID obtained for module "1000"; for
            /// example, if that base is B, then Customer_PlugIn is B + 3.
            /// </summary>
            internal static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("1000");

            /// <summary>
            /// These are static fields rather than constants, and C# runs their initializers in
            /// textual order, so BASE_CLIENT_ID must stay above them or they would all read 0.
            /// </summary>
            public static int StaticPage_PlugIn = BASE_CLIENT_ID + 1;
            public static int Folder_PlugIn     = BASE_CLIENT_ID + 2;
            public static int Customer_PlugIn   = BASE_CLIENT_ID + 3;
            public static int Feedback_PlugIn   = BASE_CLIENT_ID + 4;
        }

        /// <summary>
        /// Keys looked up in the plugin's Description.Params; the values themselves come from the
        /// plugin's configured parameters.
        /// </summary>
        public static class Params
        {
            //Customer
            public static string CustomerUserTypeID = "CustomerUserTypeID";

            //Feedback
            public static class FeedbackEmail
            {
                /// <summary>
                /// Same shape as the register and remind keys, plus a key for the recipient
                /// address.
                /// </summary>
                public const string Server      = "FeedbackEmailServer";
                public const string Port        = "FeedbackEmailServerPort";
                public const string User        = "FeedbackEmailUser";
                public const string Password    = "FeedbackEmailPassword";
                public const string ToEmail     = "FeedbackEmailToEmail";
                public const string FromEmail   = "FeedbackEmailFromEmail";
                public const string FromName    = "FeedbackEmailFromName";
                public const string Subject     = "FeedbackEmailSubject";
            }

            //Register
            public static class RegisterEmail
            {
                public const string Server      = "RegisterEmailServer";
                /// <summary>
                /// Its value is parsed with Convert.ToInt32 in SendRegisterEmail, so it must hold a
                /// whole number.
                /// </summary>
                public const string Port        = "RegisterEmailServerPort";
                public const string User        = "RegisterEmailUser";
                public const string Password    = "RegisterEmailPassword";
                public const string FromEmail   = "RegisterEmailFromEmail";
                public const string FromName    = "RegisterEmailFromName";
                public const string Subject     = "RegisterEmailSubject";
            }

            //Remind
            public static class RemindEmail
            {
                public const string Server = "RemindEmailServer";
                /// <summary>
                /// Its value is parsed with Convert.ToInt32 in SendRemindPasswordEmail, so it must
                /// hold a whole number.
                /// </summary>
                public const string Port = "RemindEmailServerPort";
                public const string User = "RemindEmailUser";
                public const string Password = "RemindEmailPassword";
                public const string FromEmail = "RemindEmailFromEmail";
                public const string FromName = "RemindEmailFromName";
                public const string Subject = "RemindEmailSubject";
            }
        }

        public static class Objects
        {
            public static class UI
            {
                public static int PageList = 101;
                public static int PageEdit = 102;
            }
        }

        public static class Strings
        {
            /// <summary>
            /// A translation key passed to Environment.Translator with the plugin name when
            /// registration fails without an exception message.
            /// </summary>
            public static string Error_UnknowRegisterCustomerError = "Dictionary_Error_UnknowRegisterCustomerError";
        }
    }
}
