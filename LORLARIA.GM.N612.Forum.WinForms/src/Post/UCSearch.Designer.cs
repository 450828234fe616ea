using Gemini.Core.WinForms.Controls;
namespace LORLARIA.GM.N612.Forum.WinForms.Post
{
    partial class UCSearch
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
            this._tlpSearch = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            this._cmbPostStatus = new Gemini.Core.WinForms.Controls.GComboBox();
            this._chbPostStatus = new Gemini.Core.WinForms.Controls.GCheckBox();
            this._tlpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tlpSearch
            // 
            this._tlpSearch.ColumnCount = 5;
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._tlpSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this._tlpSearch.Controls.Add(this._cmbPostStatus, 2, 0);
            this._tlpSearch.Controls.Add(this._chbPostStatus, 1, 0);
            this._tlpSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpSearch.Location = new System.Drawing.Point(0, 0);
            this._tlpSearch.Name = "_tlpSearch";
            this._tlpSearch.RowCount = 2;
            this._tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._tlpSearch.Size = new System.Drawing.Size(643, 35);
            this._tlpSearch.TabIndex = 4;
            // 
            // _cmbPostStatus
            // 
            this._tlpSearch.SetColumnSpan(this._cmbPostStatus, 2);
            this._cmbPostStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cmbPostStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmbPostStatus.FormattingEnabled = true;
            this._cmbPostStatus.Location = new System.Drawing.Point(223, 3);
            this._cmbPostStatus.Name = "_cmbPostStatus";
            this._cmbPostStatus.Size = new System.Drawing.Size(396, 21);
            this._cmbPostStatus.TabIndex = 4;
            // 
            // _chbPostStatus
            // 
            this._chbPostStatus.AutoSize = true;
            this._chbPostStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this._chbPostStatus.Location = new System.Drawing.Point(23, 3);
            this._chbPostStatus.Name = "_chbPostStatus";
            this._chbPostStatus.Size = new System.Drawing.Size(194, 24);
            this._chbPostStatus.TabIndex = 0;
            this._chbPostStatus.Text = "Status postu:";
            this._chbPostStatus.UseVisualStyleBackColor = true;
            // 
            // UCSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tlpSearch);
            this.Name = "UCSearch";
            this.Size = new System.Drawing.Size(643, 35);
            this._tlpSearch.ResumeLayout(false);
            this._tlpSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GTableLayoutPanel _tlpSearch;
        private GCheckBox _chbPostStatus;
        private GComboBox _cmbPostStatus;
    }
}
