/*
 * Gathers the web page manager plug-in's shared constants: plug-in names, option flag values and
 * option keys, client and UI object IDs, translated message texts, node and attribute names, and
 * action type strings. The DEBUG helpers build resource folder and file paths under the
 * application directory and throw if the target does not exist. Clients works out its ID while the
 * type is initialized, from the base client ID obtained for "300". Each Translation carries a
 * default Polish text, keyed by the plug-in name and a message key.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.WA.N300.WebPageManager.BL
{
    public static class Dictionary
    {
        public const String PLUGIN_NAME = "LORLARIA.WA.300.WebPageManager.BL";

        /// <summary>
        /// Members are bit values, so they can be combined with |. A stored 0 means no option is
        /// set.
        /// </summary>
        [Flags]
        public enum WebApplicationOptionsFlagsType
        {
            None = 0,
            IsCaschWebPageTemplate = 0x00000001
        }

        public const String WinFormsName = "LORLARIA.WA.300.WebPageManager.WinForms";

        public static class DEBUG
        {
            /// <summary>
            /// These are ordinary static fields, not consts or readonly, so any code can reassign
            /// them at run time.
            /// </summary>
            public static String PATH_WEBPAGETEMPLATES = "WebPageTemplates";
            public static String PATH_WEBPAGECOMPONENTS = "WebPageComponents";
            public static String PATH_WEBSITETEMPLATES = "WebSiteTemplates";
            /// <summary>
            /// {0} is a composite format placeholder that String.Format fills in.
            /// </summary>
            public static String DEFAULT_ADDRESS  = "/Default.aspx?GURL={0}";

            public static String GetResourceFolderPath(String ProjectName, String ApplicationDirectory, String TemplatePath)
            {
                // ApplicationDirectory is joined without a separator, so it must end with one, and
                // the result always ends with a backslash. Example: "C:\App\", ProjectName "Site"
                // and TemplatePath "WebPageTemplates" give "C:\App\" + ResorcesProjects +
                // "\Site\WebPageTemplates\".
                String Folder =
                    String.Format("{0}{1}\\{2}\\{3}\\", 
                        ApplicationDirectory,                        
                        Gemini.Dictionary.Path.ResorcesProjects,
                        ProjectName,
                        TemplatePath
                        );

                // A missing folder raises an exception instead of returning null, so callers get
                // either an existing path or an error.
                if (!System.IO.Directory.Exists(Folder))
                {
                    throw new Gemini.Core.BL.Base.Exception(String.Format("Nie odnaleziono  {0}", Folder));
                }

                return Folder;
            }

            public static String GetResourceFilePath(
                String ProjectName, String ApplicationDirectory, String TemplatePath,         
                String FileName, String FileExtention)
            {
                // The FileName parameter is reused to hold the full path. FileExtention is
                // appended with no separator, so it must carry its own dot: FileName "Main" with
                // ".htm" ends the path in "\Main.htm".
                FileName =
                    String.Format("{0}{1}\\{2}\\{3}\\{4}{5}",                        
                        ApplicationDirectory,
                        Gemini.Dictionary.Path.ResorcesProjects,
                        ProjectName,
                        TemplatePath,
                        FileName,
                        FileExtention                                                                        
                        );

                // As with folders, a file that does not exist throws instead of returning its
                // path.
                if (!System.IO.File.Exists(FileName))
                {
                    throw new Gemini.Core.BL.Base.Exception(String.Format("Nie odnaleziono  {0}", FileName));
                }

                return FileName;
            }            
        }

        public static class WebApplicationOptions
        {
            /// <summary>
            /// Each key string equals its field name.
            /// </summary>
            public static String WebApplicationOptionsFlags = "WebApplicationOptionsFlags";
            public static String ResourseVersion = "ResourseVersion";
        }

        public static class Clients
        {
            /// <summary>
            /// This must stay declared above PlugIn. Static field initializers run in textual
            /// order, so PlugIn reads BASE_CLIENT_ID after it is set. If the order were swapped,
            /// PlugIn would read 0 and become 1.
            /// </summary>
            private static Int32 BASE_CLIENT_ID = Gemini.Core.BL.Base.BusinessLogicPlugIn.GetBaseClientID("300");
            public static Int32 PlugIn = BASE_CLIENT_ID + 1;
        }
                
        public static class Objects
        {
            public static class UI
            {
                /// <summary>
                /// The UI object IDs run from 101 to 108, one per list or detail view named here.
                /// </summary>
                public static Int32 DomainList = 101;
                public static Int32 WebPageTemplateList = 102;
                public static Int32 WebSiteList = 103;
                public static Int32 WebPageTree = 104;
                public static Int32 WebPageList = 105;
                public static Int32 WebPageDetails = 106;
                public static Int32 WebApplicationOptions = 107;
                public static Int32 WebSiteTemplateList = 108;
            }
            
        }        

        public static class Text
        {
            /// <summary>
            /// Each Translation takes the plug-in name, a message key, a default text and a
            /// language code. {0} and {1} in the text are format placeholders that the caller
            /// fills.
            /// </summary>
            public static Gemini.Core.BL.Base.Translation URLAlredyUsed = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_URLAlredyUsed", "Podany adres URL {0} jest już przypisany do innej strony WWW  w systemie.", "POL");
            public static Gemini.Core.BL.Base.Translation URLToLong = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_URLToLong", "Podany adres URL jest za długi.", "POL");
            public static Gemini.Core.BL.Base.Translation CannotRestoreWebSite = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_CannotRestoreWebSite", "Brak wpisu w systemie dla domeny {0}.", "POL");
            public static Gemini.Core.BL.Base.Translation CannotRestoreWebPage = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_CannotRestoreWebPage", "Nie można odzyskać strony www dla adresu {0} ani strony domyślnej dla domeny {1}.", "POL");
            public static Gemini.Core.BL.Base.Translation CannotRestoreWebPageTemplate = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_CannotRestoreWebPageTemplate", "Nie można odzyskać wzoru  dla strony {0}.", "POL");
            public static Gemini.Core.BL.Base.Translation WebPageEngineNotInitialized = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_WebPageEngineNotInitialized", "Pruba użycia niezainicjalizowanego podsystemy stron WWW.", "POL");
            
            public static Gemini.Core.BL.Base.Translation CannotRestoreAjaxTemplate = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_CannotRestoreAjaxTemplate", "Nie można odzyskać wzoru dla AJAX {0}.", "POL");
                        
            /// <summary>
            /// The default text is a format pattern, so version 3 gives "v3_".
            /// </summary>
            public static Gemini.Core.BL.Base.Translation ResoursesVersion = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Message_ResoursesVersion", "v{0}_", "POL");
            /// <summary>
            /// These two keys have no Message_ prefix, unlike the messages above. Their texts
            /// contain HTML bold tags.
            /// </summary>
            public static Gemini.Core.BL.Base.Translation ConfirmWebPageRemove = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "ConfirmWebPageRemove", "Czy chcesz usunąc stronę WWW <b>{0}</b> ?", "POL");
            public static Gemini.Core.BL.Base.Translation ConfirmWebPageRemoveWithChildren = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "ConfirmWebPageRemoveWithChildren", "Strona WWW <b>{0}</b> posiada <b>{1}</b> podstron. Podczas usuwania strony wszystkie podstrony zostaną również <b>usunięte</b>. Czy kontynuować operację?", "POL");

            public static class Grid
            {
                public static Gemini.Core.BL.Base.Translation Language = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Grid_Language", "Język", "POL");
                public static Gemini.Core.BL.Base.Translation WebPageTitle = new Gemini.Core.BL.Base.Translation(Dictionary.PLUGIN_NAME, "Grid_WebPageTitle", "Strona WWW", "POL");
            }
            
        }
                
        /// <summary>
        /// These internal classes hold node names, attribute names and action codes used only
        /// inside this assembly.
        /// </summary>
        internal static class Node
        {    
            public static String Plugins = "plugins";
            public static String Plugin = "plugin";
            public static String Action = "action";
        }

        internal static class Attribute
        {
            public static String ControlBID = "controlBID";
            public static String ShowMode = "showMode";
            public static String IsChildBIDRequired = "isChildBIDRequired";
            public static String Type = "type";
            public static String IsDefault = "isDefault";
        }

        internal static class ActionType
        {
            public static String Add = "ADD";
            public static String Edit = "EDIT";
            public static String Remove = "REMOVE";
            public static String Find = "FIND";
        }

    }
}
