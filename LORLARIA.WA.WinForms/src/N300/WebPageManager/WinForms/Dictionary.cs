/*
 * Groups the fixed strings the web page manager uses into nested static holders: translation keys
 * for the page tree and page details views, parameter names, configuration node and attribute
 * names, and action type codes. Callers read them through paths such as
 * Dictionary.TranslationKeys.WebPageTree.AddWebPage. Nothing here computes anything or keeps state
 * between calls, so no call order is needed. Every field is a public static string.
 */
using System;
using System.Collections.Generic;

namespace LORLARIA.WA.N300.WebPageManager.WinForms
{
    /// <summary>
    /// Has no members of its own and only holds the nested classes below, so the nested names are
    /// always reached through this outer name.
    /// </summary>
    class Dictionary
    {

        /// <summary>
        /// Each translation key value is its field name with "Dictionary_" in front, for example
        /// MoveUpWebPage maps to "Dictionary_MoveUpWebPage". A new key should follow the same
        /// pattern.
        /// </summary>
        internal class TranslationKeys
        {
            // webPageTree translation keys
            internal class WebPageTree
            {
                // actions
                public static string MoveUpWebPage = "Dictionary_MoveUpWebPage";
                public static string MoveDownWebPage = "Dictionary_MoveDownWebPage";
                public static string AddWebPage = "Dictionary_AddWebPage";
                public static string RemoveWebPage = "Dictionary_RemoveWebPage";
                public static string ExpandTree = "Dictionary_ExpandTree";
                public static string ExpandChildren = "Dictionary_ExpandChildren";
                // actions on web pages
                public static string WebPageEdit = "Dictionary_WebPageEdit";
                // columns names
                public static string WebPageAuthor = "Dictionary_WebPageAuthor";
                /// <summary>
                /// These column keys follow the same prefix rule as the action keys above.
                /// </summary>
                public static string WebPageChildNumber = "Dictionary_WebPageChildNumber";
                public static string WebPageCreateDate = "Dictionary_WebPageCreateDate";
                public static string WebPageUpdateDate = "Dictionary_WebPageUpdateDate";
                public static string WebPageType = "Dictionary_WebPageType";
                public static string WebPageBID = "Dictionary_WebPageBID";
                public static string WebPageComponent = "Dictionary_WebPageComponent";
                // web page details
                public static string URLLock = "Dictionary_URLLock";
                public static string URLDefault = "Dictionary_URLDefault";
                public static string URLSetDefault = "Dictionary_URLSetDefault";
                public static string URLAdd = "Dictionary_URLAdd";
                public static string URLRemove = "Dictionary_URLRemove";
                public static string URL = "Dictionary_URL";
                public static string URLEdit = "Dictionary_URLEdit";
                public static string NoRelatedPluginContent = "Dictionary_NoRelatedPluginContent";
                public static string ComponentRemove = "Dictionary_ComponentRemove";
                public static string ComponentAdd = "Dictionary_ComponentAdd";
                public static string ComponentEdit = "Dictionary_ComponentEdit";
                public static string ComponentAddExisting = "Dictionary_ComponentAddExisting";
                // messages
                public static string DragDropNotAllowed = "Dictionary_DragDropNotAllowed";
                public static string WebPageRemovedSucces = "Dictionary_WebPageRemovedSucces";
                public static string WebPageRemovedFailed = "Dictionary_WebPageRemovedFailed";
            }

            // webPageDetails translation keys
            internal class WebPageDetails
            {
                // messages
                public static string MandatoryComponent = "Dictionary_MandatoryComponent";
            }
        }

        /// <summary>
        /// These values carry no "Dictionary_" prefix, unlike the translation keys.
        /// </summary>
        internal class Params
        {
            /// <summary>
            /// This is a single underscore character.
            /// </summary>
            public static string ViewSeparator = "_";
            public static string WebApplicationPath = "WebApplicationPath";
        }

        /// <summary>
        /// List of Node names used during configuration files processing 
        /// </summary>
        internal static class Node
        {
            /// <summary>
            /// These are lower-case names. Plugins and Plugin differ only by the final "s".
            /// </summary>
            public static string Plugins = "plugins";
            public static string Plugin = "plugin";
            public static string Action = "action";
        }

        /// <summary>
        /// List of attribute names 
        /// </summary>
        internal static class Attribute
        {
            /// <summary>
            /// Attribute names are in lower camel case, exactly as the strings are written.
            /// </summary>
            public static string ControlBID = "controlBID";
            public static string ShowMode = "showMode";
            public static string IsChildBIDRequired = "isChildBIDRequired";
            public static string Type = "type";
            public static string IsDefault = "isDefault";
        }

        internal static class ActionType
        {
            /// <summary>
            /// Action codes are upper-case words, unlike the node and attribute names above.
            /// </summary>
            public static string Add = "ADD";
            public static string Edit = "EDIT";
            public static string Remove = "REMOVE";
            public static string Find = "FIND";
        }
    }
}
