/*
 * A docked user control that shows a captioned category combo box inside a captionless group box.
 * It exposes the label and the combo box so a host can set the caption text and work with the
 * combo's value. The outer two-row table puts the group box in an auto-sized first row, and its
 * empty second row takes the rest of the height.
 */
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    public class UCTabContainerPageDetails : TabPageContainerControl
    {
        private System.ComponentModel.IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelConteinerControl;
        private Gemini.Core.WinForms.Controls.GComboBoxCategory _gComboBoxCategoryConteinerControl;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxCategoryConteinerControl;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelCategoryConteinerControl;

        public UCTabContainerPageDetails()
        {
            InitializeComponent();
            // Dock is set after InitializeComponent, so the designer's fixed 391x462 size gives
            // way and the control stretches to fill whatever container hosts it.
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            _gLabelConteinerControl = new Gemini.Core.WinForms.Controls.GLabel(components);
            _gComboBoxCategoryConteinerControl = new Gemini.Core.WinForms.Controls.GComboBoxCategory(components);
            _gGroupBoxCategoryConteinerControl = new Gemini.Core.WinForms.Controls.GGroupBox(components);
            _gTableLayoutPanelCategoryConteinerControl = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            _gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_gComboBoxCategoryConteinerControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_gGroupBoxCategoryConteinerControl)).BeginInit();
            _gGroupBoxCategoryConteinerControl.SuspendLayout();
            _gTableLayoutPanelCategoryConteinerControl.SuspendLayout();
            SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            _gTableLayoutPanel.ColumnCount = 1;
            _gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            _gTableLayoutPanel.Controls.Add(_gGroupBoxCategoryConteinerControl, 0, 0);
            _gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            _gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            _gTableLayoutPanel.Name = "_gTableLayoutPanel";
            _gTableLayoutPanel.RowCount = 2;
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            _gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _gTableLayoutPanel.Size = new System.Drawing.Size(391, 462);
            _gTableLayoutPanel.TabIndex = 0;
            // 
            // _gLabelConteinerControl
            // 
            _gLabelConteinerControl.AllowHtmlString = true;
            _gLabelConteinerControl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _gLabelConteinerControl.Location = new System.Drawing.Point(35, 16);
            _gLabelConteinerControl.Name = "_gLabelConteinerControl";
            _gLabelConteinerControl.Size = new System.Drawing.Size(112, 13);
            _gLabelConteinerControl.TabIndex = 0;
            _gLabelConteinerControl.Text = "Komponent formularza:";
            // 
            // _gComboBoxCategoryConteinerControl
            // 
            _gComboBoxCategoryConteinerControl.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _gComboBoxCategoryConteinerControl.EditValue = "";
            _gComboBoxCategoryConteinerControl.Location = new System.Drawing.Point(153, 13);
            _gComboBoxCategoryConteinerControl.Name = "_gComboBoxCategoryConteinerControl";
            _gComboBoxCategoryConteinerControl.Size = new System.Drawing.Size(225, 20);
            _gComboBoxCategoryConteinerControl.TabIndex = 1;
            _gComboBoxCategoryConteinerControl.Value = null;
            // 
            // _gGroupBoxCategoryConteinerControl
            // 
            _gGroupBoxCategoryConteinerControl.Controls.Add(_gTableLayoutPanelCategoryConteinerControl);
            _gGroupBoxCategoryConteinerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _gGroupBoxCategoryConteinerControl.Location = new System.Drawing.Point(3, 3);
            _gGroupBoxCategoryConteinerControl.Name = "_gGroupBoxCategoryConteinerControl";
            _gGroupBoxCategoryConteinerControl.ShowCaption = false;
            _gGroupBoxCategoryConteinerControl.Size = new System.Drawing.Size(385, 50);
            _gGroupBoxCategoryConteinerControl.TabIndex = 2;
            _gGroupBoxCategoryConteinerControl.Text = "gGroupBox1";
            // 
            // _gTableLayoutPanelCategoryConteinerControl
            // 
            _gTableLayoutPanelCategoryConteinerControl.ColumnCount = 2;
            _gTableLayoutPanelCategoryConteinerControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            _gTableLayoutPanelCategoryConteinerControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _gTableLayoutPanelCategoryConteinerControl.Controls.Add(_gComboBoxCategoryConteinerControl, 1, 0);
            _gTableLayoutPanelCategoryConteinerControl.Controls.Add(_gLabelConteinerControl, 0, 0);
            _gTableLayoutPanelCategoryConteinerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _gTableLayoutPanelCategoryConteinerControl.Location = new System.Drawing.Point(2, 2);
            _gTableLayoutPanelCategoryConteinerControl.Name = "_gTableLayoutPanelCategoryConteinerControl";
            _gTableLayoutPanelCategoryConteinerControl.RowCount = 1;
            _gTableLayoutPanelCategoryConteinerControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _gTableLayoutPanelCategoryConteinerControl.Size = new System.Drawing.Size(381, 46);
            _gTableLayoutPanelCategoryConteinerControl.TabIndex = 0;
            // 
            // UCTabContainerPageDetails
            // 
            Controls.Add(_gTableLayoutPanel);
            Name = "UCTabContainerPageDetails";
            Size = new System.Drawing.Size(391, 462);
            _gTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_gComboBoxCategoryConteinerControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_gGroupBoxCategoryConteinerControl)).EndInit();
            _gGroupBoxCategoryConteinerControl.ResumeLayout(false);
            _gTableLayoutPanelCategoryConteinerControl.ResumeLayout(false);
            _gTableLayoutPanelCategoryConteinerControl.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Obszar na test wyswietlany przed kategoria containera
        /// </summary>
        public Gemini.Core.WinForms.Controls.GLabel LabelConteinerControl
        {
            get { return _gLabelConteinerControl; }
        }

        /// <summary>
        /// The property returns the combo box control itself rather than its value, so callers read
        /// and set Value or EditValue directly; these start as null and "" respectively.
        /// </summary>
        public Gemini.Core.WinForms.Controls.GComboBoxCategory ComboBoxCategoryConteinerControl
        {
            get { return _gComboBoxCategoryConteinerControl; }
        }

        #endregion
    }
}
