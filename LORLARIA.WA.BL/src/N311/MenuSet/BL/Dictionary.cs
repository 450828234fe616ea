/*
 * Constants for the MenuSet plug-in: its name, client ID, UI and access object IDs, and the
 * element and attribute names used in its data.
 */
using System;

namespace LORLARIA.WA.N311.MenuSet.BL
{
  public class Dictionary
  {
    public const string PLUGIN_NAME = "LORLARIA.WA.311.MenuSet.BL";

    public static class Clients
    {
      /// <summary>
      /// Static initializers run in text order, so this must stay above PlugIn; moved below, PlugIn
      /// would read 0 and become 1.
      /// </summary>
      private static int BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("311");

      /// <summary>
      /// Base ID for 311 plus one.
      /// </summary>
      public static int PlugIn = BASE_CLIENT_ID + 1;
    }

    public static class Objects
    {
      public static class UI
      {
        /// <summary>
        /// Object IDs for the page list and page edit screens.
        /// </summary>
        public static int MenuWebPageSet_PageList = 101;
        public static int MenuWebPageSet_PageEdit = 102;
      }

      public static class AC
      {
        public static int MenuWebPage_Administrator = 20;
        public static int MenuWebPage_Viewer = 21;
      }
    }

    public static class Node
    {
      /// <summary>
      /// Element names as strings; each value equals its field name except Root, which is Data.
      /// </summary>
      public static string Root = "Data";
      public static string ComponentXML = "ComponentXML";
      public static string ScriptTopList = "ScriptTopList";
      public static string ScriptTop = "ScriptTop";
      public static string ScriptBottomList = "ScriptBottomList";
      public static string ScriptBottom = "ScriptBottom";
      public static string StylesheetList = "StylesheetList";
      public static string Stylesheet = "Stylesheet";
      public static string StylesheetInline = "StylesheetInline";
      public static string ScriptInlineTop = "ScriptInlineTop";
      public static string ScriptInlineBottom = "ScriptInlineBottom";
      public static string ScriptInlineOnLoad = "ScriptInlineOnLoad";
      public static string HTMLInline = "HTMLInline";
      public static string HTMLInlineBottom = "HTMLInlineBottom";
      public static string SubWebPages = "SubWebPages";
      public static string SubWebPage = "SubWebPage";
      public static string WebPageURL = "WebPageURL";
      public static string WebPageTitle = "WebPageTitle";
      public static string WebPageSummary = "WebPageSummary";
      public static string Config = "Config";
    }

    public static class Attribute
    {
      /// <summary>
      /// Attribute names are lowercase, unlike the node names above.
      /// </summary>
      public static string Src = "src";
      public static string Href = "href";
    }
  }
}
