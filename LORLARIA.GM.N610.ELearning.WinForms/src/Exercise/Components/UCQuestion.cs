/*
 * Provides the editor for one exercise question: an HTML text editor, delete/up/down/add buttons
 * and a flow panel of UCBox answer boxes, all loaded from and saved to the exercise XML.
 * LoadContent fills the editor from a question node and creates one UCBox per Box child, while
 * SaveContent writes the text, each box and the Id back out and raises MaxPoints for every box
 * saved. Adding or removing boxes changes the flow panel's height. The Layout and SizeChanged
 * handlers then work as a pair, passing the box-count change through shared fields, to grow or
 * shrink the whole control by the same amount. Delete and move requests go to the base element,
 * and Update refreshes the caption, arrow states and background for the question's position.
 */
namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components {

    //***************************************************************
    // System
    //***************************************************************
    using System;
    using System.Windows.Forms;
    using System.Xml;

    using Gemini.Core.WinForms.Controls;
    using static Gemini.Utility.XML;

    using LORLARIA.GM.N610.ELearning.BL;
    using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
    using LORLARIA.GM.N610.ELearning.WinForms.Properties;
    using LORLARIA.FM.N000.Base.WinForms;
    using Dictionary = LORLARIA.GM.N610.ELearning.BL.Dictionary;


    /// <summary>
    /// Editor panel for one question: HTML question text on top, a row of delete/up/down/add
    /// buttons, and a flow panel of answer boxes below that grows the control's height as boxes are
    /// added.
    /// </summary>
    internal class UCQuestion : BaseExerciseElement, IExerciseElement, IQuestion, IMovableElement {

        /// <summary>
        /// Flow panel height last applied to this control's height; SizeChanged adds only the
        /// difference, so this must track every height change it applies.
        /// </summary>
        private int _currentFlowLayoutPanelBoxHeight;

        /// <summary>
        /// Box count seen at the last flow panel Layout; starts at zero, matching the empty panel
        /// after InitializeComponent.
        /// </summary>
        private int _currentBoxNumber;
        /// <summary>
        /// Set by Layout when the box count changes and consumed by the next SizeChanged, so the
        /// control resizes only for added or removed boxes, not for other size changes.
        /// </summary>
        private bool _isBoxNumberChanged;
        /// <summary>
        /// Read only when a box is created, so changing it later leaves existing boxes as they
        /// were.
        /// </summary>
        private bool _isValueNotationUse;


        #region Component Designer

        /// <summary>
        /// Button handlers are detached before the container disposes the buttons.
        /// </summary>
        protected override void Dispose(bool disposing) {
            _gButtonDelete.Click -= ButtonDelete_Click;
            _gButtonUp.Click -= ButtonUp_Click;
            _gButtonDown.Click -= ButtonDown_Click;
            _gButtonAdd.Click -= ButtonAddBox_Click;
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private GGroupBox _gGroupBox;

        /// <summary>
        /// Write-only; Update sets it to the numbered caption for the question's position.
        /// </summary>
        internal string Title {
            set { _gGroupBox.Text = value; }
        }

        private GTableLayoutPanel _gTableLayoutPanel;
        private GButton _gButtonDelete;
        private GButton _gButtonAdd;
        private GButton _gButtonUp;
        private GButton _gButtonDown;
        private GFlowLayoutPanel _gFlowLayoutPanel;

        /// <summary>
        /// Row 0 is a fixed 100 px slot for the HTML editor added later, row 1 holds the four 22 px
        /// button columns, and row 2 is the auto-sized flow panel spanning all five columns.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._gGroupBox = new GGroupBox(this.components);
            this._gTableLayoutPanel = new GTableLayoutPanel(this.components);
            this._gButtonAdd = new GButton(this.components);
            this._gFlowLayoutPanel = new GFlowLayoutPanel(this.components);
            this._gButtonDown = new GButton(this.components);
            this._gButtonUp = new GButton(this.components);
            this._gButtonDelete = new GButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this._gTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            this._gGroupBox.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gGroupBox.AppearanceCaption.ForeColor = System.Drawing.Color.DarkRed;
            this._gGroupBox.AppearanceCaption.Options.UseFont = true;
            this._gGroupBox.AppearanceCaption.Options.UseForeColor = true;
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gTableLayoutPanel);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(0, 0);
            this._gGroupBox.MinimumSize = new System.Drawing.Size(100, 0);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.Size = new System.Drawing.Size(200, 151);
            this._gGroupBox.TabIndex = 0;
            this._gGroupBox.Text = "Question";
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanel.ColumnCount = 5;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gButtonAdd, 3, 1);
            this._gTableLayoutPanel.Controls.Add(this._gFlowLayoutPanel, 0, 2);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDown, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonUp, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonDelete, 0, 1);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(2, 21);
            this._gTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 3;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.Size = new System.Drawing.Size(196, 128);
            this._gTableLayoutPanel.TabIndex = 1;
            // 
            // _gButtonAdd
            // 
            this._gButtonAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonAdd.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Add;
            this._gButtonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonAdd.Location = new System.Drawing.Point(67, 101);
            this._gButtonAdd.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonAdd.Name = "_gButtonAdd";
            this._gButtonAdd.Size = new System.Drawing.Size(20, 20);
            this._gButtonAdd.TabIndex = 1;
            this._gButtonAdd.Click += new System.EventHandler(this.ButtonAddBox_Click);
            // 
            // _gFlowLayoutPanel
            // 
            this._gFlowLayoutPanel.AutoSize = true;
            this._gFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.SetColumnSpan(this._gFlowLayoutPanel, 5);
            this._gFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._gFlowLayoutPanel.Location = new System.Drawing.Point(3, 125);
            this._gFlowLayoutPanel.Name = "_gFlowLayoutPanel";
            this._gFlowLayoutPanel.Size = new System.Drawing.Size(190, 0);
            this._gFlowLayoutPanel.TabIndex = 10;
            // 
            // _gButtonDown
            // 
            this._gButtonDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonDown.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Down;
            this._gButtonDown.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDown.Location = new System.Drawing.Point(45, 101);
            this._gButtonDown.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDown.Name = "_gButtonDown";
            this._gButtonDown.Size = new System.Drawing.Size(20, 20);
            this._gButtonDown.TabIndex = 7;
            this._gButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);
            // 
            // _gButtonUp
            // 
            this._gButtonUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonUp.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Arrow_Up;
            this._gButtonUp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonUp.Location = new System.Drawing.Point(23, 101);
            this._gButtonUp.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonUp.Name = "_gButtonUp";
            this._gButtonUp.Size = new System.Drawing.Size(20, 20);
            this._gButtonUp.TabIndex = 6;
            this._gButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);
            // 
            // _gButtonDelete
            // 
            this._gButtonDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._gButtonDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gButtonDelete.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Delete;
            this._gButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonDelete.Location = new System.Drawing.Point(1, 101);
            this._gButtonDelete.Margin = new System.Windows.Forms.Padding(1);
            this._gButtonDelete.Name = "_gButtonDelete";
            this._gButtonDelete.Size = new System.Drawing.Size(20, 20);
            this._gButtonDelete.TabIndex = 4;
            this._gButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // UCQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gGroupBox);
            this.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "UCQuestion";
            this.Size = new System.Drawing.Size(200, 151);
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region Constructor

        /// <summary>
        /// Setting this affects only boxes added afterwards.
        /// </summary>
        public bool IsValueNotationUse {
            get { return _isValueNotationUse; }
            set { _isValueNotationUse = value; }
        }

        /// <summary>
        /// Sets no business object, so one of the Initialize overloads must run before LoadContent
        /// or the add button, because both reach ExerciseWinFormsBL.
        /// </summary>
        public UCQuestion() {
            UCQuestionInit();
        }

        /// <summary>
        /// The notation flag is stored before UCQuestionInit and LoadContent, because AddBox passes
        /// it to every UCBox it creates.
        /// </summary>
        internal UCQuestion(ExerciseWinFormsBL ExerciseWinFormsBL, bool IsValueNotationUse, XmlDocument XmlExercise, XmlNode XmlNode) {
            _isValueNotationUse = IsValueNotationUse;
            UCQuestionInit();
            Initialize(ExerciseWinFormsBL);
            LoadContent(XmlExercise, XmlNode);
        }

        #endregion


        /// <summary>
        /// Detaches the flow panel handlers attached in UCQuestionInit.
        /// </summary>
        public override void Clear() {
            // The base cleanup runs first, then the flow panel handlers from UCQuestionInit are
            // removed.
            base.Clear();
            _gFlowLayoutPanel.Layout -= FlowLayoutPanelBox_Layout;
            _gFlowLayoutPanel.SizeChanged -= FlowLayoutPanelBox_SizeChanged;
        }


        #region Initializer

        internal override void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL) {
            base.Initialize(ExerciseWinFormsBL);
        }

        /// <summary>
        /// The flag is stored after base initialization and, like the property, applies only to
        /// boxes created later.
        /// </summary>
        public void Initialize(ExerciseWinFormsBL ExerciseWinFormsBL, bool IsValueNotationUse) {
            base.Initialize(ExerciseWinFormsBL);
            _isValueNotationUse = IsValueNotationUse;
        }

        private void UCQuestionInit() {
            InitializeComponent();
            // The HTML editor takes row 0 and spans all five columns, above the button row.
            CreateHtmlEditorControl(_gTableLayoutPanel, 0, 0, _gTableLayoutPanel.ColumnCount);
            // Starting height for the delta in FlowLayoutPanelBox_SizeChanged; taken after
            // InitializeComponent, before any box exists.
            _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanel.Height;
            _gFlowLayoutPanel.Layout += FlowLayoutPanelBox_Layout;
            _gFlowLayoutPanel.SizeChanged += FlowLayoutPanelBox_SizeChanged;
        }

        #endregion


        #region Events

        /// <summary>
        /// Appends an empty box, with no document or node, at the end of the flow panel.
        /// </summary>
        private void ButtonAddBox_Click(object sender, EventArgs e) {
            AddBox(null, null);
        }

        #endregion


        /// <summary>
        /// Returns false only when there is no document. MaxPoints goes up by one for every box
        /// whose own SaveContent returns true, so saving the same exercise twice without resetting
        /// MaxPoints counts points twice.
        /// </summary>
        public bool SaveContent(XmlDocument XmlExercise, XmlNode XmlNode) {
            if (XmlExercise == null)
                return false;

            XmlNode xmlNodeQuestion = Gemini.Utility.XML.Node.Add(XmlExercise, XmlNode, Dictionary.Exercise.XMLNodes.Question, false);

            string html = GetHtmlText();

            // The Text node is written only when CheckHtmlText accepts the HTML, so a question may
            // be saved with boxes and no text.
            if (CheckHtmlText(html)) {
                XmlNode xmlNodeQuestionText = Gemini.Utility.XML.Node.Add(XmlExercise, xmlNodeQuestion, Dictionary.Exercise.XMLNodes.Text, true);
                // The stored CDATA is trimmed, while CheckHtmlText was given the untrimmed HTML.
                Gemini.Utility.XML.Node.Set.CDATA(XmlExercise, xmlNodeQuestionText, html.Trim());
            }

            // Boxes are saved in flow panel order, so the Box children follow the on-screen order.
            // Controls that are not IExerciseElement are skipped.
            foreach (Control control in _gFlowLayoutPanel.Controls) {
                IExerciseElement exerciseElement = control as IExerciseElement;
                if (exerciseElement != null && exerciseElement.SaveContent(XmlExercise, xmlNodeQuestion))
                    ExerciseWinFormsBL.MaxPoints++;
            }

            // The Id attribute is added after the boxes. ID.Value needs ID to hold a value, and
            // LoadContent assigns one only when it receives a node.
            Gemini.Utility.XML.Attribute.Add(XmlExercise, xmlNodeQuestion, Dictionary.Exercise.XMLAttributes.Id, ID.Value);
            return true;
        }

        /// <summary>
        /// With no XmlNode, or a node without Box children, one empty box is added so a question
        /// never shows with zero boxes.
        /// </summary>
        public bool LoadContent(XmlDocument XmlExercise, XmlNode XmlNode) {
            // Stays true until at least one Box child has been loaded.
            bool addBox = true;
            string questionHtml = string.Empty;

            // All loading, including the fallback box, happens between RenderStart and RenderEnd.
            RenderStart();

            if (XmlNode != null) {
                XmlNode xmlNodeQuestionText = XmlNode.SelectSingleNode(Dictionary.Exercise.XMLNodes.Text);
                if (xmlNodeQuestionText != null)
                    questionHtml = Gemini.Utility.XML.Node.Get.CDATA(xmlNodeQuestionText);

                // Each Box child becomes one UCBox, in document order.
                XmlNodeList xmlNodeBoxs = XmlNode.SelectNodes(Dictionary.Exercise.XMLNodes.Box);
                foreach (XmlNode xmlNodeBox in xmlNodeBoxs) {
                    AddBox(XmlExercise, xmlNodeBox);
                    addBox = false;
                }

                // The ID falls back to a new element ID when the node has no Id attribute.
                ID = Gemini.Utility.XML.Attribute.Get.Int(XmlNode, Dictionary.Exercise.XMLAttributes.Id, ExerciseWinFormsBL.GetNewElementId());
            }

            // Runs even without a node, so a new question gets an empty editor styled with the
            // question CSS.
            HtmlEditor.SetHtml(_htmlEditor, questionHtml, ExerciseWinFormsBL.GetCSS(Dictionary.Config.CSS.Question), string.Empty);

            if (addBox)
                AddBox(null, null);

            RenderEnd();
            return true;
        }

        /// <summary>
        /// Adding the box changes the flow panel's control count, which sets off the
        /// Layout/SizeChanged pair that grows this control.
        /// </summary>
        private void AddBox(XmlDocument XmlExercise, XmlNode XmlNode) {
            UCBox ucBox = new UCBox(ExerciseWinFormsBL, XmlExercise, XmlNode, _isValueNotationUse);
            _gFlowLayoutPanel.Controls.Add(ucBox);
        }


        private void FlowLayoutPanelBox_SizeChanged(object sender, EventArgs e) {
            // Size changes with no box-count change, such as width-only resizes, are ignored. The
            // flag is cleared even when the height turns out unchanged.
            if (_isBoxNumberChanged) {
                _isBoxNumberChanged = false;
                if (_currentFlowLayoutPanelBoxHeight != _gFlowLayoutPanel.Height) {
                    // Example: the flow panel goes from 0 to 40 high after a box is added, so the
                    // control grows by 40.
                    this.Height += _gFlowLayoutPanel.Height - _currentFlowLayoutPanelBoxHeight;
                    _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanel.Height;
                }
            }
        }

        private void FlowLayoutPanelBox_Layout(object sender, LayoutEventArgs e) {
            // Removals are caught as well: a smaller count lets SizeChanged apply a negative
            // delta, for example 40 to 0 shrinks the control by 40.
            if (_currentBoxNumber != _gFlowLayoutPanel.Controls.Count) {
                _currentBoxNumber = _gFlowLayoutPanel.Controls.Count;
                _isBoxNumberChanged = true;
            }
        }


        /// <summary>
        /// The two flags set Enabled, not Visible. Nothing changes while base.Panel is null.
        /// Example: Index 3 gives a transparent background, Index 4 the mark color.
        /// </summary>
        public void Update(int Index, bool IsButtonUpVisible, bool IsButtonDownVisible) {
            if (base.Panel != null) {
                this.Title = string.Format(Dictionary.Text.Panel.Question.Value, Index);

                _gButtonDown.Enabled = IsButtonDownVisible;
                _gButtonUp.Enabled = IsButtonUpVisible;

                // Odd indexes stay transparent and even ones get the mark color, so neighbouring
                // questions alternate backgrounds.
                if (Index % 2 > 0)
                    _gTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
                else
                    _gTableLayoutPanel.BackColor = base.MarkBackgroundColor;
            }
        }

        #region Events

        /// <summary>
        /// The delete and move handlers only forward to the base element, which performs the actual
        /// delete or reordering.
        /// </summary>
        public void ButtonDelete_Click(object sender, EventArgs e) {
            DoElementDelete();
        }

        public void ButtonDown_Click(object sender, EventArgs e) {
            DoElementDown();
        }

        public void ButtonUp_Click(object sender, EventArgs e) {
            DoElementUp();
        }

        #endregion
    }
}
