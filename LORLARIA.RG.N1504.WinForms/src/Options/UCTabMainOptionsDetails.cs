/*
 * Voting options tab: it loads and saves the vote date range and the statistic interval as plug-in
 * variables, and a button panel lists the votes that are not banned, sends an e-mail for each of
 * them and archives unconfirmed votes. A background worker repeats the send every few minutes and
 * the archive every hour, calling the same click handlers the buttons use. The UI thread and the
 * worker share _threadWorking, _thread, _lastSend and _lastBackup: the start button sets the flag
 * and the worker loop reads it. Every business call goes through UCDetails, so the tab only works
 * inside UCOptionsDetails.
 */
namespace LORLARIA.RG.N1504.WinForms.Options
{
    using Gemini.Core.WinForms.Controls;
    using static LORLARIA.FM.N000.Base.BL.BO.Base;
    using LORLARIA.FM.N000.Base.WinForms.Controls;
    using LORLARIA.RG.N1504.BL;
    using LORLARIA.RG.N1504.BL.BO;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;

    public class UCTabMainOptionsDetails : TabPageContainerControl
    {
        /// <summary>
        /// Both intervals are in minutes, as compared with TotalMinutes in SendGLosy.
        /// </summary>
        private const int INTERVAL = 3;
        /// <summary>
        /// With 60, archiving passes are at least an hour apart while the worker runs.
        /// </summary>
        private const int INTERVAL_BACKUP= 60;
    
        private IContainer components;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelWebPageDetails;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelVoteDateRange;
        private Gemini.Core.WinForms.Controls.GLabel _gLabelStatisticInterval;
        private Gemini.Core.WinForms.Controls.GGroupBox _gGroupBoxWebPageDetails;
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel gTableLayoutPanel2;
        private Gemini.Core.WinForms.Controls.GTextBox _gTextBoxStatisticInterval;
        private Gemini.Core.WinForms.Controls.GUCDataRange _gucDataRangeVote;
        private Gemini.Core.WinForms.Controls.GPanel _pnlEmail;
        private Gemini.Core.WinForms.Controls.GButton _btnSendEmail;
        private Gemini.Core.WinForms.Controls.GButton _btnLoadGlos;
        private Gemini.Core.WinForms.Controls.GDataGridView _dvGlos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Gemini.Core.WinForms.Controls.GButton _btnWatekStart;
        private Gemini.Core.WinForms.Controls.GLabel _lblInfo;
        private Gemini.Core.WinForms.Controls.GButton _btnArchiwizujGlosy;

    
        public UCTabMainOptionsDetails()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // The mask is set here and again in OnInitialize, so the box is masked both before and
            // after initialisation.
            this._gTextBoxStatisticInterval.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Mask;
        }

        #region "Implementacja właściwości"
        /// <summary>
        /// UC szczegołów umiejscowionego control
        /// </summary>
        protected UCOptionsDetails UCDetails
        {
            // Every business call on this tab goes through this cast, so hosting the tab in
            // another details control makes the cast throw.
            get { return ((UCOptionsDetails)base.UCBODetails); }
        }
        #endregion
        
        protected override void Dispose(bool disposing)
        {
            // Clearing the flag asks a running worker to leave its loop within about a second, as
            // a second click on the start button does.
            this._threadWorking = false;
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Implementacja metod właściwości "
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // The designer sets InputType.String, so Mask is applied after InitializeComponent.
            this._gTextBoxStatisticInterval.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Mask;
            // Before any start, the label shows that the worker is idle.
            clsCrossThreadCalls.SetTextProperty(this._lblInfo, "Wątek nie pracuje");
        }
        #endregion

        #region " Implementacja interfejsu UCAbstractDetails "

        public override bool DoSave()
        {
            bool result = true;
            // With &=, all three values are still written when an earlier Set fails, and the
            // result is false if any failed.
            result &= this.UCDetails.BLVariableRepository.Set(Dictionary.Options.Vote.DateStart, (long)Dictionary.Clients.PlugIn, _gucDataRangeVote.DateTimeFrom.Value);
            result &= this.UCDetails.BLVariableRepository.Set(Dictionary.Options.Vote.DateEnd, (long)Dictionary.Clients.PlugIn, _gucDataRangeVote.DateTimeTo.Value);
            result &= this.UCDetails.BLVariableRepository.Set(Dictionary.Options.Vote.StatisticInterval, (long)Dictionary.Clients.PlugIn, _gTextBoxStatisticInterval.Integer);
            return result;
        }

