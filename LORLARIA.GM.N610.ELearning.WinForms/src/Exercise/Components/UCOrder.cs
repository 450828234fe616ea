/*
 * Lets the user edit an ordering exercise as HTML and moves that HTML to and from an XML exercise
 * document. The constructor builds the designer layout and then creates an HTML editor inside the
 * inner panel. SaveContent writes the editor text as CDATA into the Order node, or empty CDATA
 * when CheckHtmlText rejects it. LoadContent reads that CDATA back and shows it with the Order
 * stylesheet from ExerciseWinFormsBL.GetCSS, which caches each stylesheet by name after its first
 * lookup.
 */
using System.ComponentModel;
using System.Xml;
using DevExpress.XtraEditors;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal class UCOrder : BaseComponetElement, IExerciseComponent
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GTableLayoutPanel _gTableLayoutPanelOrder;
        private GPanel _gPanelHTML;

        /// <summary>
        /// Konstruktor klasy UCOrder
        /// </summary>
        internal UCOrder(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base (ExerciseWinFormsBL)
        {
            UCOrderInit();
        }

        /// <summary>
        /// Metoda odpowiedzialna za inicjalnie kontrolki
        /// </summary>
        void UCOrderInit()
        {
            InitializeComponent();
            // The editor is created inside _gPanelHTML, so InitializeComponent must run first or
            // the panel would still be null.
            CreateHtmlEditorControl(_gPanelHTML);
        }

        #region IExerciseComponent Members

        /// <summary>
        /// Metoda odpowiedzialna za pobranie dla ELM zawartości klasy
        /// </summary>
        /// <param name="XmlExercise"></param>
        /// <returns></returns>
        public bool SaveContent(XmlDocument XmlExercise)
        {
            // Only a null document returns false; every other path returns true, even when the
            // text is rejected.
            if (XmlExercise == null)
                return false;

            XmlNode xmlTagCwiczenie = Gemini.Utility.XML.Node.Add(XmlExercise, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Order, true);
            string html = GetHtmlText();
            if (CheckHtmlText(html))
            {
                //usunięcie spacji
                string tmp = html.Trim().Replace("&nbsp;", " ");
                // The second Trim removes spaces left by converted edge "&nbsp;", e.g. "&nbsp;1.
                // A&nbsp;" becomes " 1. A " and is stored as "1. A".
                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, xmlTagCwiczenie, tmp.Trim());
            }
            else
            {
                // Rejected text is still saved, as an empty CDATA section, so a reload shows an
                // empty editor.
                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, xmlTagCwiczenie, string.Empty);
            }
            return true;
        }

        /// <summary>
        /// Metoda odpowiedzialna za przedstawienie wartości obiektu
        /// </summary>
        /// <param name="XmlExercise"></param>
        /// <returns></returns>
        public bool LoadContent(XmlDocument XmlExercise)
        {
            // Starting from an empty string means a null document or a missing Order node clears
            // the editor rather than leaving earlier text on screen.
            string html = string.Empty;
            if (XmlExercise != null)
            {
                XmlNode xmlTagKolejConst = XmlExercise.DocumentElement.SelectSingleNode(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Order);
                if (xmlTagKolejConst != null)
                {
                    html = Gemini.Utility.XML.Node.Get.CDATA(xmlTagKolejConst);
                }
            }

            // GetCSS fetches the stylesheet once per name and then serves the cached string, so
            // later loads reuse the first value.
            HtmlEditor.SetHtml(_htmlEditor, html,ExerciseWinFormsBL.GetCSS(BL.Dictionary.Config.CSS.Order), string.Empty);
            return true;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the table layout and the HTML panel, both created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelOrder = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gPanelHTML = new Gemini.Core.WinForms.Controls.GPanel(this.components);
            this._gTableLayoutPanelOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPanelHTML)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelOrder
            // 
            this._gTableLayoutPanelOrder.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanelOrder.ColumnCount = 1;
            this._gTableLayoutPanelOrder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelOrder.Controls.Add(this._gPanelHTML, 0, 0);
            this._gTableLayoutPanelOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelOrder.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelOrder.Name = "_gTableLayoutPanelOrder";
            this._gTableLayoutPanelOrder.RowCount = 1;
            this._gTableLayoutPanelOrder.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelOrder.Size = new System.Drawing.Size(237, 150);
            this._gTableLayoutPanelOrder.TabIndex = 0;
            // 
            // _gPanelHTML
            // 
            this._gPanelHTML.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._gPanelHTML.Appearance.Options.UseBackColor = true;
            this._gPanelHTML.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this._gPanelHTML.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPanelHTML.Location = new System.Drawing.Point(3, 3);
            this._gPanelHTML.Name = "_gPanelHTML";
            this._gPanelHTML.Size = new System.Drawing.Size(231, 144);
            this._gPanelHTML.TabIndex = 1;
            // 
            // UCOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gTableLayoutPanelOrder);
            this.Name = "UCOrder";
            this.Size = new System.Drawing.Size(237, 150);
            this._gTableLayoutPanelOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gPanelHTML)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
