/*
 * A top-most progress window with a nested Sync class that drives it through APISyncAll's three
 * callbacks. StartSync sizes the bar to the item count, calls Init and shows the form.
 * ProgressSync logs failure messages, advances one step per item and reports whether to go on. The
 * cancel button and ProgressSync share the CancelProgress flag. Application.DoEvents calls let the
 * window repaint and take the button click between steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.FM.N000.Base.WinForms.Classes;
using LORLARIA.ZB.N1200.ELearning.BL;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Utility;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Dialog
{
	public class ProgressForm : LORLARIA.FM.N000.Base.WinForms.Controls.Form
	{
        private System.ComponentModel.IContainer components = null;
        private Gemini.Core.WinForms.Controls.GPanel _pnlMain;
        private System.Windows.Forms.ProgressBar _pbar;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpMain;
        private Gemini.Core.WinForms.Controls.GLabel _lblAkcja;
        private Gemini.Core.WinForms.Controls.GLabel _lblDesc;
        private Gemini.Core.WinForms.Controls.GButton _btnAnuluj;
        private Gemini.Core.WinForms.Controls.GLabel _lblProgress;
        private Gemini.Core.WinForms.Controls.GPictureBox _gPictureBox;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStart;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDuration;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStartTime;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelDurationTime;
        private Gemini.Core.WinForms.Controls.GMemoEdit _memInfo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
            this._pnlMain = new Gemini.Core.WinForms.Controls.GPanel(this.components);
            this._tlpMain = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._lblProgress = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._lblAkcja = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._btnAnuluj = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._lblDesc = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelStart = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelDuration = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelStartTime = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelDurationTime = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._memInfo = new Gemini.Core.WinForms.Controls.GMemoEdit(this.components);
            this._pbar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this._pnlMain)).BeginInit();
            this._pnlMain.SuspendLayout();
            this._tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._memInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _pnlMain
            // 
            this._pnlMain.Controls.Add(this._tlpMain);
            this._pnlMain.Controls.Add(this._pbar);
            this._pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlMain.Location = new System.Drawing.Point(0, 0);
            this._pnlMain.Name = "_pnlMain";
            this._pnlMain.Size = new System.Drawing.Size(665, 285);
            this._pnlMain.TabIndex = 0;
            // 
            // _tlpMain
            // 
            this._tlpMain.ColumnCount = 4;
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 342F));
            this._tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this._tlpMain.Controls.Add(this._lblProgress, 3, 3);
            this._tlpMain.Controls.Add(this._lblAkcja, 1, 3);
            this._tlpMain.Controls.Add(this._gPictureBox, 0, 0);
            this._tlpMain.Controls.Add(this._btnAnuluj, 3, 1);
            this._tlpMain.Controls.Add(this._lblDesc, 1, 0);
            this._tlpMain.Controls.Add(this._gLabelStart, 1, 1);
            this._tlpMain.Controls.Add(this._gLabelDuration, 1, 2);
            this._tlpMain.Controls.Add(this._gLabelStartTime, 2, 1);
            this._tlpMain.Controls.Add(this._gLabelDurationTime, 2, 2);
            this._tlpMain.Controls.Add(this._memInfo, 0, 4);
            this._tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tlpMain.Location = new System.Drawing.Point(2, 2);
            this._tlpMain.Name = "_tlpMain";
            this._tlpMain.RowCount = 5;
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this._tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this._tlpMain.Size = new System.Drawing.Size(661, 256);
            this._tlpMain.TabIndex = 1;
            // 
            // _lblProgress
            // 
            this._lblProgress.AllowHtmlString = true;
            this._lblProgress.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblProgress.Appearance.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lblProgress.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._lblProgress.Location = new System.Drawing.Point(638, 111);
            this._lblProgress.Name = "_lblProgress";
            this._lblProgress.Size = new System.Drawing.Size(20, 14);
            this._lblProgress.TabIndex = 1;
            this._lblProgress.Text = "1/1";
            // 
            // _lblAkcja
            // 
            this._lblAkcja.AllowHtmlString = true;
            this._lblAkcja.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._lblAkcja.Appearance.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lblAkcja.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._tlpMain.SetColumnSpan(this._lblAkcja, 2);
            this._lblAkcja.Location = new System.Drawing.Point(136, 111);
            this._lblAkcja.Name = "_lblAkcja";
            this._lblAkcja.Size = new System.Drawing.Size(33, 14);
            this._lblAkcja.TabIndex = 0;
            this._lblAkcja.Text = "Akcja...";
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_gPictureBox.BackgroundImage")));
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._tlpMain.SetRowSpan(this._gPictureBox, 4);
            this._gPictureBox.Size = new System.Drawing.Size(127, 130);
            this._gPictureBox.TabIndex = 4;
            this._gPictureBox.TabStop = false;
            // 
            // _btnAnuluj
            // 
            this._btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._btnAnuluj.Location = new System.Drawing.Point(570, 59);
            this._btnAnuluj.Name = "_btnAnuluj";
            this._tlpMain.SetRowSpan(this._btnAnuluj, 2);
            this._btnAnuluj.Size = new System.Drawing.Size(88, 30);
            this._btnAnuluj.TabIndex = 2;
            this._btnAnuluj.Text = "Anuluj";
            this._btnAnuluj.Click += new System.EventHandler(this._btnAnuluj_Click);
            // 
            // _lblDesc
            // 
            this._lblDesc.AllowHtmlString = true;
            this._lblDesc.Appearance.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._lblDesc.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._lblDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this._tlpMain.SetColumnSpan(this._lblDesc, 2);
            this._lblDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblDesc.Location = new System.Drawing.Point(136, 3);
            this._lblDesc.Name = "_lblDesc";
            this._lblDesc.Size = new System.Drawing.Size(492, 38);
            this._lblDesc.TabIndex = 1;
            this._lblDesc.Text = "Synchronizacja wszystkich danych \r\nSzkół, Nauczycieli, Klas oraz Uczniów poprzez API z grą flash fenleDex";
            // 
            // _gLabelStart
            // 
            this._gLabelStart.AllowHtmlString = true;
            this._gLabelStart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelStart.Appearance.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._gLabelStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelStart.Location = new System.Drawing.Point(196, 54);
            this._gLabelStart.Name = "_gLabelStart";
            this._gLabelStart.Size = new System.Drawing.Size(25, 14);
            this._gLabelStart.TabIndex = 5;
            this._gLabelStart.Text = "Start";
            // 
            // _gLabelDuration
            // 
            this._gLabelDuration.AllowHtmlString = true;
            this._gLabelDuration.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._gLabelDuration.Appearance.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._gLabelDuration.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this._gLabelDuration.Location = new System.Drawing.Point(175, 80);
            this._gLabelDuration.Name = "_gLabelDuration";
            this._gLabelDuration.Size = new System.Drawing.Size(46, 14);
            this._gLabelDuration.TabIndex = 6;
            this._gLabelDuration.Text = "Duration";
            // 
            // _gLabelStartTime
            // 
            this._gLabelStartTime.AllowHtmlString = true;
            this._gLabelStartTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gLabelStartTime.Appearance.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._gLabelStartTime.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this._gLabelStartTime.Location = new System.Drawing.Point(227, 54);
            this._gLabelStartTime.Name = "_gLabelStartTime";
            this._gLabelStartTime.Size = new System.Drawing.Size(51, 14);
            this._gLabelStartTime.TabIndex = 7;
            this._gLabelStartTime.Text = "Start time";
            // 
            // _gLabelDurationTime
            // 
            this._gLabelDurationTime.AllowHtmlString = true;
            this._gLabelDurationTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._gLabelDurationTime.Appearance.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._gLabelDurationTime.Appearance.ForeColor = System.Drawing.Color.LightSlateGray;
            this._gLabelDurationTime.Location = new System.Drawing.Point(227, 80);
            this._gLabelDurationTime.Name = "_gLabelDurationTime";
            this._gLabelDurationTime.Size = new System.Drawing.Size(72, 14);
            this._gLabelDurationTime.TabIndex = 8;
            this._gLabelDurationTime.Text = "Duration time";
            // 
            // _memInfo
            // 
            this._tlpMain.SetColumnSpan(this._memInfo, 4);
            this._memInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._memInfo.Location = new System.Drawing.Point(3, 139);
            this._memInfo.Name = "_memInfo";
            this._memInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._memInfo.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this._memInfo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._memInfo.Properties.Appearance.Options.UseBackColor = true;
            this._memInfo.Properties.Appearance.Options.UseFont = true;
            this._memInfo.Properties.Appearance.Options.UseForeColor = true;
            this._memInfo.Size = new System.Drawing.Size(655, 114);
            this._memInfo.TabIndex = 9;
            // 
            // _pbar
            // 
            this._pbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._pbar.Location = new System.Drawing.Point(2, 258);
            this._pbar.Margin = new System.Windows.Forms.Padding(5);
            this._pbar.Name = "_pbar";
            this._pbar.Size = new System.Drawing.Size(661, 25);
            this._pbar.TabIndex = 0;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 285);
            this.Controls.Add(this._pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Synchronizacja danych poprzez API";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this._pnlMain)).EndInit();
            this._pnlMain.ResumeLayout(false);
            this._tlpMain.ResumeLayout(false);
            this._tlpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._memInfo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds DateTime.MinValue until Init sets it.
        /// </summary>
        public DateTime StartTime = DateTime.MinValue;

        /// <summary>
        /// The defaults give a bar of 10 steps of 1; MaxCount and StepSize reach the bar only when
        /// Init runs.
        /// </summary>
        public ProgressForm()
		{
			InitializeComponent();
            CancelProgress = false;
            StepSize = 1;
            MaxCount = 10;
        }

        public bool CancelProgress { get; set; }
        public int MaxCount { get; set; }
        public int StepSize { get; set; }

        /// <summary>
        /// Call after setting MaxCount and StepSize, because they are copied into the bar here; for
        /// example, MaxCount 5 gives a 0..5 bar and the label 0/5.
        /// </summary>
        public void Init()
        {
            StartTime = DateTime.Now;
            CancelProgress = false;

            _pbar.Minimum = 0;
            _pbar.Maximum = MaxCount;
            _pbar.Step = StepSize;
            _pbar.Value = _pbar.Minimum;
            this._lblProgress.Text = string.Format("{0}/{1}", 0, MaxCount);

            _lblProgress.Refresh();
        }

        public void UpdateProgress(string Akcja)
        {
            // PerformStep adds StepSize to Value without passing Maximum, so with StepSize 1 and
            // MaxCount 5 the third call shows 3/5.
            this._pbar.PerformStep();

            TimeSpan duration = DateTime.Now - StartTime;
            this._gLabelStartTime.Text = StartTime.ToLongTimeString();
            this._gLabelDurationTime.Text = Gemini.Utility.Normalize.DurationTimeFormat(StartTime, DateTime.Now);

            this._lblProgress.Text = string.Format("{0}/{1}", _pbar.Value, MaxCount);
            this._gLabelDurationTime.Text = Gemini.Utility.Normalize.DurationTimeFormat(StartTime, DateTime.Now);
            _lblProgress.Refresh();
            _lblAkcja.Text = Akcja;
            _lblAkcja.Refresh();
            Application.DoEvents();
        }

        public void AppendMessage(string Message)
        {
            // Each message goes on a new line; if the memo is empty, the text begins with a line
            // break.
            this._memInfo.Text = string.Format("{0}\r\n{1}", this._memInfo.Text, Message);
        }
        #region Komórka


      


        private void _btnAnuluj_Click(object sender, EventArgs e)
        {
            // Disabled while the question is open; it is enabled again only after a "no" answer,
            // so after "yes" it stays disabled.
            _btnAnuluj.Enabled = false;
            if (LORLARIA.FM.N000.Base.WinForms.MsgBox.QuestionYesNo(this.Environment, "Czy anulować operację?"))
            {
                CancelProgress = true;
            }
            else
            {
                CancelProgress = false;
                _btnAnuluj.Enabled = true;
                _btnAnuluj.Refresh();

            }
            Application.DoEvents();
        }
        #endregion
    

        public class Sync
        {
            ProgressForm _progressForm;

            public void Start(ZSBELearning ZSBELearning)
            {
                // A new form is made on each Start; StartSync shows it once the count is known.
                _progressForm = new ProgressForm();
                _progressForm.TopMost = true;
                ZSBELearning.APISyncAll(StartSync, ProgressSync, EndSync);
            }

            private List<string> _messages = new List<string>();

            private bool StartSync(int Count)
            {
                _progressForm.StepSize = 1;
                _progressForm.MaxCount = Count;
                _progressForm.Init();
                _progressForm.Show();

                return true;
            }

            private bool ProgressSync(LORLARIA.FM.N000.Base.BL.BO.Base Object, int Index, bool Sucess , string Message)
            {
                if (!Sucess)
                {
                    _progressForm.AppendMessage(Message);
                }
                _progressForm.UpdateProgress("Synchronizacja: " + Object.GetType().Name);
                // Returns false once the user has confirmed cancelling.
                return !_progressForm.CancelProgress;
            }
            private bool EndSync()
            {
                // Does nothing and leaves the form open.
                return true;
            }
        }
	}
}
