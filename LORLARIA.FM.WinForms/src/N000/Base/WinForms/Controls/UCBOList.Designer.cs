namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    partial class UCBOList<T, U,S>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this._splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this._gDataGridView = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerControl)).BeginInit();
            this._splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainerControl
            // 
            this._splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this._splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this._splitContainerControl.Name = "_splitContainerControl";
            // 
            // _splitContainerControl.Panel1
            // 
            this._splitContainerControl.Panel1.Text = "Panel1";
            // 
            // _splitContainerControl.Panel2
            // 
            this._splitContainerControl.Panel2.Text = "Panel2";
            this._splitContainerControl.Size = new System.Drawing.Size(781, 567);
            this._splitContainerControl.SplitterPosition = 420;
            this._splitContainerControl.TabIndex = 0;
            this._splitContainerControl.Text = "splitContainerControl1";
            // 
            // _gDataGridView
            // 
            this._gDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridView.Location = new System.Drawing.Point(0, 0);

            this._gDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this._gDataGridView.Name = "_gDataGridView";

            this._gDataGridView.Size = new System.Drawing.Size(420, 567);
            this._gDataGridView.TabIndex = 0;

            // 
            // UCBOList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainerControl);
            this.Name = "UCBOList";
            this.Size = new System.Drawing.Size(781, 567);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainerControl)).EndInit();
            this._splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.SplitContainerControl _splitContainerControl;
        private Gemini.Core.WinForms.Controls.GDataGridView _gDataGridView;
        private Gemini.Core.WinForms.Controls.GDataManager<T,S> _dataManager;
    }
}