        /// <summary>
        /// Reads the same three keys under the same client id that DoSave writes, so a save
        /// followed by a restore shows the stored values.
        /// </summary>
        public override void DoRestore()
        {
            this._gTextBoxStatisticInterval.Integer = this.UCDetails.BLVariableRepository.GetInt(Dictionary.Options.Vote.StatisticInterval, (long)Dictionary.Clients.PlugIn);
            _gucDataRangeVote.DateTimeFrom.Value = this.UCDetails.BLVariableRepository.GetDateTime(Dictionary.Options.Vote.DateStart, (long)Dictionary.Clients.PlugIn);
            _gucDataRangeVote.DateTimeTo.Value = this.UCDetails.BLVariableRepository.GetDateTime(Dictionary.Options.Vote.DateEnd, (long)Dictionary.Clients.PlugIn);
        }

        #endregion


        #region " Kod wygenerowany przez Projektanta składników "

        /// <summary>
        /// The layout has three rows: the options group at its natural height, the button panel at
        /// a fixed 33 pixels, and the vote grid filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelWebPageDetails = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBoxWebPageDetails = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this.gTableLayoutPanel2 = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gLabelVoteDateRange = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gLabelStatisticInterval = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gTextBoxStatisticInterval = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gucDataRangeVote = new Gemini.Core.WinForms.Controls.GUCDataRange();
            this._pnlEmail = new Gemini.Core.WinForms.Controls.GPanel(this.components);
            this._lblInfo = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._btnWatekStart = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._btnSendEmail = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._btnLoadGlos = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._dvGlos = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._btnArchiwizujGlosy = new Gemini.Core.WinForms.Controls.GButton(this.components);
            this._gTableLayoutPanelWebPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).BeginInit();
            this._gGroupBoxWebPageDetails.SuspendLayout();
            this.gTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatisticInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlEmail)).BeginInit();
            this._pnlEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dvGlos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelWebPageDetails
            // 
            this._gTableLayoutPanelWebPageDetails.ColumnCount = 1;
            this._gTableLayoutPanelWebPageDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._gGroupBoxWebPageDetails, 0, 0);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._pnlEmail, 0, 1);
            this._gTableLayoutPanelWebPageDetails.Controls.Add(this._dvGlos, 0, 2);
            this._gTableLayoutPanelWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanelWebPageDetails.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelWebPageDetails.Name = "_gTableLayoutPanelWebPageDetails";
            this._gTableLayoutPanelWebPageDetails.RowCount = 3;
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this._gTableLayoutPanelWebPageDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelWebPageDetails.Size = new System.Drawing.Size(790, 333);
            this._gTableLayoutPanelWebPageDetails.TabIndex = 1;
            // 
            // _gGroupBoxWebPageDetails
            // 
            this._gGroupBoxWebPageDetails.AutoSize = true;
            this._gGroupBoxWebPageDetails.Controls.Add(this.gTableLayoutPanel2);
            this._gGroupBoxWebPageDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBoxWebPageDetails.Location = new System.Drawing.Point(3, 3);
            this._gGroupBoxWebPageDetails.Name = "_gGroupBoxWebPageDetails";
            this._gGroupBoxWebPageDetails.ShowCaption = false;
            this._gGroupBoxWebPageDetails.Size = new System.Drawing.Size(784, 62);
            this._gGroupBoxWebPageDetails.TabIndex = 27;
            // 
            // gTableLayoutPanel2
            // 
            this.gTableLayoutPanel2.AutoSize = true;
            this.gTableLayoutPanel2.ColumnCount = 2;
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.gTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gTableLayoutPanel2.Controls.Add(this._gLabelVoteDateRange, 0, 0);
            this.gTableLayoutPanel2.Controls.Add(this._gLabelStatisticInterval, 0, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gTextBoxStatisticInterval, 1, 1);
            this.gTableLayoutPanel2.Controls.Add(this._gucDataRangeVote, 1, 0);
            this.gTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gTableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.gTableLayoutPanel2.Name = "gTableLayoutPanel2";
            this.gTableLayoutPanel2.RowCount = 2;
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.gTableLayoutPanel2.Size = new System.Drawing.Size(780, 58);
            this.gTableLayoutPanel2.TabIndex = 0;
            // 
            // _gLabelVoteDateRange
            // 
            this._gLabelVoteDateRange.AllowHtmlString = true;
            this._gLabelVoteDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this._gLabelVoteDateRange.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelVoteDateRange.Location = new System.Drawing.Point(163, 9);
            this._gLabelVoteDateRange.Name = "_gLabelVoteDateRange";
            this._gLabelVoteDateRange.Size = new System.Drawing.Size(84, 13);
            this._gLabelVoteDateRange.TabIndex = 0;
            this._gLabelVoteDateRange.Text = "Czas głosowania:";
            // 
            // _gLabelStatisticInterval
            // 
            this._gLabelStatisticInterval.AllowHtmlString = true;
            this._gLabelStatisticInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this._gLabelStatisticInterval.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._gLabelStatisticInterval.Location = new System.Drawing.Point(110, 38);
            this._gLabelStatisticInterval.Name = "_gLabelStatisticInterval";
            this._gLabelStatisticInterval.Size = new System.Drawing.Size(137, 13);
            this._gLabelStatisticInterval.TabIndex = 12;
            this._gLabelStatisticInterval.Text = "Odstępy zliczania statystyki:";
            // 
            // _gTextBoxStatisticInterval
            // 
            this._gTextBoxStatisticInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this._gTextBoxStatisticInterval.EditValue = "";
            this._gTextBoxStatisticInterval.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.String;
            this._gTextBoxStatisticInterval.Integer = null;
            this._gTextBoxStatisticInterval.Location = new System.Drawing.Point(253, 35);
            this._gTextBoxStatisticInterval.Long = null;
            this._gTextBoxStatisticInterval.Name = "_gTextBoxStatisticInterval";
            this._gTextBoxStatisticInterval.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gTextBoxStatisticInterval.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gTextBoxStatisticInterval.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxStatisticInterval.Properties.Appearance.Options.UseFont = true;
            this._gTextBoxStatisticInterval.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxStatisticInterval.Size = new System.Drawing.Size(155, 20);
            this._gTextBoxStatisticInterval.TabIndex = 31;
            // 
            // _gucDataRangeVote
            // 
            this._gucDataRangeVote.Location = new System.Drawing.Point(253, 3);
            this._gucDataRangeVote.Name = "_gucDataRangeVote";
            this._gucDataRangeVote.Size = new System.Drawing.Size(318, 26);
            this._gucDataRangeVote.TabIndex = 32;
            // 
            // _pnlEmail
            // 
            this._pnlEmail.Controls.Add(this._btnArchiwizujGlosy);
            this._pnlEmail.Controls.Add(this._lblInfo);
            this._pnlEmail.Controls.Add(this._btnWatekStart);
            this._pnlEmail.Controls.Add(this._btnSendEmail);
            this._pnlEmail.Controls.Add(this._btnLoadGlos);
            this._pnlEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlEmail.Location = new System.Drawing.Point(3, 71);
            this._pnlEmail.Name = "_pnlEmail";
            this._pnlEmail.Size = new System.Drawing.Size(784, 27);
            this._pnlEmail.TabIndex = 28;
            // 
            // _lblInfo
            // 
            this._lblInfo.AllowHtmlString = true;
            this._lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this._lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this._lblInfo.Location = new System.Drawing.Point(421, 7);
            this._lblInfo.Name = "_lblInfo";
            this._lblInfo.Size = new System.Drawing.Size(46, 13);
            this._lblInfo.TabIndex = 3;
            this._lblInfo.Text = "Wysłano:";
            // 
            // _btnWatekStart
            // 
            this._btnWatekStart.Location = new System.Drawing.Point(312, 2);
            this._btnWatekStart.Name = "_btnWatekStart";
            this._btnWatekStart.Size = new System.Drawing.Size(103, 23);
            this._btnWatekStart.TabIndex = 2;
            this._btnWatekStart.Text = "Wystartuj watek";
            this._btnWatekStart.Click += new System.EventHandler(this._btnWatekStart_Click);
            // 
            // _btnSendEmail
            // 
            this._btnSendEmail.Location = new System.Drawing.Point(86, 2);
            this._btnSendEmail.Name = "_btnSendEmail";
            this._btnSendEmail.Size = new System.Drawing.Size(75, 23);
            this._btnSendEmail.TabIndex = 1;
            this._btnSendEmail.Text = "Wyśli Email";
            this._btnSendEmail.Click += new System.EventHandler(this._btnSendEmail_Click);
            // 
            // _btnLoadGlos
            // 
            this._btnLoadGlos.Location = new System.Drawing.Point(5, 2);
            this._btnLoadGlos.Name = "_btnLoadGlos";
            this._btnLoadGlos.Size = new System.Drawing.Size(75, 23);
            this._btnLoadGlos.TabIndex = 0;
            this._btnLoadGlos.Text = "Wczytaj głosy";
            this._btnLoadGlos.Click += new System.EventHandler(this._btnLoadGlos_Click);
            // 
            // _dvGlos
            // 
            this._dvGlos.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dvGlos.Location = new System.Drawing.Point(3, 104);
            this._dvGlos.MainView = this.gridView1;
            this._dvGlos.Name = "_dvGlos";
            this._dvGlos.Size = new System.Drawing.Size(784, 226);
            this._dvGlos.TabIndex = 29;
            this._dvGlos.TranslateControl = false;
            this._dvGlos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._dvGlos;
            this.gridView1.Name = "gridView1";
            // 
            // _btnArchiwizujGlosy
            // 
            this._btnArchiwizujGlosy.Location = new System.Drawing.Point(165, 2);
            this._btnArchiwizujGlosy.Name = "_btnArchiwizujGlosy";
            this._btnArchiwizujGlosy.Size = new System.Drawing.Size(141, 23);
            this._btnArchiwizujGlosy.TabIndex = 4;
            this._btnArchiwizujGlosy.Text = "Archiwizuj niepotweirdzone";
            this._btnArchiwizujGlosy.Click += new System.EventHandler(this._btnArchiwizujGlosy_Click);
            // 
            // UCTabMainOptionsDetails
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._gTableLayoutPanelWebPageDetails);
            this.Name = "UCTabMainOptionsDetails";
            this.Size = new System.Drawing.Size(790, 333);
            this._gTableLayoutPanelWebPageDetails.ResumeLayout(false);
            this._gTableLayoutPanelWebPageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBoxWebPageDetails)).EndInit();
            this._gGroupBoxWebPageDetails.ResumeLayout(false);
            this._gGroupBoxWebPageDetails.PerformLayout();
            this.gTableLayoutPanel2.ResumeLayout(false);
            this.gTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxStatisticInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pnlEmail)).EndInit();
            this._pnlEmail.ResumeLayout(false);
            this._pnlEmail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dvGlos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void _btnLoadGlos_Click(object sender, EventArgs e)
        {
            // The data manager and its columns are set up on the first load only; later calls just
            // reload.
            if (this._DataManager == null)
            {
                this._DataManager = new GDataManager<Glos, Search>(this._dvGlos);
                this._DataManager.OnLoadData += new GDataManagerListEventHandler<Glos>(this._DataManager_OnLoadData);
                this._DataManager.InitColumns(new string[] { "ID", "Email", "IsBanned" ,"IsConfirmed"});
            }
            // The rows come from _DataManager_OnLoadData, which is registered above on the first
            // load.
            this._DataManager.LoadData();
        }

        private IList<Glos> _DataManager_OnLoadData(GDataManagerArgs Args)
        {
            // This is the same query the send handler uses, so the grid lists the votes that a
            // send would e-mail.
            return this.UCDetails.BLRankingGmin.Gmina.RestoreNotBanned();
        }

        private void _btnSendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // The list is queried again on every call, so each worker pass picks up votes
                // added since the last pass.
                IList<Glos> glosy = this.UCDetails.BLRankingGmin.Gmina.RestoreNotBanned();

                // A null or empty list sends nothing and leaves the label text unchanged.
                if (glosy != null && glosy.Count > 0)
                {
                    foreach (Glos glos in glosy)
                    {
                        // One e-mail is sent per vote. The catch is outside the loop, so an
                        // exception on one vote skips the rest until the next pass.
                        this.UCDetails.BLRankingGmin.Gmina.SendGlosEmail(glos);
                    }
                    // Goes through clsCrossThreadCalls because this handler also runs on the
                    // worker thread.
                    clsCrossThreadCalls.SetTextProperty(this._lblInfo, "Wysłano " + glosy.Count + " wiadomości. Data: " + DateTime.Now);
                }
            }
            catch { }
        }

        /// <summary>
        /// These fields are not reset when the worker stops. Restarting within three minutes of a
        /// send therefore waits out the rest of the interval instead of sending at once.
        /// </summary>
        DateTime _lastSend = DateTime.MinValue;
        DateTime _lastBackup = DateTime.MinValue;

        /// <summary>
        /// Created on the first load and reused for every later load.
        /// </summary>
        GDataManager<Glos, Search> _DataManager;
        /// <summary>
        /// Written on the UI thread by the start button and by Dispose, and read by the worker
        /// loop.
        /// </summary>
        bool _threadWorking = false;
        /// <summary>
        /// Holds the worker only while it runs; SendGLosy sets it back to null when it ends.
        /// </summary>
        System.Threading.Thread _thread;

        /// <summary>
        /// Runs on the worker thread and calls the click handlers directly with a null sender and
        /// null arguments.
        /// </summary>
        private void SendGLosy()
        {
            clsCrossThreadCalls.SetTextProperty(this._lblInfo, "Wątek pracuje");
            
            // Checked about once a second; a second click on the start button clears this flag,
            // and the worker then finishes its current pass before resetting the button and label.
            while (_threadWorking)
            {
                DateTime preSend = DateTime.Now;
                
                // _lastSend starts at DateTime.MinValue, so the first pass sends at once. After
                // that, a send happens when more than INTERVAL minutes have passed, checked each
                // second: with 3, gaps are a little over 3 minutes.
                TimeSpan ts = preSend.Subtract(_lastSend);


                if (ts.TotalMinutes > INTERVAL)
                {
                    // The handler's own try/catch keeps a failed send from ending this loop.
                    _btnSendEmail_Click(null, null);

                    // Taken after the send finishes, so a slow send pushes the next one back by
                    // its own duration.
                    _lastSend = DateTime.Now;
                }

                // Same timing rule for archiving, with INTERVAL_BACKUP minutes; the first pass
                // also archives at once because _lastBackup starts at DateTime.MinValue.
                if (DateTime.Now.Subtract(_lastBackup).TotalMinutes > INTERVAL_BACKUP)
                {
                    // As with the send, the handler swallows exceptions, so a failed archive
                    // leaves the worker running.
                    _btnArchiwizujGlosy_Click(null, null);
                    _lastBackup = DateTime.Now;
                }

                Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
            }
            clsCrossThreadCalls.SetTextProperty(this._btnWatekStart, "Wystartuj watek");
            clsCrossThreadCalls.SetTextProperty(this._lblInfo, "Wątek nie pracuje");
            // Cleared so the next start creates a new Thread, because a Thread that has already
            // run cannot be started again.
            _thread = null;    
        }

        /// <summary>
        /// The button toggles: the first click starts the worker and the next click stops it.
        /// </summary>
        private void _btnWatekStart_Click(object sender, EventArgs e)
        {
            // A second click only asks the worker to stop; it does not wait for it.
            if (this._threadWorking)
            {
                this._threadWorking = false;
                return;
            }

            // The previous worker is still finishing its pass; it cannot be started again.
            Thread previous = _thread;
            if (previous != null && previous.IsAlive)
            {
                return;
            }

            // The grid is refreshed on the UI thread before the worker starts.
            _btnLoadGlos_Click(null, null);

            if (_thread == null)
            {
                // IsBackground lets the process exit without waiting for this worker.
                _thread = new Thread(SendGLosy);
                _thread.IsBackground = true;
            }

            clsCrossThreadCalls.SetTextProperty(this._btnWatekStart, "Zatrzymaj watek");
            // The flag is set before Start. Otherwise the worker could read false on its first
            // check and leave at once.
            this._threadWorking = true;

            _thread.Start();
        }

        /// <summary>
        /// Also runs from the worker every INTERVAL_BACKUP minutes; any exception is swallowed.
        /// </summary>
        private void _btnArchiwizujGlosy_Click(object sender, EventArgs e)
        {
            try
            {
                this.UCDetails.BLRankingGmin.Gmina.BackupNotConfirmed();
            }
            catch { }
        }
    }
}
