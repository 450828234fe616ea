/*
 * Builds one right-hand item of a matching exercise: an HTML editor over a row that holds a
 * read-only ID box and delete, up and down buttons. The constructor creates the controls, adds the
 * editor to the table through CreateHtmlEditorControl and shows the element's ID. The XML
 * constructor then loads content and ID from a node. SaveContent writes the text back as a section
 * node. Update, given the item's position, sets the title, the arrow buttons and the alternating
 * background.
 */
using System;
using System.Windows.Forms;

using LORLARIA.GM.N610.ELearning.BL;
using LORLARIA.FM.N000.Base.WinForms;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    internal class UCMatchingRight : BaseExerciseElement, IExerciseElement, IMovableElement
    {
        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GButton _gButtonDown;
        private Gemini.Core.WinForms.Controls.GButton _gButtonUp;
        private Gemini.Core.WinForms.Controls.GButton _gButtonDelete;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxID;

        /// <summary>
        /// The three Click handlers are unhooked before the designer container is disposed, so the
        /// buttons no longer call back into this element.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _gButtonUp.Click -= new EventHandler(this.ButtonUp_Click);
            _gButtonDown.Click -= new EventHandler(this.ButtonDown_Click);
            _gButtonDelete.Click -= new EventHandler(this.ButtonDelete_Click);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonDelete = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonDown = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gButtonUp = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gTextBoxID = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
            this._gGroupBox.Dock = DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(0, 0);
            this._gGroupBox.MinimumSize = new System.Drawing.Size(200, 80);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.Size = new System.Drawing.Size(200, 150);
            this._gGroupBox.TabIndex = 0;
            this._gGroupBox.Text = "Matching";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanel.ColumnCount = 5;
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gButtonDelete, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 3, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxID, 0, 1);
            this._gTableLayoutPanel.Dock = DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanel.Margin = new Padding(0, 0, 3, 3);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.Size = new System.Drawing.Size(196, 127);
            this._gTableLayoutPanel.TabIndex = 1;
            this._gTableLayoutPanel.TabStop = true;
            // 
            // _gButtonDelete
            // 
            this._gButtonDelete.Anchor = AnchorStyles.None;
            this._gButtonDelete.BackgroundImageLayout = ImageLayout.Center;
            this._gButtonDelete.Cursor = Cursors.Hand;
            this._gButtonDelete.Image = Properties.Resources.Delete;
            this._gButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDelete.Location = new System.Drawing.Point(61, 106);
            this._gButtonDelete.Margin = new Padding(1);
            this._gButtonDelete.Name = "_gButtonDelete";
            this._gButtonDelete.Size = new System.Drawing.Size(20, 20);
            this._gButtonDelete.TabIndex = 2;
            this._gButtonDelete.TabStop = false;
            this._gButtonDelete.Click += new EventHandler(this.ButtonDelete_Click);
            // 
            // _gButtonDown
            // 
            this._gButtonDown.Anchor = AnchorStyles.None;
            this._gButtonDown.BackgroundImageLayout = ImageLayout.Center;
            this._gButtonDown.Cursor = Cursors.Hand;
            this._gButtonDown.Image = Properties.Resources.Arrow_Down;
            this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDown.Location = new System.Drawing.Point(105, 106);
            this._gButtonDown.Margin = new Padding(1);
            this._gButtonDown.Name = "_gButtonDown";
            this._gButtonDown.Size = new System.Drawing.Size(20, 20);
            this._gButtonDown.TabIndex = 1;
            this._gButtonDown.TabStop = false;
            this._gButtonDown.Click += new EventHandler(this.ButtonDown_Click);
            // 
            // _gButtonUp
            // 
            this._gButtonUp.Anchor = AnchorStyles.None;
            this._gButtonUp.BackgroundImageLayout = ImageLayout.Center;
            this._gButtonUp.Cursor = Cursors.Hand;
            this._gButtonUp.Image = Properties.Resources.Arrow_Up;
            this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonUp.Location = new System.Drawing.Point(83, 106);
            this._gButtonUp.Margin = new Padding(1);
            this._gButtonUp.Name = "_gButtonUp";
            this._gButtonUp.Size = new System.Drawing.Size(20, 20);
            this._gButtonUp.TabIndex = 0;
            this._gButtonUp.TabStop = false;
            this._gButtonUp.Click += new EventHandler(this.ButtonUp_Click);
            // 
            // _gTextBoxID
            // 
            this._gTextBoxID.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this._gTextBoxID.EditValue = "";
            this._gTextBoxID.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Text;
            this._gTextBoxID.Integer = null;
            this._gTextBoxID.Location = new System.Drawing.Point(0, 106);
            this._gTextBoxID.Long = null;
            this._gTextBoxID.Margin = new Padding(0);
            this._gTextBoxID.Name = "_gTextBoxID";
            this._gTextBoxID.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gTextBoxID.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this._gTextBoxID.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxID.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxID.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxID.Properties.ReadOnly = true;
            this._gTextBoxID.Size = new System.Drawing.Size(60, 20);
            this._gTextBoxID.TabIndex = 3;
            // 
            // UCMatchingRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gGroupBox);
            this.Margin = new Padding(0, 0, 0, 3);
            this.MinimumSize = new System.Drawing.Size(200, 150);
            this.Name = "UCMatchingRight";
            this.Size = new System.Drawing.Size(200, 150);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal string Title { set { _gGroupBox.Text = value; } }

        internal UCMatchingRight(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            this.UCMatchingRightInit();
        }

        internal UCMatchingRight(ExerciseWinFormsBL ExerciseWinFormsBL, System.Xml.XmlDocument XmlExercise, System.Xml.XmlNode XmlNode)
            : this(ExerciseWinFormsBL)
        {
            this.LoadContent(XmlExercise, XmlNode);
        }

        internal override void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL)
        {
            base.Initialize(ExerciseWinFormsBL);
        }

        private void UCMatchingRightInit()
        {
            this.InitializeComponent();
            // Row 0 of the table has no designer control and takes the 100% row height, while the
            // ID box and buttons sit in row 1.
            this.CreateHtmlEditorControl(_gTableLayoutPanel, 0, 0, _gTableLayoutPanel.ColumnCount);

            // Shows the ID this element has at construction. LoadContent replaces it when a node
            // is given.
            _gTextBoxID.Text = this.ID.ToString();
        }

        /// <summary>
        /// Returns false only when no document is given. When CheckHtmlText rejects the text,
        /// nothing is written but the result is still true.
        /// </summary>
        public bool SaveContent(System.Xml.XmlDocument XmlExercise, System.Xml.XmlNode XmlNode)
        {
            if (XmlExercise == null) return false;

            string strText = this.GetHtmlText();

            if (this.CheckHtmlText(strText))
            {
                System.Xml.XmlNode xmlSectionNode = Gemini.Utility.XML.Node.Add(XmlExercise, XmlNode, BL.Dictionary.Exercise.XMLNodes.Section, false);
                // Trim, turn &nbsp; into spaces, trim again: "&nbsp;A&nbsp;" becomes "A".
                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, xmlSectionNode, strText.Trim().Replace("&nbsp;", " ").Trim());
                // The section stores this element's ID alongside its CDATA text.
                Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlSectionNode, BL.Dictionary.Exercise.XMLAttributes.Id, this.ID.Value);
            }

            return true;
        }

        /// <summary>
        /// With a null node the editor gets empty text and the ID from construction stays.
        /// Otherwise the ID attribute is read, with a new ID from GetNewElementId passed as the
        /// third argument.
        /// </summary>
        public bool LoadContent(System.Xml.XmlDocument XmlExercise, System.Xml.XmlNode XmlNode)
        {
            string strText = String.Empty;

            if (XmlNode != null)
            {
                strText = Gemini.Utility.XML.Node.Get.CDATA(XmlNode);
                this.ID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, BL.Dictionary.Exercise.XMLAttributes.Id, this.ExerciseWinFormsBL.GetNewElementId());
                _gTextBoxID.Text = this.ID.ToString();
            }

            // The matching CSS from the business logic is applied in both cases.
            HtmlEditor.SetHtml(_htmlEditor, strText, this.ExerciseWinFormsBL.GetCSS(BL.Dictionary.Config.CSS.Matching), String.Empty);

            return true;
        }

        /// <summary>
        /// Does nothing while Panel is null. The flags enable or disable the arrow buttons rather
        /// than hide them. An odd Index gives a transparent background and an even one
        /// MarkBackgroundColor: for example, items 1, 2 and 3 come out clear, marked and clear.
        /// </summary>
        public void Update(int Index, bool IsButtonUpVisible, bool IsButtonDownVisible)
        {
            if (this.Panel != null)
            {
                this.Title = String.Format(BL.Dictionary.Text.Panel.Matching_Right.Value, Index);
                _gButtonDown.Enabled = IsButtonDownVisible;
                _gButtonUp.Enabled = IsButtonUpVisible;

                if (Index % 2 > 0)
                    _gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
                else
                    _gTableLayoutPanel.BackColor = this.MarkBackgroundColor;
            }
        }

        /// <summary>
        /// Each button handler only forwards to the base element's delete, down or up action.
        /// </summary>
        public void ButtonDelete_Click(object sender, EventArgs e)
        {
            this.DoElementDelete();
        }

        public void ButtonDown_Click(object sender, EventArgs e)
        {
            this.DoElementDown();
        }

        public void ButtonUp_Click(object sender, EventArgs e)
        {
            this.DoElementUp();
        }
    }
}
