/*
 * A WinForms control edits one exercise section in an HTML editor and stores it in the exercise
 * XML. A group box holds a table with the editor on top and Delete, Up and Down buttons below. The
 * constructor stores three flags, builds the controls and creates the editor, then loads content
 * when given a node. SaveContent and LoadContent use the flags to choose between two formats: box
 * markup, with numbered boxes and optional value lists, or trimmed CDATA text. Update renumbers
 * the caption, enables the move buttons and alternates the background.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    using DevExpress.XtraEditors;

    using Gemini.Core.WinForms;
    using Gemini.Core.WinForms.Controls;
    using static Gemini.Utility.XML;

    using LORLARIA.FM.N000.Base.WinForms;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Config;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise;

    using Attribute = Gemini.Utility.XML.Attribute;
    using TextPanel = LORLARIA.GM.N610.ELearning.BL.Dictionary.Text.Panel;

    internal class UCSection : BaseExerciseElement, IExerciseElement, IMovableElement
    {
        #region Controls

        private System.ComponentModel.IContainer components;

        private GGroupBox _gGroupBoxSection;

        private GTableLayoutPanel _gTableLayoutPanel;

        private GButton _gButtonUp;

        private GButton _gButtonDown;

        private GButton _gButtonDelete;

        #endregion

        #region Fields

        /// <summary>
        /// Together with _isSimpleSection, this picks the storage format: boxes are parsed only
        /// when this is true and the section is not simple.
        /// </summary>
        private bool _isMarkerAvailable;

        /// <summary>
        /// When true, the section is stored as plain CDATA even if markers are available.
        /// </summary>
        private bool _isSimpleSection;

        /// <summary>
        /// This is read only in the box-markup format: each box's notation text becomes separate
        /// value nodes on save and is joined back into one text on load.
        /// </summary>
        private bool _isValueNotationUse;

        #endregion

        /// <summary>
        /// The click handlers are unhooked first, so the buttons must already exist; the
        /// constructor ensures this by running InitializeComponent before anything else can fail.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _gButtonDown.Click -= new EventHandler(this.ButtonDown_Click);
            _gButtonDelete.Click -= new EventHandler(this.ButtonDelete_Click);
            _gButtonUp.Click -= new EventHandler(this.ButtonUp_Click);

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The group box fills the control and holds a table with 4 columns and 2 rows. Row 0 (120
        /// px) is left free for the HTML editor, which is added afterwards. Row 1 (22 px) holds
        /// Delete, Up and Down in columns 0 to 2, and the fourth column takes the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            _gGroupBoxSection = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            _gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            _gButtonUp = new Gemini.Core.WinForms.Controls.GButton(this.components);
            _gButtonDelete = new Gemini.Core.WinForms.Controls.GButton(this.components);
            _gButtonDown = new Gemini.Core.WinForms.Controls.GButton(this.components);
            ((System.ComponentModel.ISupportInitialize)this._gGroupBoxSection).BeginInit();
            this._gGroupBoxSection.SuspendLayout();
            this._gTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gGroupBoxSection
            // 
            this._gGroupBoxSection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBoxSection.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
            this._gGroupBoxSection.AppearanceCaption.Options.UseFont = true;
            this._gGroupBoxSection.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBoxSection.AutoSize = true;
            this._gGroupBoxSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxSection.Controls.Add(this._gTableLayoutPanel);
            this._gGroupBoxSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxSection.Location = new System.Drawing.Point(0, 0);
            this._gGroupBoxSection.Name = "_gGroupBoxSection";
            this._gGroupBoxSection.Size = new System.Drawing.Size(204, 165);
            this._gGroupBoxSection.TabIndex = 0;
            this._gGroupBoxSection.Text = "Section";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanel.ColumnCount = 4;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDelete, 0, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this._gTableLayoutPanel.MinimumSize = new System.Drawing.Size(200, 80);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 2;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(200, 142);
            this._gTableLayoutPanel.TabIndex = 1;
            this._gTableLayoutPanel.TabStop = true;
            // 
            // _gButtonUp
            // 
            this._gButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this._gButtonUp.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Up;
            this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonUp.Location = new System.Drawing.Point(23, 121);
            this._gButtonUp.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonUp.Name = "_gButtonUp";
            this._gButtonUp.Size = new System.Drawing.Size(20, 20);
            this._gButtonUp.TabIndex = 0;
            this._gButtonUp.TabStop = false;
            this._gButtonUp.Click += new EventHandler(this.ButtonUp_Click);
            // 
            // _gButtonDelete
            // 
            this._gButtonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this._gButtonDelete.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Delete;
            this._gButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDelete.Location = new System.Drawing.Point(1, 121);
            this._gButtonDelete.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDelete.Name = "_gButtonDelete";
            this._gButtonDelete.Size = new System.Drawing.Size(20, 20);
            this._gButtonDelete.TabIndex = 2;
            this._gButtonDelete.TabStop = false;
            this._gButtonDelete.Click += new EventHandler(this.ButtonDelete_Click);
            // 
            // _gButtonDown
            // 
            this._gButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this._gButtonDown.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Down;
            this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDown.Location = new System.Drawing.Point(45, 121);
            this._gButtonDown.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDown.Name = "_gButtonDown";
            this._gButtonDown.Size = new System.Drawing.Size(20, 20);
            this._gButtonDown.TabIndex = 1;
            this._gButtonDown.TabStop = false;
            this._gButtonDown.Click += new EventHandler(this.ButtonDown_Click);
            // 
            // UCSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gGroupBoxSection);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "UCSection";
            this.Size = new System.Drawing.Size(204, 165);
            ((System.ComponentModel.ISupportInitialize)this._gGroupBoxSection).EndInit();
            this._gGroupBoxSection.ResumeLayout(false);
            this._gGroupBoxSection.PerformLayout();
            this._gTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This is write-only and only replaces the group box caption; Update sets it from the
        /// section index.
        /// </summary>
        internal string Title 
        { 
            set
            {
                _gGroupBoxSection.Text = value;
            } 
        }

        /// <summary>
        /// Order matters: the flags must be stored and the editor created before LoadContent reads
        /// the flags to choose a format and writes into the editor.
        /// </summary>
        internal UCSection(ExerciseWinFormsBL ExerciseWinFormsBL, bool IsMarkerAvailable, bool IsSimpleSection, bool IsValueNotationUse, XmlDocument XmlExercise, XmlNode XmlNode)
        {
            this.Initialize(ExerciseWinFormsBL);
            this.UCSectionInit(IsMarkerAvailable, IsSimpleSection, IsValueNotationUse);
            // With no node the editor is never given text or CSS.
            if (XmlNode != null) { this.LoadContent(XmlExercise, XmlNode); }
        }

        internal override void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL)
        {
            base.Initialize(ExerciseWinFormsBL);
        }

        private void UCSectionInit(bool IsMarkerAvailable, bool IsSimpleSection, bool IsValueNotationUse)
        {
            _isValueNotationUse = IsValueNotationUse;
            _isMarkerAvailable = IsMarkerAvailable;
            _isSimpleSection = IsSimpleSection;

            InitializeComponent();

            // Must follow InitializeComponent, which creates the panel; the editor spans all four
            // columns of the first row.
            this.CreateHtmlEditorControl(_gTableLayoutPanel, 0, 0, _gTableLayoutPanel.ColumnCount);
        }

        /// <summary>
        /// Returns false only when there is no document; when the text fails the check nothing is
        /// written, yet true is returned.
        /// </summary>
        public bool SaveContent(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            if (XmlExercise == null) { return false; }

            // The editor's current HTML is the single source for everything written below.
            string htmlText = this.GetHtmlText();

            if (this.CheckHtmlText(htmlText))
            {
                // The section node is created only after the text passes the check, so rejected
                // text adds no node to the document.
                XmlNode sectionNode = Node.Add(XmlExercise, XmlNode, XMLNodes.Section, false);

                if (_isMarkerAvailable && !_isSimpleSection)
                {
                    // Editor block for one exercise section; converts the editor's formatted text
                    // to and from the section node and adds one point per answer box to the
                    // maximum score on each save.
                    XmlDocument XmlExerciseTemp = new XmlDocument();
                    // With no resolver, DTDs and external entities are not fetched while parsing
                    // the marked-up text.
                    XmlExerciseTemp.XmlResolver = null;

                    // LoadXml throws if the converted text is not well-formed XML, and the
                    // exception propagates out of SaveContent after the section node has already
                    // been added.
                    XmlExerciseTemp.LoadXml(ExerciseWinFormsBL.BLELearning.Utility.SetMarkerFormatetBoxText(htmlText));

                    XmlNodeList boxList = XmlExerciseTemp.DocumentElement.SelectNodes(XMLNodes.Box);

                    int id;
                    int movingBoxID;
                    foreach (XmlNode boxNode in boxList)
                    {
                        // Box ids are drawn anew on every save, so they are not stable across
                        // saves.
                        id = ExerciseWinFormsBL.GetNewElementId();

                        // This is reset per box, so a box of a type outside the four below is not
                        // given the previous box's moving id.
                        movingBoxID = 0;

                        Attribute.Add(XmlExerciseTemp, boxNode, XMLAttributes.Id, id);

                        // Only these four types get a second id for the moving box; other types
                        // carry no MovingBoxID attribute.
                        if (ExerciseWinFormsBL.Exercise.Type == Types.Drag || ExerciseWinFormsBL.Exercise.Type == Types.DropDelete || ExerciseWinFormsBL.Exercise.Type == Types.Dropdown || ExerciseWinFormsBL.Exercise.Type == Types.SwitchPlace)
                        {
                            movingBoxID = ExerciseWinFormsBL.GetNewElementId();

                            Attribute.Add(XmlExerciseTemp, boxNode, XMLAttributes.MovingBoxID, movingBoxID);
                        }

                        // One point per box on every save, and nothing here resets it: two
                        // sections with 3 and 2 boxes add 5.
                        ExerciseWinFormsBL.MaxPoints++;

                        if (_isValueNotationUse)
                        {
                            // The notation text is read before the CDATA is removed, since it is
                            // the only input for the value dictionary.
                            string boxText = Node.Get.CDATA(boxNode);

                            // The raw notation text goes before the value children are added, so
                            // the box holds only value nodes.
                            Node.RemoveCDATA(boxNode);

                            SortedDictionary<string, BoxValue> BoxValues = ExerciseWinFormsBL.BLELearning.Utility.GetValueDictionary(boxText, ExerciseWinFormsBL.CommonBoxTextCasche);

                            // Value nodes are written in the dictionary's sorted key order, not
                            // the order typed.
                            foreach (BoxValue boxValue in BoxValues.Values)
                            {
                                XmlNode valueNode = Node.Add(XmlExerciseTemp, boxNode, XMLNodes.Value, false);

                                Attribute.Add(XmlExerciseTemp, valueNode, XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());
                                Attribute.Add(XmlExerciseTemp, valueNode, XMLAttributes.IsAnswerCorrect, boxValue.IsAnsverCorrect);
                                Attribute.Add(XmlExerciseTemp, valueNode, XMLAttributes.IsAnswerCommon, boxValue.IsAnsverCommon);

                                Node.Set.CDATA(XmlExerciseTemp, valueNode, boxValue.Text);
                            }
                        }
                    }

                    // Only the children of the temporary root are copied, so its wrapper element
                    // never reaches the section.
                    Node.Set.XML(sectionNode, XmlExerciseTemp.DocumentElement.InnerXml);
                }
                else
                {
                    // Turning the entity into a plain space lets Trim strip leading and trailing
                    // non-breaking spaces too.
                    string sectionText = htmlText.Replace("&nbsp;", " ");

                    Node.Set.CDATA(XmlExercise, sectionNode, sectionText.Trim());
                }

                // The section keeps the Id that LoadContent set. For example, a section loaded
                // with Id 7 is saved with Id 7 even though its boxes received new ids above.
                Attribute.Add(XmlExercise, sectionNode, XMLAttributes.Id, ID.Value);
            }

            return true;
        }

        /// <summary>
        /// This reverses SaveContent, using the same flags to choose the format, and returns true
        /// on every path. With a null node, ID is left unchanged and the editor is set to an empty
        /// string.
        /// </summary>
        public bool LoadContent(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            string htmlText = string.Empty;

            if (XmlNode != null)
            {
                // This format test must match the one in SaveContent, or text saved as box markup
                // would be read back as CDATA, or the other way round.
                if (_isMarkerAvailable && !_isSimpleSection)
                {
                    if (_isValueNotationUse)
                    {
                        XmlNodeList boxList = XmlNode.SelectNodes(XMLNodes.Box);

                        string boxText;
                        foreach (XmlNode boxNode in boxList)
                        {
                            // The box's value children are joined into one notation text before
                            // RemoveAll wipes them.
                            boxText = ExerciseWinFormsBL.BLELearning.Utility.GetTextFormatetBoxValue(boxNode);

                            // RemoveAll drops the box's children and its Id and MovingBoxID
                            // attributes, rewriting the passed document in place; saving assigns
                            // fresh ids.
                            boxNode.RemoveAll();

                            Node.Set.CDATA(XmlExercise, boxNode, boxText);
                        }
                    }

                    // The whole section node is read here, including boxes just rewritten to plain
                    // notation, so both stored shapes reach the editor as the same markup.
                    htmlText = ExerciseWinFormsBL.BLELearning.Utility.GetMarkerFormatetBoxText(XmlNode);
                }
                else
                {
                    htmlText = Node.Get.CDATA(XmlNode);
                }

                // Keeps the stored Id, or draws a new one when the attribute is missing.
                ID = Attribute.Get.Int(XmlNode, XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());
            }

            // This also runs when XmlNode is null, which gives an empty editor styled with the
            // section CSS.
            HtmlEditor.SetHtml(_htmlEditor, htmlText, ExerciseWinFormsBL.GetCSS(CSS.Section), string.Empty);

            return true;
        }

        /// <summary>
        /// Index fills the caption's format string and drives the background. For example, Index 3
        /// gives 3 % 2 = 1 and stays transparent, while Index 4 gives 0 and is marked. A negative
        /// odd index gives -1, which is not above 0, so it is marked.
        /// </summary>
        public void Update(int Index, bool IsButtonUpVisible, bool IsButtonDownVisible)
        {
            // Without a panel, title, buttons and colour stay as they were.
            if (this.Panel != null)
            {
                Title = string.Format(TextPanel.Section.Value, Index);

                // Despite the parameter names, the buttons stay visible and are only enabled or
                // disabled.
                _gButtonDown.Enabled = IsButtonDownVisible;
                _gButtonUp.Enabled = IsButtonUpVisible;

                // Odd indexes stay transparent and even ones are marked, so neighbouring sections
                // alternate.
                if (Index % 2 > 0)
                {
                    _gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
                }
                else
                {
                    _gTableLayoutPanel.BackColor = this.MarkBackgroundColor;
                }
            }
        }

        /// <summary>
        /// Each handler only forwards to the matching delete or move action. The handlers are
        /// attached in InitializeComponent and detached in Dispose.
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
