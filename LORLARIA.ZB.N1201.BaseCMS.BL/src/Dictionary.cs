/*
 * Identifiers for this CMS module: the plug-in name, client IDs, UI object IDs, and the names of
 * the description params that the feedback e-mail reads. Each client ID is an offset from one base
 * number for "1201".
 */
using System.Collections.Generic;

using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;

namespace LORLARIA.ZB.N1201.BaseCMS.BL
{
  public static class Dictionary
  {
    public const string PLUGIN_NAME = "LORLARIA.ZB.1201.BaseCMS.BL";

    public static class Clients
    {
      /// <summary>
      /// Static initializers run in textual order, so this must stay above the fields that add to
      /// it. Moved below them, it would still read as 0 when they are set.
      /// </summary>
      internal static int BASE_CLIENT_ID = BusinessLogicPlugIn.GetBaseClientID("1201");

      public static int PlugIn = BASE_CLIENT_ID + 1;
      /// <summary>
      /// This is a copy of PlugIn, so static pages use base + 1. Folders use base + 2 and feedback
      /// uses base + 4.
      /// </summary>
      public static int StaticPage_PlugIn = PlugIn;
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
        public const string User = "FeedbackEmailUser";
        public const string Password = "FeedbackEmailPassword";
        public const string FromEmail = "FeedbackEmailFromEmail";
        public const string FromName = "FeedbackEmailFromName";
        public const string ToEmail = "FeedbackEmailToEmail";
        public const string Subject = "FeedbackEmailSubject";
      }
    }
  }
}
