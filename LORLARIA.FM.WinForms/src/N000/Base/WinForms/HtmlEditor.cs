using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using MSDN.Html.Editor;
using LORLARIA.FM.N000.Base.WinForms.Ribbon;

namespace LORLARIA.FM.N000.Base.WinForms
{
    /// <summary>
    /// Statická třída slouží pro použiti html editoru bez nutnosti vždy nastavovat základní vlastnosti jako jsou font atd..
    /// </summary>
    public static class HtmlEditor
    {
        #region Static Fields

        /// <summary>
        ///  Delegát pro získání html v malých písmenech.
        /// </summary>
        private static MatchEvaluator _notLowerCaseEvaluator;

        /// <summary>
        /// Delegát pro získání optimalizovaného html v malých písmenech.
        /// </summary>
        private static MatchEvaluator _optimalizedLowerCaseEvaluator;

        #endregion

        #region Static Methods

        /// <summary>
        /// Slouží pro vytvoření nového html editoru na parent control.
        /// </summary>
        /// <param name="Parent">Control na který se html editor vloží.</param>
        /// <returns>Editor htmlu</returns>
        #region public static HtmlEditorControl Create(Control Parent)
        public static HtmlEditorControl Create(Control Parent)
        {
            // Vytvoření nového editoru html
            HtmlEditorControl tmpHtmlEditor = new HtmlEditorControl();

            // Nastavení fontu htmlu v editoru
            tmpHtmlEditor.BodyFont = new HtmlFontProperty(new Font("Verdana", 8, FontStyle.Regular));
            // The editor fills its parent and grows or shrinks with its content. The body font is
            // Verdana 8 in both Create overloads.
            tmpHtmlEditor.Dock = DockStyle.Fill;
            tmpHtmlEditor.AutoSize = true;
            tmpHtmlEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;


            // Přidání html editoru na cílový control
            if(Parent != null)
            {
                // With a null parent the editor is still created and bound to the ribbon toolbar,
                // but it is not placed anywhere.
                Parent.Controls.Add(tmpHtmlEditor);
            }

            // vazba panelu na htmlEditor
            HtmlRibbonToolbar.Bind(tmpHtmlEditor);
            
            return tmpHtmlEditor;
        }
        #endregion

        /// <summary>
        /// Slouží pro vytvoření nového html editoru v buňce tabulky.
        /// </summary>
        /// <param name="ParentTable">Tabulka, do které se html editor vloží.</param>
        /// <param name="Column">Sloupec</param>
        /// <param name="Row">Řádek</param>
        /// <param name="ColumnSpan">Počet sloupců, přes které se editor roztáhne</param>
        /// <returns>Editor htmlu</returns>
        #region public static HtmlEditorControl Create(GTableLayoutPanel ParentTable, int Column, int Row, int ColumnSpan)
        public static HtmlEditorControl Create(GTableLayoutPanel ParentTable, int Column, int Row, int ColumnSpan)
        {
            // Vytvoření nového editoru html
            HtmlEditorControl tmpHtmlEditor = new HtmlEditorControl();

            // Nastavení fontu htmlu v editoru
            tmpHtmlEditor.BodyFont = new HtmlFontProperty(new Font("Verdana", 8, FontStyle.Regular));
            // Same settings as the other Create overload, so change both together.
            tmpHtmlEditor.Dock = DockStyle.Fill;
            tmpHtmlEditor.AutoSize = true;
            tmpHtmlEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // Přidání html editoru na cílový control
            if(ParentTable != null)
            {
                // Column, Row and ColumnSpan take effect only when a table is given; with null
                // they are ignored.
                ParentTable.Controls.Add(tmpHtmlEditor, Column, Row);
                ParentTable.SetColumnSpan(tmpHtmlEditor, ColumnSpan);
            }

            // vazba panelu na htmlEditor
            HtmlRibbonToolbar.Bind(tmpHtmlEditor);

            return tmpHtmlEditor;
        }
        #endregion

