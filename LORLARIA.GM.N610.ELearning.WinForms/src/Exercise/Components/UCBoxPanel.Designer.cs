namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components
{
    partial class UCBoxPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelButtons;
        private Gemini.Core.WinForms.Controls.GButton _gButtonAddBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelHeder;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelBox;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxExtraBox;
        private Gemini.Core.WinForms.Controls.GFlowLayoutPanel _gFlowLayoutPanelBox;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            this._gButtonAddBox.Click -= new System.EventHandler(ButtonAddBox_Click);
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
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this.components);
            this._gButtonAddBox = new Gemini.Core.WinForms.Controls.GButton( this.components);
            this._gLabelHeder = new Gemini.Core.WinForms.Controls.GLabel( this.components);
            this._gTableLayoutPanelBox = new Gemini.Core.WinForms.Controls.GTableLayoutPanel( this.components);
            this._gGroupBoxExtraBox = new Gemini.Core.WinForms.Controls.GGroupBox( this.components);
            this._gFlowLayoutPanelBox = new Gemini.Core.WinForms.Controls.GFlowLayoutPanel( this.components);
            this._gTableLayoutPanelButtons.SuspendLayout();
            this._gTableLayoutPanelBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) ( this._gGroupBoxExtraBox)).BeginInit();
            this._gGroupBoxExtraBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelButtons
            // 
            this._gTableLayoutPanelButtons.ColumnCount = 3;
            this._gTableLayoutPanelButtons.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanelButtons.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanelButtons.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelButtons.Controls.Add( this._gButtonAddBox, 1, 0);
            this._gTableLayoutPanelButtons.Controls.Add( this._gLabelHeder, 0, 0);
            this._gTableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelButtons.Location = new System.Drawing.Point( 3, 3);
            this._gTableLayoutPanelButtons.Name = "_gTableLayoutPanelButtons";
            this._gTableLayoutPanelButtons.RowCount = 1;
            this._gTableLayoutPanelButtons.RowStyles.Add( new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelButtons.Size = new System.Drawing.Size( 382, 24);
            this._gTableLayoutPanelButtons.TabIndex = 3;
            // 
            // _gButtonAddBox
            // 
            this._gButtonAddBox.Image = global::LORLARIA.GM.N610.ELearning.WinForms.Properties.Resources.Add;
            this._gButtonAddBox.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this._gButtonAddBox.Location = new System.Drawing.Point( 139, 3);
            this._gButtonAddBox.Name = "_gButtonAddBox";
            this._gButtonAddBox.Size = new System.Drawing.Size( 20, 18);
            this._gButtonAddBox.TabIndex = 1;
            this._gButtonAddBox.Click += new System.EventHandler(ButtonAddBox_Click);
            // 
            // _gLabelHeder
            // 
            this._gLabelHeder.AllowHtmlString = true;
            this._gLabelHeder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gLabelHeder.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._gLabelHeder.Appearance.ForeColor = System.Drawing.Color.FromArgb( ((int) ( ((byte) ( 32)))), ((int) ( ((byte) ( 31)))), ((int) ( ((byte) ( 53)))));
            this._gLabelHeder.Location = new System.Drawing.Point( 3, 5);
            this._gLabelHeder.Name = "_gLabelHeder";
            this._gLabelHeder.Size = new System.Drawing.Size( 130, 13);
            this._gLabelHeder.TabIndex = 0;
            this._gLabelHeder.Text = "Dodatkowe odpowiedzi";
            // 
            // _gTableLayoutPanelBox
            // 
            this._gTableLayoutPanelBox.AutoSize = true;
            this._gTableLayoutPanelBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanelBox.BackColor = System.Drawing.Color.Transparent;
            this._gTableLayoutPanelBox.ColumnCount = 1;
            this._gTableLayoutPanelBox.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelBox.Controls.Add( this._gTableLayoutPanelButtons, 0, 0);
            this._gTableLayoutPanelBox.Controls.Add( this._gGroupBoxExtraBox, 0, 1);
            this._gTableLayoutPanelBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelBox.Location = new System.Drawing.Point( 0, 0);
            this._gTableLayoutPanelBox.Margin = new System.Windows.Forms.Padding( 0);
            this._gTableLayoutPanelBox.Name = "_gTableLayoutPanelBox";
            this._gTableLayoutPanelBox.RowCount = 2;
            this._gTableLayoutPanelBox.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F));
            this._gTableLayoutPanelBox.RowStyles.Add( new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelBox.Size = new System.Drawing.Size( 388, 42);
            this._gTableLayoutPanelBox.TabIndex = 0;
            // 
            // _gGroupBoxExtraBox
            // 
            this._gGroupBoxExtraBox.AutoSize = true;
            this._gGroupBoxExtraBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBoxExtraBox.Controls.Add( this._gFlowLayoutPanelBox);
            this._gGroupBoxExtraBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxExtraBox.Location = new System.Drawing.Point( 3, 33);
            this._gGroupBoxExtraBox.Name = "_gGroupBoxExtraBox";
            this._gGroupBoxExtraBox.ShowCaption = false;
            this._gGroupBoxExtraBox.Size = new System.Drawing.Size( 382, 6);
            this._gGroupBoxExtraBox.TabIndex = 4;
            // 
            // _gFlowLayoutPanelBox
            // 
            this._gFlowLayoutPanelBox.AutoSize = true;
            this._gFlowLayoutPanelBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gFlowLayoutPanelBox.Dock = System.Windows.Forms.DockStyle.Top;
            this._gFlowLayoutPanelBox.Location = new System.Drawing.Point( 2, 2);
            this._gFlowLayoutPanelBox.Name = "_gFlowLayoutPanelBox";
            this._gFlowLayoutPanelBox.Size = new System.Drawing.Size( 378, 0);
            this._gFlowLayoutPanelBox.TabIndex = 3;
            // 
            // UCBoxPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add( this._gTableLayoutPanelBox);
            this.Margin = new System.Windows.Forms.Padding( 0);
            this.Name = "UCBoxPanel";
            this.Size = new System.Drawing.Size( 388, 42);
            this._gTableLayoutPanelButtons.ResumeLayout( false
            );
            this._gTableLayoutPanelButtons.PerformLayout();
            this._gTableLayoutPanelBox.ResumeLayout( false
            );
            this._gTableLayoutPanelBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) ( this._gGroupBoxExtraBox)).EndInit();
            this._gGroupBoxExtraBox.ResumeLayout( false
            );
            this._gGroupBoxExtraBox.PerformLayout();
            this.ResumeLayout( false);
            this.PerformLayout();
        }

        #endregion
    }
}
