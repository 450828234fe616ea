using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;

using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;

using LORLARIA.CM.N214.FTP.BL;
using LORLARIA.CM.N214.FTP.BL.BO;
using LORLARIA.CM.N214.FTP.WinForms.Dialog;
using DevExpress.XtraEditors;

namespace LORLARIA.CM.N214.FTP.WinForms
{
    public class UCFTPFileList : UCBODetailsList<Search>
    {
        #region Variables
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private LORLARIA.CM.N214.FTP.BL.FTP _blFTP;
        protected GDataManager<FTPFileView, Search> _dataGridManager;
        private UCTabFTPFileDetails _ftpFileDetails;
        #endregion

        #region Dispose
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.SuspendLayout();
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0, 0);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // UCFTPFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Image = global::LORLARIA.CM.Properties.Resources.files_128;
            this.Name = "UCFTPFileList";
            this.Size = new System.Drawing.Size(782, 493);
            this.TabCount = 1;
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
        #region Constructors
        public UCFTPFileList()
            : base()
        {
            // InitializeComponent sets TabCount to 1, so it must run before tab 0 is filled below.
            InitializeComponent();

            // Utworzenie zakładki ze szczegółami pliku
            _ftpFileDetails = new UCTabFTPFileDetails();
            // Tab 0 is the only tab. InitAll binds its text boxes and hooks its preview checkbox
            // later.
            AddControlAtTab(0, _ftpFileDetails, "Szczegóły pliku");
        }
        #endregion
        #region Loading
        /// <summary>
        /// Uruchomienie kontrolki ze startem.
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();

