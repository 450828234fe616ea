namespace LORLARIA.GM.N612.Forum.WinForms.Forum
{
    partial class UCMoveTopic
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this._toolBar = new Gemini.Core.WinForms.Controls.GToolBar();
            this._panelTopicBoxTitle = new Gemini.Core.WinForms.Controls.GPanel();
            this._labelTopicBoxTitle = new Gemini.Core.WinForms.Controls.GLabel();
            this._toolBarTopicList = new Gemini.Core.WinForms.Controls.GToolBar();
            this._dgvForum = new Gemini.Core.WinForms.Controls.GDataGridView();
            this._mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._pnlMove = new Gemini.Core.WinForms.Controls.GPanel();
            this._btnMove = new Gemini.Core.WinForms.Controls.GButton();
            this._pnlMoveTop = new Gemini.Core.WinForms.Controls.GPanel();
            this._tvTreeMoveTo = new System.Windows.Forms.TreeView();
            this._tvTreeMoveFrom = new System.Windows.Forms.TreeView();
            this._pnlTreeMoveTo = new Gemini.Core.WinForms.Controls.GPanel();
            this._lblTreeMoveTo = new Gemini.Core.WinForms.Controls.GLabel();
            this._pnlTreeMoveFrom = new Gemini.Core.WinForms.Controls.GPanel();
            this._lblTreeMoveFrom = new Gemini.Core.WinForms.Controls.GLabel();
            ((System.ComponentModel.ISupportInitialize)(this._panelTopicBoxTitle)).BeginInit();
            this._panelTopicBoxTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvForum)).BeginInit();
            this._mainTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlMove)).BeginInit();
            this._pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlMoveTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlTreeMoveTo)).BeginInit();
            this._pnlTreeMoveTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlTreeMoveFrom)).BeginInit();
            this._pnlTreeMoveFrom.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolBar
            // 
            this._toolBar.ButtonsConfig = "15";
            this._toolBar.Location = new System.Drawing.Point(0, 0);
            this._toolBar.Name = "_toolBar";
            this._toolBar.Size = new System.Drawing.Size(634, 25);
            this._toolBar.TabIndex = 4;
            // 
            // _panelTopicBoxTitle
            // 
            this._panelTopicBoxTitle.Appearance.Options.UseBackColor = true;
            this._mainTableLayoutPanel.SetColumnSpan(this._panelTopicBoxTitle, 3);
            this._panelTopicBoxTitle.Controls.Add(this._labelTopicBoxTitle);
            this._panelTopicBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelTopicBoxTitle.Location = new System.Drawing.Point(0, 156);
            this._panelTopicBoxTitle.Margin = new System.Windows.Forms.Padding(0);
            this._panelTopicBoxTitle.Name = "_panelTopicBoxTitle";
            this._panelTopicBoxTitle.Size = new System.Drawing.Size(634, 20);
            this._panelTopicBoxTitle.TabIndex = 7;
            // 
            // _labelTopicBoxTitle
            // 
            this._labelTopicBoxTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._labelTopicBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this._labelTopicBoxTitle.Location = new System.Drawing.Point(2, 2);
            this._labelTopicBoxTitle.Name = "_labelTopicBoxTitle";
            this._labelTopicBoxTitle.Size = new System.Drawing.Size(91, 13);
            this._labelTopicBoxTitle.TabIndex = 0;
            this._labelTopicBoxTitle.Text = "Lista tematów";
            // 
            // _toolBarTopicList
            // 
            this._toolBarTopicList.ButtonsConfig = "11,12,13,14";
            this._mainTableLayoutPanel.SetColumnSpan(this._toolBarTopicList, 3);
            this._toolBarTopicList.Location = new System.Drawing.Point(0, 176);
            this._toolBarTopicList.Name = "_toolBarTopicList";
            this._toolBarTopicList.Size = new System.Drawing.Size(634, 25);
            this._toolBarTopicList.TabIndex = 5;
            // 
            // _dgvForum
            // 
            this._dgvForum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dgvForum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._mainTableLayoutPanel.SetColumnSpan(this._dgvForum, 3);
            this._dgvForum.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvForum.Location = new System.Drawing.Point(0, 201);
            this._dgvForum.Margin = new System.Windows.Forms.Padding(0);
            this._dgvForum.Name = "_dgvForum";
            this._dgvForum.RowHeadersVisible = false;
            this._dgvForum.RowTemplate.Height = 18;
            this._dgvForum.Size = new System.Drawing.Size(634, 137);
            this._dgvForum.TabIndex = 6;
            // 
            // _mainTableLayoutPanel
            // 
            this._mainTableLayoutPanel.ColumnCount = 3;
            this._mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this._mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this._mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this._mainTableLayoutPanel.Controls.Add(this._pnlMove, 1, 1);
            this._mainTableLayoutPanel.Controls.Add(this._pnlMoveTop, 1, 0);
            this._mainTableLayoutPanel.Controls.Add(this._tvTreeMoveTo, 2, 1);
            this._mainTableLayoutPanel.Controls.Add(this._tvTreeMoveFrom, 0, 1);
            this._mainTableLayoutPanel.Controls.Add(this._pnlTreeMoveTo, 2, 0);
            this._mainTableLayoutPanel.Controls.Add(this._pnlTreeMoveFrom, 0, 0);
            this._mainTableLayoutPanel.Controls.Add(this._dgvForum, 0, 4);
            this._mainTableLayoutPanel.Controls.Add(this._toolBarTopicList, 0, 3);
            this._mainTableLayoutPanel.Controls.Add(this._panelTopicBoxTitle, 0, 2);
            this._mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mainTableLayoutPanel.Location = new System.Drawing.Point(0, 25);
            this._mainTableLayoutPanel.Name = "_mainTableLayoutPanel";
            this._mainTableLayoutPanel.RowCount = 5;
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this._mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._mainTableLayoutPanel.Size = new System.Drawing.Size(634, 338);
            this._mainTableLayoutPanel.TabIndex = 5;
            // 
            // _pnlMove
            // 
            this._pnlMove.Appearance.Options.UseBackColor = true;
            this._pnlMove.Controls.Add(this._btnMove);
            this._pnlMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlMove.Location = new System.Drawing.Point(285, 20);
            this._pnlMove.Margin = new System.Windows.Forms.Padding(0);
            this._pnlMove.Name = "_pnlMove";
            this._pnlMove.Size = new System.Drawing.Size(63, 136);
            this._pnlMove.TabIndex = 14;
            // 
            // _btnMove
            // 
            this._btnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._btnMove.Location = new System.Drawing.Point(0, 53);
            this._btnMove.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this._btnMove.Name = "_btnMove";
            this._btnMove.Size = new System.Drawing.Size(63, 30);
            this._btnMove.TabIndex = 2;
            this._btnMove.Text = ">>";
            // 
            // _pnlMoveTop
            // 
            this._pnlMoveTop.Appearance.Options.UseBackColor = true;
            this._pnlMoveTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlMoveTop.Location = new System.Drawing.Point(285, 0);
            this._pnlMoveTop.Margin = new System.Windows.Forms.Padding(0);
            this._pnlMoveTop.Name = "_pnlMoveTop";
            this._pnlMoveTop.Size = new System.Drawing.Size(63, 20);
            this._pnlMoveTop.TabIndex = 13;
            // 
            // _tvTreeMoveTo
            // 
            this._tvTreeMoveTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._tvTreeMoveTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tvTreeMoveTo.HideSelection = false;
            this._tvTreeMoveTo.Location = new System.Drawing.Point(351, 23);
            this._tvTreeMoveTo.Name = "_tvTreeMoveTo";
            this._tvTreeMoveTo.Size = new System.Drawing.Size(280, 130);
            this._tvTreeMoveTo.TabIndex = 11;
            // 
            // _tvTreeMoveFrom
            // 
            this._tvTreeMoveFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._tvTreeMoveFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tvTreeMoveFrom.HideSelection = false;
            this._tvTreeMoveFrom.Location = new System.Drawing.Point(3, 23);
            this._tvTreeMoveFrom.Name = "_tvTreeMoveFrom";
            this._tvTreeMoveFrom.Size = new System.Drawing.Size(279, 130);
            this._tvTreeMoveFrom.TabIndex = 10;
            // 
            // _pnlTreeMoveTo
            // 
            this._pnlTreeMoveTo.Appearance.Options.UseBackColor = true;
            this._pnlTreeMoveTo.Controls.Add(this._lblTreeMoveTo);
            this._pnlTreeMoveTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlTreeMoveTo.Location = new System.Drawing.Point(348, 0);
            this._pnlTreeMoveTo.Margin = new System.Windows.Forms.Padding(0);
            this._pnlTreeMoveTo.Name = "_pnlTreeMoveTo";
            this._pnlTreeMoveTo.Size = new System.Drawing.Size(286, 20);
            this._pnlTreeMoveTo.TabIndex = 9;
            // 
            // _lblTreeMoveTo
            // 
            this._lblTreeMoveTo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._lblTreeMoveTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblTreeMoveTo.Location = new System.Drawing.Point(2, 2);
            this._lblTreeMoveTo.Name = "_lblTreeMoveTo";
            this._lblTreeMoveTo.Size = new System.Drawing.Size(76, 13);
            this._lblTreeMoveTo.TabIndex = 2;
            this._lblTreeMoveTo.Text = "Przenieś do";
            // 
            // _pnlTreeMoveFrom
            // 
            this._pnlTreeMoveFrom.Appearance.Options.UseBackColor = true;
            this._pnlTreeMoveFrom.Controls.Add(this._lblTreeMoveFrom);
            this._pnlTreeMoveFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlTreeMoveFrom.Location = new System.Drawing.Point(0, 0);
            this._pnlTreeMoveFrom.Margin = new System.Windows.Forms.Padding(0);
            this._pnlTreeMoveFrom.Name = "_pnlTreeMoveFrom";
            this._pnlTreeMoveFrom.Size = new System.Drawing.Size(285, 20);
            this._pnlTreeMoveFrom.TabIndex = 8;
            // 
            // _lblTreeMoveFrom
            // 
            this._lblTreeMoveFrom.Appearance.BackColor = System.Drawing.Color.Transparent;
            this._lblTreeMoveFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblTreeMoveFrom.Location = new System.Drawing.Point(2, 2);
            this._lblTreeMoveFrom.Name = "_lblTreeMoveFrom";
            this._lblTreeMoveFrom.Size = new System.Drawing.Size(67, 13);
            this._lblTreeMoveFrom.TabIndex = 1;
            this._lblTreeMoveFrom.Text = "Przenieś z";
            // 
            // UCMoveTopic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._mainTableLayoutPanel);
            this.Controls.Add(this._toolBar);
            this.Name = "UCMoveTopic";
            this.Size = new System.Drawing.Size(634, 363);
            ((System.ComponentModel.ISupportInitialize)(this._panelTopicBoxTitle)).EndInit();
            this._panelTopicBoxTitle.ResumeLayout(false);
            this._panelTopicBoxTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvForum)).EndInit();
            this._mainTableLayoutPanel.ResumeLayout(false);
            this._mainTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlMove)).EndInit();
            this._pnlMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pnlMoveTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlTreeMoveTo)).EndInit();
            this._pnlTreeMoveTo.ResumeLayout(false);
            this._pnlTreeMoveTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pnlTreeMoveFrom)).EndInit();
            this._pnlTreeMoveFrom.ResumeLayout(false);
            this._pnlTreeMoveFrom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected Gemini.Core.WinForms.Controls.GToolBar _toolBar;
        private Gemini.Core.WinForms.Controls.GPanel _panelTopicBoxTitle;
        private System.Windows.Forms.TableLayoutPanel _mainTableLayoutPanel;
        protected Gemini.Core.WinForms.Controls.GDataGridView _dgvForum;
        protected Gemini.Core.WinForms.Controls.GToolBar _toolBarTopicList;
        private Gemini.Core.WinForms.Controls.GLabel _labelTopicBoxTitle;
        private Gemini.Core.WinForms.Controls.GPanel _pnlTreeMoveFrom;
        private Gemini.Core.WinForms.Controls.GPanel _pnlTreeMoveTo;
        private Gemini.Core.WinForms.Controls.GLabel _lblTreeMoveTo;
        private Gemini.Core.WinForms.Controls.GLabel _lblTreeMoveFrom;
        private System.Windows.Forms.TreeView _tvTreeMoveFrom;
        private System.Windows.Forms.TreeView _tvTreeMoveTo;
        private Gemini.Core.WinForms.Controls.GPanel _pnlMove;
        private Gemini.Core.WinForms.Controls.GPanel _pnlMoveTop;
        private Gemini.Core.WinForms.Controls.GButton _btnMove;
    }
}
