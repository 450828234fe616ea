/*
 * A details editor for a CSS style record, with one tab for the style's fields and one for system
 * information. The ID, name and description text boxes go through the data manager's bindings. The
 * style options instead go into one inline CSS string. DoSave rebuilds that string from the check
 * boxes and editors before handing the record to the business layer. DoRestore loads a record,
 * then RestoreFormatDetails parses the string back into the controls. So the two must agree on the
 * CSSDictionary fragments and patterns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Gemini.Core.BL.Base;
using Gemini.Core.WinForms.Controls;
using DevExpress.XtraEditors;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.CM.N213.CSS.BL;
using LORLARIA.CM.N213.CSS.BL.BO;
using static LORLARIA.CM.N213.CSS.BL.Dictionary;

#pragma warning disable 1591

namespace LORLARIA.CM.N213.CSS.WinForms
{
    /// <summary>
    /// Edits one CSS business object, using the base class's generic details plumbing with the
    /// standard Search type.
    /// </summary>
    public class UCCSSDetails : UCBODetails<LORLARIA.CM.N213.CSS.BL.BO.CSS, 
        LORLARIA.FM.N000.Base.BL.BO.Base.Search>
    {
        private const int _IndexTabCSSDetails = 0;

        /// <summary>
        /// Created lazily by BLCSS on first use and kept for the life of the control.
        /// </summary>
        private LORLARIA.CM.N213.CSS.BL.CSS _blCSS;
        private UCCSSTabDetails _tabCSSDetails;
        private System.ComponentModel.IContainer components;

        public UCCSSTabDetails TabCSSDetails
        {
            get
            {
                // The constructor reaches this getter through AddStandardControlTabs, so the tab
                // exists before Initialize runs.
                if (this._tabCSSDetails == null)
                    this._tabCSSDetails = new UCCSSTabDetails();
                return this._tabCSSDetails;
            }
        }

        protected LORLARIA.CM.N213.CSS.BL.CSS BLCSS
        {
            get
            {
                // Built with whatever Environment holds at the first call, so the first use should
                // come after Initialize.
                if (this._blCSS == null)
                    this._blCSS = new LORLARIA.CM.N213.CSS.BL.CSS(Environment);
                return this._blCSS;
            }
        }

        /// <summary>
        /// Tab position of the system information page, placed after the style editing page at
        /// position 0.
        /// </summary>
        protected int _IndexTabSystemInformation = 1;

        /// <summary>
        /// Domyślny konstruktor.
        /// </summary>
        public UCCSSDetails() : base()
        {
            InitializeComponent();

            // Must run after InitializeComponent so the tabs are added to the laid-out control.
            this.AddStandardControlTabs();

            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 190;
        }

        protected void AddStandardControlTabs()
        {
            AddControlAtTab(0, TabCSSDetails, "Edycja stylu");
            AddControlAtTab(_IndexTabSystemInformation, TabSystemInformation, "Informacje systemowe");
        }

        /// <summary>
        /// Metoda odpowiedzialna za inicjalizację kontrolki.
        /// </summary>
        public override void Initialize(Gemini.Core.WinForms.Interface.IPlugIn ParentPlugIn,
            Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            // The base initialization runs first so that Environment, Plugin and DataManager are
            // ready for the tab setup and bindings below.
            base.Initialize(ParentPlugIn, ParentEnvironment);

            // inicjalizacja kontrolek tabbed panel
            TabCSSDetails.Initialize(this, Environment, Plugin);
            TabSystemInformation.Initialize(this, Environment, Plugin);

            // Only these three plain fields are bound. The style options have no binding and are
            // moved by hand in DoSave and RestoreFormatDetails.
            DataManager.Bindings.Add(TabCSSDetails.TextBoxCSSID, "ID", TabCSSDetails.LabelCSSID);
            DataManager.Bindings.Add(TabCSSDetails.TextBoxCSSName, "Name", TabCSSDetails.LabelCSSName);
            DataManager.Bindings.Add(TabCSSDetails.TextBoxDescription, "Description", 
                TabCSSDetails.LabelCSSDescription);
        }

        /// <summary>
        /// InlineCSS is rebuilt from empty on every save, so an option unchecked since the last
        /// save drops out. The output order is bold, italic, small caps, text decoration, font
        /// family, colour, background and size.
        /// </summary>
        protected override MethodResult DoSave()
        {
            // retuje wszystkie style wewnętrzne
            DataManager.Current.InlineCSS = String.Empty;

            // dlajowe cechy stylu
            if (TabCSSDetails.CheckBoxBold.Checked == true)
                DataManager.Current.InlineCSS += CSSDictionary.Bold;
            if (TabCSSDetails.CheckBoxItalic.Checked == true)
                DataManager.Current.InlineCSS += CSSDictionary.Italic;
            if (TabCSSDetails.CheckBoxSmallCaps.Checked == true)
                DataManager.Current.InlineCSS += CSSDictionary.SmallCaps;

            // Each checked decoration adds a space and its keyword. With line-through and
            // underline checked it holds a space, the line-through keyword, a space and the
            // underline keyword. It is then written once after CSSDictionary.TextDecoration and
            // closed with a semicolon.
            string TextDecoration = String.Empty;

            if (TabCSSDetails.CheckBoxLineThrough.Checked == true)
                TextDecoration += " " + CSSDictionary.LineThrough;
            if (TabCSSDetails.CheckBoxOverline.Checked == true)
                TextDecoration += " " + CSSDictionary.Overline;
            if (TabCSSDetails.CheckBoxUnderline.Checked == true)
                TextDecoration += " " + CSSDictionary.Underline;

            if (!String.IsNullOrEmpty(TextDecoration))
                DataManager.Current.InlineCSS += String.Format("{0}{1};",
                    CSSDictionary.TextDecoration, TextDecoration);

            // A checked font box with an empty font name writes nothing.
            if (TabCSSDetails.CheckBoxFont.Checked == true && !String.IsNullOrEmpty(TabCSSDetails.FontEdit.Text))
                DataManager.Current.InlineCSS += String.Format(CSSDictionary.FontFamili,
                    TabCSSDetails.FontEdit.Text);

            if (TabCSSDetails.CheckBoxFontColor.Checked == true)
            {
                Color colorColor = TabCSSDetails.FontColor.Color;
                // ToArgb gives alpha first, so "x8" yields eight hex digits and Substring(2) drops
                // the alpha pair. Opaque red, 0xFFFF0000, becomes "ffff0000", then "ff0000".
                if (!colorColor.IsEmpty)
                    DataManager.Current.InlineCSS += String.Format(CSSDictionary.FontColor,
                        TabCSSDetails.FontColor.Color.ToArgb().ToString("x8").Substring(2));
            }

            if (TabCSSDetails.CheckBoxFontBackground.Checked == true)
            {
                Color colorColor = TabCSSDetails.FontBackground.Color;
                // Same hex conversion as the font colour, so any transparency of the background is
                // not stored.
                if (!colorColor.IsEmpty)
                    DataManager.Current.InlineCSS += String.Format(CSSDictionary.FontBackgroundColor,
                        TabCSSDetails.FontBackground.Color.ToArgb().ToString("x8").Substring(2));
            }

            if (TabCSSDetails.CheckBoxFontSize.Checked == true &&
                !String.IsNullOrEmpty(TabCSSDetails.ComboBoxFontSize.Text))
                DataManager.Current.InlineCSS += String.Format(CSSDictionary.FontSize,
                    TabCSSDetails.ComboBoxFontSize.Text);

            // The record goes to the business layer only after InlineCSS is complete, and its
            // result is passed on to the base class.
            return this.BLCSS.CSSTemplate.Save(DataManager.Current);
        }

        /// <summary>
        /// Returns false and leaves the controls untouched when the business layer finds no record
        /// for the ID.
        /// </summary>
        protected override bool DoRestore(long? ID)
        {
            bool Result = false;

            LORLARIA.CM.N213.CSS.BL.BO.CSS Obj = this.BLCSS.CSSTemplate.Restore(ID);
            if (Obj != null)
            {
                // Loading must come first, since RestoreFormatDetails reads DataManager.Current.
                DataManager.LoadData(null, null, Obj);
                RestoreFormatDetails();
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Reads the style options back from InlineCSS. Plain flags are detected by substring
        /// search, and valued options by the first match of a named-group regex. The read does not
        /// depend on the order DoSave wrote things in.
        /// </summary>
        private void RestoreFormatDetails()
        {
            // A null or empty InlineCSS unchecks every style control, so no style carries over.
            if (DataManager.Current != null && !String.IsNullOrEmpty(DataManager.Current.InlineCSS))
            {
                // dlajowe cechy stylu
                this.TabCSSDetails.CheckBoxBold.Checked =
                    DataManager.Current.InlineCSS.IndexOf(CSSDictionary.Bold) >= 0;
                this.TabCSSDetails.CheckBoxItalic.Checked =
                    DataManager.Current.InlineCSS.IndexOf(CSSDictionary.Italic) >= 0;
                this.TabCSSDetails.CheckBoxSmallCaps.Checked =
                    DataManager.Current.InlineCSS.IndexOf(CSSDictionary.SmallCaps) >= 0;

                this.TabCSSDetails.CheckBoxLineThrough.Checked =
                    DataManager.Current.InlineCSS.IndexOf(CSSDictionary.LineThrough) >= 0;
                this.TabCSSDetails.CheckBoxOverline.Checked =
                    DataManager.Current.InlineCSS.IndexOf(CSSDictionary.Overline) >= 0;
                this.TabCSSDetails.CheckBoxUnderline.Checked =
                    DataManager.Current.InlineCSS.IndexOf(CSSDictionary.Underline) >= 0;

                // Only the first match is used. Case is ignored, so upper-case property names in
                // stored CSS are still found.
                Regex ReChecker = new Regex(CSSDictionary.FindFontSize, RegexOptions.IgnoreCase);
                MatchCollection Matches = ReChecker.Matches(DataManager.Current.InlineCSS);
                if (Matches.Count > 0)
                {
                    TabCSSDetails.ComboBoxFontSize.EditValue = Matches[0].Groups["FontSize"].Value;
                    TabCSSDetails.CheckBoxFontSize.Checked = true;
                }
                else
                {
                    TabCSSDetails.CheckBoxFontSize.Checked = false;
                    // The size combo is cleared as well, so an old size does not stay shown for a
                    // record without one.
                    TabCSSDetails.ComboBoxFontSize.EditValue = String.Empty;
                }

                ReChecker = new Regex(CSSDictionary.FindFontColor, RegexOptions.IgnoreCase);
                Matches = ReChecker.Matches(DataManager.Current.InlineCSS);
                if (Matches.Count > 0)
                {
                    // FromHtml turns the captured text, such as a hex value, into a Color for the
                    // colour editor.
                    TabCSSDetails.FontColor.Color = System.Drawing.ColorTranslator.FromHtml(
                        Matches[0].Groups["FontColor"].Value);
                    TabCSSDetails.CheckBoxFontColor.Checked = true;
                }
                else
                    TabCSSDetails.CheckBoxFontColor.Checked = false;

                ReChecker = new Regex(CSSDictionary.FindBackgroundColor, RegexOptions.IgnoreCase);
                Matches = ReChecker.Matches(DataManager.Current.InlineCSS);
                if (Matches.Count > 0)
                {
                    TabCSSDetails.FontBackground.Color = System.Drawing.ColorTranslator.FromHtml(
                        Matches[0].Groups["BackgroundColor"].Value);
                    TabCSSDetails.CheckBoxFontBackground.Checked = true;
                }
                else
                    TabCSSDetails.CheckBoxFontBackground.Checked = false;

                ReChecker = new Regex(CSSDictionary.FindFontFamili, RegexOptions.IgnoreCase);
                Matches = ReChecker.Matches(DataManager.Current.InlineCSS);
                if (Matches.Count > 0)
                {
                    // Font family text is copied as captured, without checking that the font
                    // exists.
                    TabCSSDetails.FontEdit.Text = Matches[0].Groups["FontFamili"].Value;
                    TabCSSDetails.CheckBoxFont.Checked = true;
                }
                else
                    TabCSSDetails.CheckBoxFont.Checked = false;
            }
            else if (DataManager.Current != null)
            {
                // Reached for a loaded record whose InlineCSS is empty, so options from the last
                // record shown are cleared.
                this.TabCSSDetails.CheckBoxBold.Checked = false;
                this.TabCSSDetails.CheckBoxItalic.Checked = false;
                this.TabCSSDetails.CheckBoxSmallCaps.Checked = false;
                this.TabCSSDetails.CheckBoxLineThrough.Checked = false;
                this.TabCSSDetails.CheckBoxOverline.Checked = false;
                this.TabCSSDetails.CheckBoxUnderline.Checked = false;
                TabCSSDetails.CheckBoxFontSize.Checked = false;
                TabCSSDetails.ComboBoxFontSize.EditValue = String.Empty;
                TabCSSDetails.CheckBoxFontColor.Checked = false;
                TabCSSDetails.CheckBoxFontBackground.Checked = false;
                TabCSSDetails.CheckBoxFont.Checked = false;
            }
        }

        /// <summary>
        /// Dispose of the resources (other than memory) used by 
        /// the <see cref="T:System.Windows.Forms.UserControl"/>.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees designer-owned components only on explicit disposal, then lets the base class
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCFTPDetails";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