            InitAll();
        }

        /// <summary>
        /// Warstwa logiki dokumentu.
        /// </summary>
        protected LORLARIA.CM.N214.FTP.BL.FTP BLFTP
        {
            get 
            {
                // Created on first use with the Environment current at that moment, then reused
                // for every later call.
                if (_blFTP == null)
                    _blFTP = new LORLARIA.CM.N214.FTP.BL.FTP(this.Environment); 
                
                return _blFTP; 
            }
        }

        /// <summary>
        /// Wczytuje wszystkie ustawienia startowe
        /// </summary>
        protected virtual void InitAll()
        {
            // Inicjalizacja obiektu FTPFileView
            FTPFileView.Initialize(BLFTP);

            // Utworzenie menadżera danych dla głównej grupy oraz innych grup
            _dataGridManager = new GDataManager<FTPFileView, Search>(DataGridView);
            _dataGridManager.SaveMode = GDataManagerSaveMode.GridToBO;
            _dataGridManager.AllowedActions = LORLARIA.FM.N000.Base.WinForms.Determinants.DeterminantsFMWControlActionType.Basic;
            _dataGridManager.AppendNewObject = false;
            _dataGridManager.InitColumns("ID", "Name", "Extention", "LoadDate", "FTPServer");

            // Dodanie eventów odpowiedzialnych za administrację obiektem w gridzie
            _dataGridManager.OnLoadData += new GDataManagerListEventHandler<FTPFileView>(OnLoadData);
            // All handlers are attached before LoadData below, so OnLoadData is in place for the
            // first load.
            _dataGridManager.OnCreate += new GDataManagerCreateObjectEventHandler<FTPFileView>(OnCreate);
            _dataGridManager.OnDelete += new GDataManagerDeleteObjectEventHandler<FTPFileView>(OnDelete);
            _dataGridManager.OnSave += new GDataManagerObjectEventHandler<FTPFileView>(OnSave);
            _dataGridManager.OnScroll +=new GDataManagerObjectEventHandler<FTPFileView>(OnScroll);

            // Odpowiedniki kontrolek z UCTabFTPFileDetails
            _dataGridManager.Bindings.Add(_ftpFileDetails.TextBoxFTPFileName, "Name", _ftpFileDetails.LabelFTPFileName);
            _dataGridManager.Bindings.Add(_ftpFileDetails.TextBoxFTPFileTitle, "Title", _ftpFileDetails.LabelFTPFileTitle);
            _dataGridManager.Bindings.Add(_ftpFileDetails.TextBoxFTPFileEditDate, "LoadDate", _ftpFileDetails.LabelFTPFileEditDate);
            // The server box is bound to FTPServerName, while the grid column uses FTPServer.
            _dataGridManager.Bindings.Add(_ftpFileDetails.TextBoxFTPServer, "FTPServerName", _ftpFileDetails.LabelFTPServer);

            // Załadowanie danych do obiektu menadżera danych
            LoadData();

            // Przypisanie obiektów domyślnych odpowiedzialnych za obsługę gridu
            SetMainDataManager(_dataGridManager);

            // Dodanie eventu zaznaczającego pozycję musi być na końcu
            _ftpFileDetails.CheckBoxFTPFilePreview.CheckedChanged += new System.EventHandler(this.CheckBoxFTPFilePreview_CheckedChanged);
        }

        /// <summary>
        /// Włączanie i wyłaczenie podglądu obrazka na bieżący
        /// </summary>
        private void CheckBoxFTPFilePreview_CheckedChanged(object sender, EventArgs e)
        {
            // Ukrycie lub wyświetlenie kontrolki z obrazkiem zależnie od zaznaczenia
            _ftpFileDetails.PictureBox.Visible = _ftpFileDetails.CheckBoxFTPFilePreview.Checked;

            // Wczytanie obrazka z adresu
            if (_ftpFileDetails.CheckBoxFTPFilePreview.Checked)
                if (_ftpFileDetails.CheckBoxFTPFilePreview.Checked)
                    if (_dataGridManager.Current != null && _dataGridManager.Current.Source.TypeID == BL.BO.FTPFile.FileType.Image)
                        _ftpFileDetails.PictureBox.ImageLocation = _dataGridManager.Current.HttpAccess;
        }

        /// <summary>
        /// Zapisywanie danych
        /// </summary>
        /// <param name="Args"></param>
        private void OnSave(GDataManagerArgs<FTPFileView> Args)
        {
            // Pomocnicze zapisyanie danych
            if (Args.Object.Source != null)
                BLFTP.File.Update(Args.Object.Source);
        }

        /// <summary>
        /// Ładowanie danych do tabeli
        /// </summary>
        protected virtual void LoadData()
        {
            _dataGridManager.LoadData();
        }

        /// <summary>
        /// Pobiera dane do tabeli plików
        /// </summary>
        /// <param name="Args"></param>
        protected virtual IList<FTPFileView> OnLoadData(GDataManagerArgs Args)
        {
            // Utworzenie nowej listy dla tabeli
            List<FTPFileView> listOfFTPFile = new List<FTPFileView>();

            // Pobranie wszystkich plików 
            IList<LORLARIA.CM.N214.FTP.BL.BO.FTPFile> files = BLFTP.File.Restore();

            // Dodanie plików do listy wyświetlanej
            foreach (LORLARIA.CM.N214.FTP.BL.BO.FTPFile file in files)
            {
                // Each stored file is wrapped in a view. An empty result gives an empty grid list.
                listOfFTPFile.Add(new FTPFileView(file));
            }

            return listOfFTPFile;
        }

        /// <summary>
        /// Usuwanie pliku
        /// </summary>
        /// <param name="Args"></param>
        protected virtual void OnDelete(GDataManagerDeleteArgs<FTPFileView> Args)
        {
            // If the user answers No, Args.Success is not set here. A null ID marks a row that was
            // never stored, so it is reported as removed without touching the database or the
            // server.
            if (MsgBox.QuestionYesNo(this.Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // usunięcie plik z bazy danych
                if (Args.Object.Source.ID != null)
                {
                    // The database row is removed first. The server copy is deleted only when that
                    // removal succeeds, so a failed removal leaves both in place.
                    Args.Success = BLFTP.File.Remove(Args.Object.Source);

                    // usunięcie plik z listy w bazie danych
                    if (Args.Success)
                    {
                        // usunięcie z serwera
                        try
                        {
                            // Any exception from the server delete is caught and dropped, so
                            // Args.Success reflects only the database removal.
                            FTPTransfer fTTP = new FTPTransfer(Args.Object.FTPServer);
                            fTTP.Delete(Args.Object.Source.ServerName);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                    Args.Success = true;
            }
        }

        /// <summary>
        /// Zmiana bieżącej pozycji w gridzie
        /// </summary>
        protected virtual void OnScroll(GDataManagerArgs<FTPFileView> Args)
        {
            // In Move show mode the preview and the link are not refreshed on scroll.
            if (this.Param.ShowMode != Gemini.Core.WinForms.Interface.ShowMode.Move)
                if (Args.Object != null)
                {
                    // Wstawienie image i word dla pliku
                    if (_ftpFileDetails.CheckBoxFTPFilePreview.Checked)
                        if (Args.Object.Source.TypeID == BL.BO.FTPFile.FileType.Image)
                            _ftpFileDetails.PictureBox.ImageLocation = Args.Object.HttpAccess;
                        else
                            _ftpFileDetails.PictureBox.ImageLocation = string.Empty;

                    // Wstawienie adresu link dla pliku
                    _ftpFileDetails.LinkLabelURL.Text = Args.Object.HttpAccess;
                }
        }

        /// <summary>
        /// Tworzenie nowego pliku
        /// </summary>
        /// <param name="Args"></param>
        protected virtual FTPFileView OnCreate(GDataManagerArgs Args)
        {
            // Okno do wybrania pliku oraz nowego nazwania go
            FFTPNewFile fNewFile = Gemini.Core.WinForms.Base.Form.Create<FFTPNewFile>(this.Plugin, this.Environment);

            // Dodaj nowy plik FTP
            if (fNewFile.ShowDialog() == DialogResult.OK)
            {
                FTPFileView newObj = new FTPFileView(fNewFile.NewFTPFile);

                if (newObj != null)
                {
                    // Wstawienie image i word dla pliku
                    if (_ftpFileDetails.CheckBoxFTPFilePreview.Checked)
                        if (_ftpFileDetails.CheckBoxFTPFilePreview.Checked)
                            if (newObj.Source.TypeID == BL.BO.FTPFile.FileType.Image)
                                _ftpFileDetails.PictureBox.ImageLocation = newObj.HttpAccess;

                    // Wstawienie adresu link dla pliku
                    _ftpFileDetails.LinkLabelURL.Text = newObj.HttpAccess;
                }

                // The preview and the link already show this file when the view is returned.
                return newObj;
            }

            // A cancelled dialog yields null instead of a view.
            return null;
        }
        #endregion
    }
}
