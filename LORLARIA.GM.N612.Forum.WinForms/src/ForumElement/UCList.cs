/*
 * A user control that lists forum elements in a grid and shows the selected one in a read-only box
 * below it. DoStart calls InitAll, which creates the business object and the grid binder, attaches
 * the handlers, gives the binder to the toolbar and loads the rows. The binder then calls back
 * OnLoadData, OnCreate and OnDelete. Selecting a row refreshes the bottom box, and double-clicking
 * a row opens the edit dialog. DoOnClose detaches the same handlers, and every handler relies on
 * state that only InitAll creates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.GM.N612.Forum.BL.BO;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.GM.N612.Forum.WinForms.Dialog;
using LORLARIA.GM.N612.Forum.WinForms.Properties;

namespace LORLARIA.GM.N612.Forum.WinForms.ForumElement
{
    /// <summary>
    /// Grid of forum elements with a read-only box below showing the current row's name, icon
    /// address and icon preview.
    /// </summary>
    public class UCList : LORLARIA.FM.N000.Base.WinForms.Controls.UserControl
    {
        /// <summary>
        /// Business-layer object used to load, create, update and remove elements. It is null until
        /// InitAll runs.
        /// </summary>
        private BL.Forum _blForum;
        /// <summary>
        /// Binds the grid to ForumElement rows and raises the load, create and delete callbacks. It
        /// is protected, so derived controls can use it.
        /// </summary>
        protected GGridBinder<BL.BO.ForumElement> _dataGridBinder;

        private IContainer components;
        protected GToolBar _toolBar;
        protected GDataGridView _dgvForum;
        private GTableLayoutPanel _tableLayoutPanel;
        private GTextBox _txtIconURL;
        private GPictureBox _pictureBox;
        private GLabel _lblForumElementName;
        private GTextBox _txtName;
        private GLabel _lblForumElementIconURL;
        private GGroupBox _groupBox;

        public UCList()
        {
            InitializeComponent();
        }

        protected override void DoStart()
        {
            base.DoStart();
            InitAll();
        }

        protected override void DoOnClose()
        {
            base.DoOnClose();
            // The binder only exists once DoStart has run. Removing the grid handlers needs no
            // guard, because removing a handler that was never added does nothing.
            if (_dataGridBinder != null)
            {
                _dataGridBinder.OnLoadData -= OnLoadData;
                _dataGridBinder.OnDelete -= OnDelete;
                _dataGridBinder.OnCreate -= OnCreate;
            }
            _dgvForum.CellDoubleClick -= CellDoubleClick;
            _dgvForum.SelectionChanged -= SelectionChanged;
            // Undoes the toolbar assignment made in InitAll.
            _toolBar.GGridBinder = null;
        }

        private void InitAll()
        {
            SetToolBar(_toolBar);
            // The business layer is built with this control's Environment.
            _blForum = new BL.Forum(Environment);
            // data binding
            _dataGridBinder = new GGridBinder<BL.BO.ForumElement>(_dgvForum);
            _dataGridBinder.InitColumns(
                "Name",
                "IconURL"
                );

            _dataGridBinder.OnLoadData += OnLoadData;
            _dataGridBinder.OnDelete += OnDelete;
            _dataGridBinder.OnCreate += OnCreate;
            _dgvForum.CellDoubleClick += CellDoubleClick;
            _dgvForum.SelectionChanged += SelectionChanged;
            // The toolbar gets the same binder, so its buttons act on this grid and reach the
            // handlers attached above.
            _toolBar.GGridBinder = _dataGridBinder;
            // All handlers are attached before this first load so that the rows come from
            // OnLoadData.
            _dataGridBinder.LoadData(null);
        }

        private void SelectionChanged(object sender, EventArgs e)
        {
            // Current is null when no row is selected, for example in an empty list. The bottom
            // box then keeps its last values.
            if (_dataGridBinder.Current != null)
            {
                RefreshBottomBox(_dataGridBinder.Current);
            }
            _dgvForum.Refresh();
        }

        /// <summary>
        /// Returns null when the dialog is cancelled. Otherwise it returns the element created by
        /// the business layer.
        /// </summary>
        private BL.BO.ForumElement OnCreate(GGridBinderArgs Args)
        {
            // The dialog comes from the base Form factory, which is given this control's Plugin
            // and Environment.
            var ForumElement = Gemini.Core.WinForms.Base.Form.Create<FNewForumElement>(Plugin, Environment);
            if (ForumElement.ShowDialog() == DialogResult.OK)
            {
                // The name and icon address come from the dialog's properties, and the business
                // layer builds the element.
                return _blForum.CreateForumElement(ForumElement.ForumElementName,ForumElement.ForumElementIconURL);
            }
            return null;
        }

        private System.Collections.Generic.IList<BL.BO.ForumElement> OnLoadData(GGridBinderArgs Args)
        {
            // Each load returns the full list from the business layer. The Args value is not used.
            return _blForum.RestoreForumElement();
        }

        private void OnDelete(GGridBinderDeleteArgs<BL.BO.ForumElement> Args)
        {
            if (MsgBox.QuestionYesNo(Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // Only elements that have an ID are passed to the store. For the others, Success
                // is not set here.
                if (Args.Object.ID.HasValue)
                {
                    Args.Success = _blForum.RemoveForumElement(Args.Object);
                }
            }
        }

        /// <summary>
        /// Shows the current row in the bottom box when a data row is clicked. RowIndex is -1 for
        /// the column header.
        /// </summary>
        private void CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                RefreshBottomBox(_dataGridBinder.Current);
            }
        }

        private void CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row gives -1 here, so no dialog opens.
            if (e.RowIndex > -1)
            {
                FNewForumElement f = Gemini.Core.WinForms.Base.Form.Create<FNewForumElement>(Plugin, Environment);
                // The dialog is given the selected element. After OK, its ForumElement property is
                // the element that is saved and shown.
                f.ForumElement = _dataGridBinder.Current;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only elements that already have an ID are written back. The grid is then
                    // repainted to show the edited values.
                    if(f.ForumElement.ID.HasValue)
                    {
                        _blForum.UpdateForumElement(f.ForumElement);
                        RefreshBottomBox(f.ForumElement);
                        _dgvForum.Refresh();
                    }
                }
                // Forms shown with ShowDialog are not disposed when they close, so this is done
                // here.
                f.Dispose();
            }
        }

        /// <summary>
        /// Copies an element's name and icon address into the read-only box. The callers pass a
        /// non-null element.
        /// </summary>
        private void RefreshBottomBox(BL.BO.ForumElement ForumElement)
        {
            // The placeholder is set first so that an element without an icon address does not
            // keep the previous element's picture. IconURL is read as a local file path by
            // Image.FromFile.
            _pictureBox.Image = Resources.NoImage_128x128;
            _txtName.Text = ForumElement.Name;
            _txtIconURL.Text = ForumElement.IconURL;
            if (!string.IsNullOrEmpty(ForumElement.IconURL) && System.IO.File.Exists(ForumElement.IconURL))
            {
                _pictureBox.Image = System.Drawing.Image.FromFile(ForumElement.IconURL);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the toolbar is at the top, the grid fills the middle and the group box
        /// is docked at the bottom. Inside the box a table puts the picture in column 1 across four
        /// rows, the labels in column 2, and the text boxes in columns 3 and 4.
        /// </summary>
        private void InitializeComponent()
        {
            _toolBar = new Gemini.Core.WinForms.Controls.GToolBar();
            _dgvForum = new Gemini.Core.WinForms.Controls.GDataGridView();
            _tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
            _txtIconURL = new Gemini.Core.WinForms.Controls.GTextBox();
            _pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox();
            _lblForumElementName = new Gemini.Core.WinForms.Controls.GLabel();
            _txtName = new Gemini.Core.WinForms.Controls.GTextBox();
            _lblForumElementIconURL = new Gemini.Core.WinForms.Controls.GLabel();
            _groupBox = new Gemini.Core.WinForms.Controls.GGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this._dgvForum)).BeginInit();
            this._tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtIconURL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._groupBox)).BeginInit();
            this._groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolBar
            // 
            this._toolBar.ButtonsConfig = "11,12,13,14,10,15,16,10,18";
            this._toolBar.Location = new System.Drawing.Point(0, 0);
            this._toolBar.Name = "_toolBar";
            this._toolBar.Size = new System.Drawing.Size(713, 25);
            this._toolBar.TabIndex = 1;
            // 
            // _dgvForum
            // 
            this._dgvForum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._dgvForum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dgvForum.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvForum.Location = new System.Drawing.Point(0, 25);
            this._dgvForum.Margin = new System.Windows.Forms.Padding(0);
            this._dgvForum.Name = "_dgvForum";
            this._dgvForum.RowHeadersVisible = false;
            this._dgvForum.RowTemplate.Height = 18;
            this._dgvForum.Size = new System.Drawing.Size(713, 163);
            this._dgvForum.TabIndex = 2;
            // 
            // _tableLayoutPanel
            // 
            this._tableLayoutPanel.AutoSize = true;
            this._tableLayoutPanel.ColumnCount = 6;
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 323F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this._tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this._tableLayoutPanel.Controls.Add(this._txtIconURL, 3, 3);
            this._tableLayoutPanel.Controls.Add(this._pictureBox, 1, 1);
            this._tableLayoutPanel.Controls.Add(this._lblForumElementName, 2, 2);
            this._tableLayoutPanel.Controls.Add(this._txtName, 3, 2);
            this._tableLayoutPanel.Controls.Add(this._lblForumElementIconURL, 2, 3);
            this._tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanel.Location = new System.Drawing.Point(2, 22);
            this._tableLayoutPanel.Name = "_tableLayoutPanel";
            this._tableLayoutPanel.RowCount = 5;
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this._tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._tableLayoutPanel.Size = new System.Drawing.Size(709, 139);
            this._tableLayoutPanel.TabIndex = 2;
            // 
            // _txtIconURL
            // 
            this._tableLayoutPanel.SetColumnSpan(this._txtIconURL, 2);
            this._txtIconURL.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtIconURL.EditValue = "";
            this._txtIconURL.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._txtIconURL.Integer = null;
            this._txtIconURL.Location = new System.Drawing.Point(282, 85);
            this._txtIconURL.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtIconURL.Name = "_txtIconURL";
            this._txtIconURL.Properties.Appearance.Options.UseBackColor = true;
            this._txtIconURL.Properties.Appearance.Options.UseFont = true;
            this._txtIconURL.Properties.ReadOnly = true;
            this._txtIconURL.Size = new System.Drawing.Size(377, 21);
            this._txtIconURL.TabIndex = 1;
            // 
            // _pictureBox
            // 
            this._pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pictureBox.Location = new System.Drawing.Point(13, 12);
            this._pictureBox.Name = "_pictureBox";
            this._tableLayoutPanel.SetRowSpan(this._pictureBox, 4);
            this._pictureBox.Size = new System.Drawing.Size(122, 126);
            this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._pictureBox.TabIndex = 0;
            this._pictureBox.TabStop = false;
            // 
            // _lblForumElementName
            // 
            this._lblForumElementName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumElementName.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumElementName.Location = new System.Drawing.Point(228, 53);
            this._lblForumElementName.Name = "_lblForumElementName";
            this._lblForumElementName.Size = new System.Drawing.Size(48, 14);
            this._lblForumElementName.TabIndex = 1;
            this._lblForumElementName.Text = "Nazwa:";
            // 
            // _txtName
            // 
            this._tableLayoutPanel.SetColumnSpan(this._txtName, 2);
            this._txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtName.EditValue = "";
            this._txtName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.None;
            this._txtName.Integer = null;
            this._txtName.Location = new System.Drawing.Point(282, 51);
            this._txtName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this._txtName.Name = "_txtName";
            this._txtName.Properties.Appearance.Options.UseBackColor = true;
            this._txtName.Properties.Appearance.Options.UseFont = true;
            this._txtName.Properties.ReadOnly = true;
            this._txtName.Size = new System.Drawing.Size(377, 21);
            this._txtName.TabIndex = 0;
            // 
            // _lblForumElementIconURL
            // 
            this._lblForumElementIconURL.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblForumElementIconURL.Appearance.ForeColor = System.Drawing.Color.Black;
            this._lblForumElementIconURL.Location = new System.Drawing.Point(210, 87);
            this._lblForumElementIconURL.Name = "_lblForumElementIconURL";
            this._lblForumElementIconURL.Size = new System.Drawing.Size(66, 14);
            this._lblForumElementIconURL.TabIndex = 4;
            this._lblForumElementIconURL.Text = "URL ikony:";
            // 
            // _groupBox
            // 
            this._groupBox.Appearance.Options.UseBackColor = true;
            this._groupBox.Controls.Add(this._tableLayoutPanel);
            this._groupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._groupBox.Location = new System.Drawing.Point(0, 188);
            this._groupBox.Name = "_groupBox";
            this._groupBox.Size = new System.Drawing.Size(713, 163);
            this._groupBox.TabIndex = 4;
            this._groupBox.Text = "Element forum";
            // 
            // UCList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._dgvForum);
            this.Controls.Add(this._toolBar);
            this.Controls.Add(this._groupBox);
            this.Name = "UCList";
            this.Size = new System.Drawing.Size(713, 351);
            ((System.ComponentModel.ISupportInitialize)(this._dgvForum)).EndInit();
            this._tableLayoutPanel.ResumeLayout(false);
            this._tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtIconURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._groupBox)).EndInit();
            this._groupBox.ResumeLayout(false);
            this._groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
