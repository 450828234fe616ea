/*
 * A panel that holds a shared set of UCBox answer boxes under a header with a label and an add
 * button. Boxes come either from the Box children of the exercise XML's Common_Box node or from
 * the add button, and SaveContent writes them back under a fresh Common_Box node. The Layout and
 * SizeChanged handlers on the flow panel together keep this control's height in step with the
 * number of wrapped rows. Clear detaches those handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using Gemini;
using static Gemini.Utility.XML;
using System.Xml;
using Gemini.Core.WinForms.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    /// <summary>
    /// Holds the shared set of answer boxes. It grows its own height as the flow panel wraps boxes
    /// onto more rows.
    /// </summary>
    internal class UCCommonBoxPanel : BaseComponetElement, IExerciseComponent
    {
        private GLabel _gLabelCommonBoxPanel;
        private GButton _gButtonAddBox;

        /// <summary>
        /// The flow panel height that this control's height already accounts for; the next applied
        /// delta is measured from it.
        /// </summary>
        private int _currentFlowLayoutPanelBoxHeight;
        /// <summary>
        /// Control count seen at the last Layout event; it starts at 0, so the first added box
        /// counts as a change.
        /// </summary>
        private int _currentBoxNumber;
        /// <summary>
        /// Set by the Layout handler and consumed by the next SizeChanged.
        /// </summary>
        private bool _isBoxNumberChanged;

        private GTableLayoutPanel _gTableLayoutPanelBox;
        private GFlowLayoutPanel _gFlowLayoutPanelBox;
        private GGroupBox _gGroupBox;
        private GTableLayoutPanel gTableLayoutPanel1;
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The click handler is detached before the components are disposed.
            _gButtonAddBox.Click -= ButtonAddBox_Click;
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table has a header row and a group box row. The flow panel inside the group
        /// box is docked top and autosizes, so its height grows as boxes wrap.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelBox = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this.gTableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gButtonAddBox = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gLabelCommonBoxPanel = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gFlowLayoutPanelBox = new Gemini.Core.WinForms.Controls.GFlowLayoutPanel(this.components);
            this._gTableLayoutPanelBox.SuspendLayout();
            this.gTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelBox
            // 
            this._gTableLayoutPanelBox.AutoSize = true;
            this._gTableLayoutPanelBox.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanelBox.ColumnCount = 1;
            this._gTableLayoutPanelBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBox.Controls.Add(this.gTableLayoutPanel1, 0, 0);
            this._gTableLayoutPanelBox.Controls.Add(this._gGroupBox, 0, 1);
            this._gTableLayoutPanelBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBox.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelBox.Margin = new System.Windows.Forms.Padding(0);
            this._gTableLayoutPanelBox.Name = "_gTableLayoutPanelBox";
            this._gTableLayoutPanelBox.RowCount = 2;
            this._gTableLayoutPanelBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBox.Size = new System.Drawing.Size(267, 47);
            this._gTableLayoutPanelBox.TabIndex = 0;
            // 
            // gTableLayoutPanel1
            // 
            this.gTableLayoutPanel1.AutoSize = true;
            this.gTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gTableLayoutPanel1.ColumnCount = 3;
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.gTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel1.Controls.Add(this._gButtonAddBox, 1, 0);
            this.gTableLayoutPanel1.Controls.Add(this._gLabelCommonBoxPanel, 0, 0);
            this.gTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.gTableLayoutPanel1.Name = "gTableLayoutPanel1";
            this.gTableLayoutPanel1.RowCount = 1;
            this.gTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel1.Size = new System.Drawing.Size(189, 26);
            this.gTableLayoutPanel1.TabIndex = 3;
            // 
            // _gButtonAddBox
            // 
            this._gButtonAddBox.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Add;
            this._gButtonAddBox.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonAddBox.Location = new System.Drawing.Point(166, 3);
            this._gButtonAddBox.Name = "_gButtonAddBox";
            this._gButtonAddBox.Size = new System.Drawing.Size(20, 20);
            this._gButtonAddBox.TabIndex = 1;
            this._gButtonAddBox.Click += new System.EventHandler(this.ButtonAddBox_Click);
            // 
            // _gLabelCommonBoxPanel
            // 
            this._gLabelCommonBoxPanel.AllowHtmlString = true;
            this._gLabelCommonBoxPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gLabelCommonBoxPanel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gLabelCommonBoxPanel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelCommonBoxPanel.Location = new System.Drawing.Point(3, 6);
            this._gLabelCommonBoxPanel.Name = "_gLabelCommonBoxPanel";
            this._gLabelCommonBoxPanel.Size = new System.Drawing.Size(157, 13);
            this._gLabelCommonBoxPanel.TabIndex = 0;
            this._gLabelCommonBoxPanel.Text = "Wspólny zestaw odpowiedzi";
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gFlowLayoutPanelBox);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 35);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(261, 9);
            this._gGroupBox.TabIndex = 4;
            // 
            // _gFlowLayoutPanelBox
            // 
            this._gFlowLayoutPanelBox.AutoSize = true;
            this._gFlowLayoutPanelBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gFlowLayoutPanelBox.Dock = System.Windows.Forms.DockStyle.Top;
            this._gFlowLayoutPanelBox.Location = new System.Drawing.Point(2, 2);
            this._gFlowLayoutPanelBox.Name = "_gFlowLayoutPanelBox";
            this._gFlowLayoutPanelBox.Size = new System.Drawing.Size(257, 0);
            this._gFlowLayoutPanelBox.TabIndex = 3;
            // 
            // UCCommonBoxPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanelBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCCommonBoxPanel";
            this.Size = new System.Drawing.Size(267, 47);
            this._gTableLayoutPanelBox.ResumeLayout(false);
            this._gTableLayoutPanelBox.PerformLayout();
            this.gTableLayoutPanel1.ResumeLayout(false);
            this.gTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            this._gGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Both constructors go through UCCommonBoxPanelInit, so the layout and resize wiring are
        /// the same for each.
        /// </summary>
        internal UCCommonBoxPanel(ExerciseWinFormsBL ExerciseWinFormsBL)
            : base(ExerciseWinFormsBL)
        {
            UCCommonBoxPanelInit();
        }

        internal UCCommonBoxPanel()
        {
            UCCommonBoxPanelInit();
        }

        private void UCCommonBoxPanelInit()
        {
            // This must come first, because the baseline height below is read from the flow panel
            // it creates.
            InitializeComponent();

            // This is the baseline for the height delta applied in FlowLayoutPanelBox_SizeChanged.
            _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanelBox.Height;

            // These two handlers work as a pair. Layout notes a change in box count, and
            // SizeChanged then applies the height change.
            _gFlowLayoutPanelBox.Layout += FlowLayoutPanelBox_Layout;
            _gFlowLayoutPanelBox.SizeChanged += FlowLayoutPanelBox_SizeChanged;
        }

        public override void Clear()
        {
            // Detaching these stops any further self-resizing once the panel is cleared.
            _gFlowLayoutPanelBox.Layout -= FlowLayoutPanelBox_Layout;
            _gFlowLayoutPanelBox.SizeChanged -= FlowLayoutPanelBox_SizeChanged;

            // The handlers are detached before base.Clear runs, so any control changes it makes
            // cannot resize this panel.
            base.Clear();
        }

        #region Events
        private void ButtonAddBox_Click(object sender, System.EventArgs e)
        {
            // A null document and node make an empty new box, the same as the fallback in
            // LoadContent.
            AddBox(null, null);
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            // The width is copied only when the parent changes and never on later parent resizes.
            // A null parent, as on removal, leaves the width as it is.
            if (this.Parent != null)
            {
                // Matching the parent width lets the flow panel wrap boxes within the visible
                // width.
                this.Width = Parent.Width;
            }
        }

        private void FlowLayoutPanelBox_SizeChanged(object sender, System.EventArgs e)
        {
            // Only a resize that follows a box-count change is applied, and the flag is reset
            // after one use. Example: flow panel goes from 26 to 52 high, so this panel grows by
            // 26. The delta is negative if it shrinks.
            if (_isBoxNumberChanged)
            {
                _isBoxNumberChanged = false;
                // If the height did not change, the baseline stays as it is and the flag is still
                // spent.
                if (_currentFlowLayoutPanelBoxHeight != _gFlowLayoutPanelBox.Height)
                {
                    this.Height += _gFlowLayoutPanelBox.Height - _currentFlowLayoutPanelBoxHeight;
                    _currentFlowLayoutPanelBoxHeight = _gFlowLayoutPanelBox.Height;
                }
            }
        }

        private void FlowLayoutPanelBox_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            // Layout fires often. Only an actual change in the control count raises the flag.
            if (_currentBoxNumber != _gFlowLayoutPanelBox.Controls.Count)
            {
                _currentBoxNumber = _gFlowLayoutPanelBox.Controls.Count;
                _isBoxNumberChanged = true;
            }
        }
        #endregion

        #region LOAD & SAVE

        public bool SaveContent(XmlDocument XmlExercise)
        {
            // A null document writes nothing and returns false.
            if (XmlExercise == null) { return false; }

            // The new Common_Box node is passed as the parent to each element's SaveContent, so
            // every box is written beneath it. The method returns true even when there are no
            // boxes.
            XmlNode tXmlNode = Node.Add(XmlExercise, LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Common_Box, true);
            foreach (Control ctrl in _gFlowLayoutPanelBox.Controls)
            {
                // Controls that are not IExerciseElement are skipped.
                IExerciseElement uc = ctrl as IExerciseElement;
                if (uc != null)
                {
                    uc.SaveContent(XmlExercise, tXmlNode);
                }
            }

            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise)
        {

            if (XmlExercise == null) { return false; }

            // Stays true only if no Box node was read. A missing Common_Box node or zero Box
            // children leaves one empty box, so the panel never loads empty.
            bool isBoxesLoaded = true;
            // The Common_Box name is evaluated as a relative XPath from the root element, so only
            // a direct child of the root is found.
            XmlNode tXmlNodeCommonBox = XmlExercise.DocumentElement.SelectSingleNode(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Common_Box);
            if (tXmlNodeCommonBox != null)
            {
                XmlNodeList tXmlNodeList = tXmlNodeCommonBox.SelectNodes(LORLARIA.GM.N610.ELearning.BL.Dictionary.Exercise.XMLNodes.Box);
                foreach (XmlNode tXmlNode in tXmlNodeList)
                {
                    // One UCBox is created per Box node, in document order.
                    AddBox(XmlExercise, tXmlNode);
                    isBoxesLoaded = false;
                }
            }

            if (isBoxesLoaded == true)
            {
                AddBox(null, null);
            }

            return true;
        }

        private void AddBox(XmlDocument XmlExercise, XmlNode XmlNode)
        {
            // Null document and node give a new empty box. Every box is also registered in
            // CommonBoxCasche.
            UCBox Box = new UCBox(ExerciseWinFormsBL, XmlExercise, XmlNode, false);

            ExerciseWinFormsBL.CommonBoxCasche.Add(Box);

            // Adding the box triggers a layout of the flow panel, which raises the count-changed
            // flag. The resulting size change then grows this panel.
            this._gFlowLayoutPanelBox.Controls.Add(Box);
        }

        #endregion
    }
}
