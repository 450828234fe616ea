#pragma warning disable 1591

namespace LORLARIA.GM.N612.Forum.WinForms.BannedWord {

	partial class UCList {
	  /// <summary> 
	  /// Required designer variable.
	  /// </summary>
	  private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._tlpStaticPage = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._toolBar = new Gemini.Core.WinForms.Controls.GToolBar();
            this._dgvBannedWord = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this._tlpStaticPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvBannedWord)).BeginInit();
            this.SuspendLayout();
            // 
            // _tlpStaticPage
            // 
            this._tlpStaticPage.ColumnCount = 1;
            this._tlpStaticPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpStaticPage.Controls.Add(this._toolBar, 0, 0);
            this._tlpStaticPage.Controls.Add(this._dgvBannedWord, 0, 1);
            this._tlpStaticPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpStaticPage.Location = new System.Drawing.Point(0, 0);
            this._tlpStaticPage.Name = "_tlpStaticPage";
            this._tlpStaticPage.RowCount = 2;
            this._tlpStaticPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._tlpStaticPage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tlpStaticPage.Size = new System.Drawing.Size(633, 293);
            this._tlpStaticPage.TabIndex = 2;
            // 
            // _toolBar
            // 
            this._toolBar.ButtonsConfig = "11,12,13,14,10,15,16,10,18,10,22";
            this._toolBar.Location = new System.Drawing.Point(0, 0);
            this._toolBar.Name = "_toolBar";
            this._toolBar.Size = new System.Drawing.Size(633, 25);
            this._toolBar.TabIndex = 0;
            // 
            // _dgvBannedWord
            // 
            this._dgvBannedWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dgvBannedWord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dgvBannedWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvBannedWord.Location = new System.Drawing.Point(0, 30);
            this._dgvBannedWord.Margin = new System.Windows.Forms.Padding(0);
            this._dgvBannedWord.Name = "_dgvBannedWord";
            this._dgvBannedWord.RowHeadersVisible = false;
            this._dgvBannedWord.Size = new System.Drawing.Size(633, 263);
            this._dgvBannedWord.TabIndex = 1;
            // 
            // UCList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tlpStaticPage);
            this.Name = "UCList";
            this.Size = new System.Drawing.Size(633, 293);
            this._tlpStaticPage.ResumeLayout(false);
            this._tlpStaticPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvBannedWord)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

	#region UI Component Defines

	protected Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpStaticPage;
	protected Gemini.Core.WinForms.Controls.GToolBar _toolBar;
	protected Gemini.Core.WinForms.Controls.GDataGridView _dgvBannedWord;

	#endregion

	}
}

#pragma warning restore 1591
