/*
 * Shows a matching exercise as a left column panel and a right column panel, each placed in its
 * own inner table within a two-column outer table. Both constructors build the layout and then the
 * two sides through PanelInit, giving each side this panel's ExerciseWinFormsBL. Save and load
 * pass the same XmlDocument to the left side and then the right, and load runs between RenderStart
 * and RenderEnd. Clear drops both sides, so the control can be filled only once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using static Gemini.Utility.XML;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    /// <summary>
    /// Two matching columns, each half the width. Save, load and clear go to the left panel first,
    /// then the right.
    /// </summary>
    internal class UCMatchingPanel : BaseExercisePanel, IExerciseComponent
    {
        /// <summary>
        /// Both column fields are set in PanelInit and set back to null by Clear.
        /// </summary>
        private UCMatchingPanelLeft _matchingPanelLeft;
        private UCMatchingPanelRight _matchingPanelRight;
        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelL2;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelR2;

        #region Constructor(s) -------------------------------------------

        internal UCMatchingPanel()
        {
            PanelInit();
        }

        internal UCMatchingPanel(ExerciseWinFormsBL ExerciseWinFormsBL) : base(ExerciseWinFormsBL)
        {
            PanelInit();
        }
        /// <summary>
        /// InitializeComponent must run first, because it creates the L2 and R2 tables that the
        /// column panels are added to.
        /// </summary>
        private void PanelInit()
        {
            InitializeComponent();

            // The side reads this.ExerciseWinFormsBL from the base, so with the parameterless
            // constructor it gets whatever the base's default constructor left there.
            _matchingPanelLeft = new UCMatchingPanelLeft(this.ExerciseWinFormsBL);
            _gTableLayoutPanelL2.Controls.Add(_matchingPanelLeft, 0, 0);
            _matchingPanelLeft.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // Dock Fill takes precedence over the Anchor set above, so the panel fills cell (0,
            // 0).
            _matchingPanelLeft.Dock = DockStyle.Fill;

            _matchingPanelRight = new UCMatchingPanelRight(this.ExerciseWinFormsBL);
            _gTableLayoutPanelR2.Controls.Add(_matchingPanelRight, 0, 0);
            _matchingPanelRight.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            _matchingPanelRight.Dock = DockStyle.Fill;
        }
        #endregion

        #region Public Methods -------------------------------------------

        /// <summary>
        /// Always returns true; the results of the two sides are not checked.
        /// </summary>
        public bool SaveContent(XmlDocument XmlExercise)
        {
            // this is simple, one call each for the Left and the Right
            _matchingPanelLeft.SaveContent(XmlExercise);
            _matchingPanelRight.SaveContent(XmlExercise);

            return true;
        }

        public bool LoadContent(XmlDocument XmlExercise)
        {
            // RenderEnd is reached only after both sides have loaded.
            RenderStart();
            // this is simple, one call each for the Left and the Right
            _matchingPanelLeft.LoadContent(XmlExercise);
            _matchingPanelRight.LoadContent(XmlExercise);
            RenderEnd();

            return true;
        }

        public override void Clear()
        {
            // The base is cleared before the two sides.
            base.Clear();
            _matchingPanelLeft.Clear();
            _matchingPanelRight.Clear();

            // After this, Save, Load and Clear must not be called again, because the fields they
            // use are null.
            _matchingPanelLeft = null;
            _matchingPanelRight = null;
        }

        #endregion
        /// <summary>
        /// components is the container passed to the three tables in InitializeComponent, so
        /// disposing it also covers them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child controls, including both column panels, are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            

        base.Dispose(disposing);
        }

        /// <summary>
        /// Outer table: one row, two 50% columns. Each inner table has an auto-size first row and a
        /// filling second row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTableLayoutPanelL2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTableLayoutPanelR2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 2;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelL2, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelR2, 1, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(200, 200);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gTableLayoutPanelL2
            // 
            this._gTableLayoutPanelL2.AutoSize = true;
            this._gTableLayoutPanelL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelL2.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanelL2.ColumnCount = 1;
            this._gTableLayoutPanelL2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelL2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelL2.Location = new System.Drawing.Point(3, 3);
            this._gTableLayoutPanelL2.Name = "_gTableLayoutPanelL2";
            this._gTableLayoutPanelL2.RowCount = 2;
            this._gTableLayoutPanelL2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelL2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelL2.Size = new System.Drawing.Size(94, 194);
            this._gTableLayoutPanelL2.TabIndex = 0;
            // 
            // _gTableLayoutPanelR2
            // 
            this._gTableLayoutPanelR2.AutoSize = true;
            this._gTableLayoutPanelR2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelR2.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanelR2.ColumnCount = 1;
            this._gTableLayoutPanelR2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelR2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelR2.Location = new System.Drawing.Point(103, 3);
            this._gTableLayoutPanelR2.Name = "_gTableLayoutPanelR2";
            this._gTableLayoutPanelR2.RowCount = 2;
            this._gTableLayoutPanelR2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelR2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelR2.Size = new System.Drawing.Size(94, 194);
            this._gTableLayoutPanelR2.TabIndex = 1;
            // 
            // UCMatchingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "UCMatchingPanel";
            this.Size = new System.Drawing.Size(200, 200);
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
