/*
 * Shows a fixed-size, topmost dialog that asks the user to confirm deleting an object, with a
 * trash picture, a message and OK and cancel buttons; the caller reads DialogResult to learn which
 * one was chosen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    public class FDefaultConfirmDelete : Form
    {
        private IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tableLayoutPanel;
        private Gemini.Core.WinForms.Controls.GPictureBox _pictureBox;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel tableLayoutPanel1;
        private Gemini.Core.WinForms.Controls.GButton _buttonOK;
        private Gemini.Core.WinForms.Controls.GButton _buttonCancel;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelMessage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FDefaultConfirmDelete));
            _tableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            _pictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(components);
            tableLayoutPanel1 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(components);
            _buttonOK = new Gemini.Core.WinForms.Controls.GButton(components);
            _buttonCancel = new Gemini.Core.WinForms.Controls.GButton(components);
            _gLabelMessage = new Gemini.Core.WinForms.Controls.GLabel(components);
            _tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)_pictureBox).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // _tableLayoutPanel
            _tableLayoutPanel.AutoSize = true;
            _tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _tableLayoutPanel.ColumnCount = 2;
            _tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            _tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _tableLayoutPanel.Controls.Add(_pictureBox, 0, 0);
            _tableLayoutPanel.Controls.Add(tableLayoutPanel1, 1, 1);
            _tableLayoutPanel.Controls.Add(_gLabelMessage, 1, 0);
            _tableLayoutPanel.Dock = DockStyle.Fill;
            _tableLayoutPanel.Location = new Point(0, 0);
            _tableLayoutPanel.Name = "_tableLayoutPanel";
            _tableLayoutPanel.RowCount = 1;
            _tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            _tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            _tableLayoutPanel.Size = new Size(394, 125);
            _tableLayoutPanel.TabIndex = 0;
            // _pictureBox
            _pictureBox.BackgroundImage = HtmlToolbarRes.trash_128;
            _pictureBox.BackgroundImageLayout = ImageLayout.Center;
            _pictureBox.Dock = DockStyle.Fill;
            _pictureBox.Location = new Point(3, 3);
            _pictureBox.Name = "_pictureBox";
            _tableLayoutPanel.SetRowSpan(_pictureBox, 2);
            _pictureBox.Size = new Size(122, 119);
            _pictureBox.TabIndex = 0;
            _pictureBox.TabStop = false;
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(_buttonOK, 0, 0);
            tableLayoutPanel1.Controls.Add(_buttonCancel, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(131, 78);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.Size = new Size(260, 44);
            tableLayoutPanel1.TabIndex = 5;
            // _buttonOK
            _buttonOK.Anchor = AnchorStyles.Right;
            _buttonOK.Cursor = Cursors.Hand;
            _buttonOK.Location = new Point(25, 7);
            _buttonOK.Margin = new Padding(5, 3, 5, 3);
            _buttonOK.Name = "_buttonOK";
            _buttonOK.Size = new Size(100, 30);
            _buttonOK.TabIndex = 1;
            _buttonOK.Text = "OK";
            _buttonOK.Click += OK_Click;
            // _buttonCancel
            _buttonCancel.Anchor = AnchorStyles.Left;
            _buttonCancel.DialogResult = DialogResult.Cancel;
            _buttonCancel.Location = new Point(135, 7);
            _buttonCancel.Margin = new Padding(5, 3, 3, 3);
            _buttonCancel.Name = "_buttonCancel";
            _buttonCancel.Size = new Size(100, 30);
            _buttonCancel.TabIndex = 2;
            _buttonCancel.Text = "Anuluj";
            // _gLabelMessage
            _gLabelMessage.AllowHtmlString = true;
            _gLabelMessage.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            _gLabelMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            _gLabelMessage.Location = new Point(131, 31);
            _gLabelMessage.Name = "_gLabelMessage";
            _gLabelMessage.Size = new Size(260, 13);
            _gLabelMessage.TabIndex = 6;
            _gLabelMessage.Text = "Delete Message";
            // FDefaultConfirmDelete
            AcceptButton = _buttonOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = _buttonCancel;
            ClientSize = new Size(394, 128);
            ControlBox = false;
            Controls.Add(_tableLayoutPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new Size(400, 150);
            MinimizeBox = false;
            MinimumSize = new Size(400, 150);
            Name = "FDefaultConfirmDelete";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Potwierdzenie operacji usunięcia obiektu";
            TopMost = true;
            _tableLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)_pictureBox).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public FDefaultConfirmDelete()
        {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces the designer's placeholder text.
            _gLabelMessage.Text = Gemini.Dictionary.Text.QuestionRemoveData.Value;
        }
        private void OK_Click(object sender, EventArgs e)
        {
            // Cancel needs no handler because that button's DialogResult closes a modal form; OK
            // sets the result itself before closing.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