        /// <summary>
        /// Vrací textovou hodnotu z editoru HTML.
        /// </summary>
        /// <param name="HtmlEditorControl">Editor html</param>
        /// <returns>Html se značkami převedenými do malých písmen</returns>
        #region public static string GetHtml(HtmlEditorControl HtmlEditorControl)
        public static string GetHtml(HtmlEditorControl HtmlEditorControl)
        {
            // Nastavení delegáta pro zpracování html s malými písmeny
            if (_notLowerCaseEvaluator == null)
            {
                // Created once and kept in a static field for later calls. Each tag matched by
                // <[^<>]+> is lowercased whole, attribute values included, while text between tags
                // is kept. For example, <P CLASS="Note">Hi</P> becomes <p class="note">Hi</p>.
                _notLowerCaseEvaluator = new MatchEvaluator(delegate(Match m) { return m.Value.ToLower(); });
            }

            // Získání neoptimalizovaného a nezmenšeného html
            string tmpNotOptimalized = HtmlEditorControl.InnerHtml;

            // Pokud je html prázdné pak se vrací prázdný řetězec
            if (string.IsNullOrEmpty(tmpNotOptimalized))
            {
                // Null or empty markup gives an empty string, so callers never get null from here.
                return string.Empty;
            }

            // Úprava html na html s převzetím do malých písmen
            return Regex.Replace(tmpNotOptimalized, "<[^<>]+>", _notLowerCaseEvaluator, RegexOptions.Multiline | RegexOptions.Singleline);
        }
        #endregion

        /// <summary>
        /// Vrací optimalizovanou textovou hodnotu z editoru HTML.
        /// </summary>
        /// <param name="HtmlEditorControl">Editor html</param>
        /// <returns>Optimalizované html se značkami převedenými do malých písmen</returns>
        #region public static string GetOptymalizedHtml(HtmlEditorControl HtmlEditorControl)
        public static string GetOptymalizedHtml(HtmlEditorControl HtmlEditorControl)
        {
            // Nastavení delegáta pro zpracování html s malými písmeny
            if (_optimalizedLowerCaseEvaluator == null)
            {
                // The same lowercasing as in GetHtml, held in its own field.
                _optimalizedLowerCaseEvaluator = new MatchEvaluator(delegate(Match m) { return m.Value.ToLower(); });
            }

            // Získání optimalizovaného a nezmenšeného html
            string tmpNotOptimalized = Gemini.Utility.Normalize.HTML_OPTYMALIZATION(HtmlEditorControl.InnerHtml);

            // Pokud je html prázdné pak se vrací prázdný řetězec
            if (string.IsNullOrEmpty(tmpNotOptimalized))
            {
                // Null or empty output from the optimizer gives an empty string.
                return string.Empty;
            }

            // Úprava html na html s převzetím do malých písmen
            return Regex.Replace(tmpNotOptimalized, "<[^<>]+>", _optimalizedLowerCaseEvaluator, RegexOptions.Multiline | RegexOptions.Singleline);
        }
        #endregion

        /// <summary>
        /// Vrací textovou hodnotu z editoru HTML.
        /// </summary>
        /// <param name="HtmlEditorControl">Editor html</param>
        /// <returns>Text html</returns>
        #region public static string GetText(HtmlEditorControl HtmlEditorControl)
        public static string GetText(HtmlEditorControl HtmlEditorControl)
        {
            // The plain text of the editor, returned as is without the tag lowercasing.
            return HtmlEditorControl.InnerText;
        }
        #endregion

        /// <summary>
        /// Nastavuje textovou hodnotu do editoru HTML.
        /// </summary>
        /// <param name="HtmlEditorControl">Editor html</param>
        /// <param name="Html">Hodnota html</param>
        #region public static void SetHtml(HtmlEditorControl HtmlEditorControl, string Html)
        public static void SetHtml(HtmlEditorControl HtmlEditorControl, string Html)
        {
            // Null is turned into an empty string, so BodyHtml is never assigned null.
            if (string.IsNullOrEmpty(Html))
            {
                HtmlEditorControl.BodyHtml = string.Empty;
            }
            else
            {
                HtmlEditorControl.BodyHtml = Html;
            }
        }
        #endregion

        /// <summary>
        /// Nastavuje textovou hodnotu do editoru HTML.
        /// </summary>
        /// <param name="HtmlEditorControl">Editor html</param>
        /// <param name="Html">Hodnota html</param>
        /// <param name="CSSInline">CSS Inline</param>
        /// <param name="CSSFile">CSS File</param>
        #region public static void SetHtml(HtmlEditorControl HtmlEditorControl, string Html, string CSSInline, string CSSFile)
        public static void SetHtml(HtmlEditorControl HtmlEditorControl, string Html, string CSSInline, string CSSFile)
        {
            // Same null handling as the overload above. CSSInline and CSSFile are passed on
            // unchanged, null included.
            if (string.IsNullOrEmpty(Html))
            {
                HtmlEditorControl.SetBodyHtml(string.Empty, CSSInline, CSSFile);
            }
            else
            {
                HtmlEditorControl.SetBodyHtml(Html, CSSInline, CSSFile);
            }
        }
        #endregion

        #endregion
    }
}
