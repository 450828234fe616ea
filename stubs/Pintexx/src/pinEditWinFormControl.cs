// Stand-in for Pintexx pinEdit (commercial/unavailable, not served by any registry here): the
// pinEditWinFormControl, a text box holding the HTML source in Text, with its configuration
// properties and enums, which only store what they are given.
using System;
using System.Windows.Forms;

namespace Pintexx.Components.Desktop.pinEdit
{
    public class pinEditWinFormControl : UserControl
    {
        #region Enums

        public enum enStyle { Standard }
        public enum enFontSizeType { Css }
        public enum enFormatMode { Design }
        public enum enHtmlMode { HTML }
        public enum enMode { HTML }
        public enum enToolbarConfiguration { Advanced_2 }
        public enum enPDFOrientation { Portrait }
        public enum enPDFPaperSize { A4 }
        public enum enPDFResolution { Printing }
        public enum enPDFUnit { CM }
        public enum enReturnMode { Client }
        public enum enRulerUnit { CM }
        public enum enTextMode { HTML }
        public enum enUserMode { Advanced_Min }
        public enum enXHTMLType { Transitional }

        #endregion

        #region Fields and constructor

        private readonly TextBox _text = new TextBox();

        public pinEditWinFormControl()
        {
            _text.Multiline = true;
            _text.AcceptsReturn = true;
            _text.AcceptsTab = true;
            _text.ScrollBars = ScrollBars.Both;
            _text.Dock = DockStyle.Fill;
            Controls.Add(_text);
        }

        #endregion

        #region Ready

        public delegate void ReadyEventHandler(object sender);

        /// <summary>
        /// Raised once, when the control is first placed on a parent: from then on Text can be set.
        /// </summary>
        public event ReadyEventHandler Ready;

        public bool ReadyState { get; set; }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && !ReadyState)
            {
                ReadyState = true;
                Ready?.Invoke(this);
            }
        }

        #endregion

        #region Content

        /// <summary>
        /// The HTML being edited.
        /// </summary>
        public override string Text
        {
            get { return _text.Text; }
            set { _text.Text = value ?? string.Empty; }
        }

        #endregion

        #region Configuration (stored only)

        public bool AutoFocus { get; set; }
        public string ConfigToolbar { get; set; }
        public string CustomToolbarCode { get; set; }
        public enStyle Design { get; set; }
        public bool DocumentView { get; set; }
        public string DocumentWidth { get; set; }
        public string EditorDirectory { get; set; }
        public enFontSizeType FontSizeType { get; set; }
        public enFormatMode FormatMode { get; set; }
        public bool HierarchyBar { get; set; }
        public enHtmlMode HtmlMode { get; set; }
        public string InlineStyle { get; set; }
        public string Language { get; set; }
        public string LicenseKey { get; set; }
        public bool Menu { get; set; }
        public enMode Mode { get; set; }
        public enToolbarConfiguration ModeToolbar { get; set; }
        public bool Optimizer { get; set; }
        public string PdfAuthor { get; set; }
        public string PdfCreator { get; set; }
        public string PdfFooter { get; set; }
        public float PdfFooterHeight { get; set; }
        public string PdfHeader { get; set; }
        public float PdfHeaderHeight { get; set; }
        public string PdfKeyWords { get; set; }
        public string PDFLicenseKey { get; set; }
        public float PdfMarginBottom { get; set; }
        public float PdfMarginLeft { get; set; }
        public float PdfMarginRight { get; set; }
        public float PdfMarginTop { get; set; }
        public enPDFOrientation PdfOrientation { get; set; }
        public string PdfOutputFileName { get; set; }
        public string PdfOutputPath { get; set; }
        public enPDFPaperSize PdfPaperSize { get; set; }
        public enPDFResolution PdfResolution { get; set; }
        public string PdfSubject { get; set; }
        public string PdfTitle { get; set; }
        public enPDFUnit PdfUnit { get; set; }
        public enReturnMode ReturnMode { get; set; }
        public bool Ruler { get; set; }
        public enRulerUnit RulerUnit { get; set; }
        public long SpellDelay { get; set; }
        public bool StatusBar { get; set; }
        public enTextMode TextMode { get; set; }
        public string ToolbarXMLString { get; set; }
        public bool UseFontTagFormatting { get; set; }
        public bool UseOnlyStyleFormatting { get; set; }
        public enUserMode UserMode { get; set; }
        public enXHTMLType XHTMLType { get; set; }

        #endregion
    }
}
