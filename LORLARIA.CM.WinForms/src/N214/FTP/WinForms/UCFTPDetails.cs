using System;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using Gemini.Core.WinForms.Interface;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using LORLARIA.CM.N214.FTP.BL;
using LORLARIA.CM.N214.FTP.BL.BO;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms.Classes;

namespace LORLARIA.CM.N214.FTP.WinForms
{
    /// <summary> 
    /// Kontrolka pozwalająca na wyświetlanie szczegółów obiektu.
    /// </summary>
    public class UCFTPDetails : UCBODetails<LORLARIA.CM.N214.FTP.BL.BO.FTPServer, Search>
    {
        #region Zmienne lokalne...

        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zmienna dekoratora do komunikacji z modułem biznesowym dla procesu.
        /// </summary>
        private LORLARIA.CM.N214.FTP.BL.FTP _blFTP = null;
        #endregion

        #region Metody obsługi zmiennych lokalnych...

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null unless the designer
            // adds parts.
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
            this.SuspendLayout();
            // 
            // UCFTPDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCFTPDetails";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region Właściwości...

        /// <summary>
        /// <para>Region kontrolki zakładki do wyświetlania szczegółów</para>
        /// <para>serwera FTP.</para>
        /// </summary>
        public UCTabFTPServerDetails TabFTPServerDetails
        {
            get
            {
                // Created once and reused, so the constructor, Initialize and the bindings all
                // work on the same tab instance.
                if (_tabFTPServerDetails == null)
                {
                    _tabFTPServerDetails = new UCTabFTPServerDetails();
                }

                return _tabFTPServerDetails;
            }
        }
        //FIELD FOR PROPERTY
        UCTabFTPServerDetails _tabFTPServerDetails = null;

        /// <summary>
        /// Właściwość dekoratora biznesowego dla serwera FTP.
        /// </summary>
        protected LORLARIA.CM.N214.FTP.BL.FTP BLFTP
        {
            // Created on first use and then reused. It keeps the Environment it was built with and
            // does not follow later changes.
            get { return _blFTP ?? (_blFTP = new LORLARIA.CM.N214.FTP.BL.FTP(Environment)); }
        }

        #endregion

        #region Konstruktory...

        /// <summary>
        /// Domyślny konstruktor;
        /// Tworzy nową instancję obiektu <see cref="UCFTPDetails"/>.
        /// </summary>
        public UCFTPDetails()
        {
            InitializeComponent();

            // The tab getter creates the server settings tab on first access, so this call builds
            // it. It takes index 0 and the system information tab takes index 1.
            AddControlAtTab(0, TabFTPServerDetails, "Ustawienia serwera");
            AddControlAtTab(1, this.TabSystemInformation, "Informacje systemowe");

            this.MinimumHorizontalSize = 400;
            this.MinimumVerticalSize = 190;
        }
        #endregion

        #region Metody implementujące interfejs IUCDetails<T,S>...

        /// <summary>
        /// Ta metoda jest odpowiedzialna za wykonanie procesu operacji Inicjalizacji kontrolki.
        /// </summary>
        /// <param name="ParentPlugIn">Rodzic wtyczki.</param>
        /// <param name="ParentEnvironment">Skrócona nazwa systemu lub modułu odpowiedzialna za uruchomienie Podsystemu.</param>
        public override void Initialize(IPlugIn ParentPlugIn, Gemini.Core.WinForms.Interface.IEnvironment ParentEnvironment)
        {
            #region Metody i właściwości odziedziczone po klasie nadrzędnej...

            base.Initialize(ParentPlugIn, ParentEnvironment);
            #endregion

            #region Inicjalizacja zakładek...
            // The tabs are given this.Environment and Plugin, so they are initialised only after
            // base.Initialize has received the parent environment.
            TabFTPServerDetails.Initialize(this, this.Environment, Plugin);
            this.TabSystemInformation.Initialize(this, this.Environment, Plugin);
            #endregion

            #region Called methods and properties from UCFTPDetails...
            #region Binding data manager...
            
            // Each binding links a text box to an FTPServer property by name string, with its
            // label. Renaming a property does not break the build but stops that field from
            // binding.
            DataManager.Bindings.Add(TabFTPServerDetails.TextBoxFTPServerName, "Name", TabFTPServerDetails.LabelFTPServerName);
            DataManager.Bindings.Add(TabFTPServerDetails.TextBoxFTPServerAddress, "Address", TabFTPServerDetails.LabelFTPServerAddress);
            DataManager.Bindings.Add(TabFTPServerDetails.TextBoxFTPServerHTTPAccess, "HttpAccess", TabFTPServerDetails.LabelFTPServerHTTPAccess);
            DataManager.Bindings.Add(TabFTPServerDetails.TextBoxFTPServerPassword, "Password", TabFTPServerDetails.LabelFTPServerPassword);
            DataManager.Bindings.Add(TabFTPServerDetails.TextBoxFTPServerPath, "Path", TabFTPServerDetails.LabelFTPServerPath);
            DataManager.Bindings.Add(TabFTPServerDetails.TextBoxFTPServerPort, "Port", TabFTPServerDetails.LabelFTPServerPort);
            DataManager.Bindings.Add(TabFTPServerDetails.TextBoxFTPServerUsername, "Username", TabFTPServerDetails.LabelFTPServerUserName);
            #endregion
            #endregion
        }

        #region Metody zapisu, usunięcia, odtworzenia z bazy danych obiektu modułu biznesowego...

        /// <summary>
        /// Metoda wykonująca usunięcie aktualnej instancji obiektu modułu biznesowego z bazy danych.
        /// </summary>
        /// <returns><see cref="MethodResult"/> - informacja czy operacja przebiegła pomyślnie.</returns>
        protected override Gemini.Core.BL.Base.MethodResult DoRemove()
        {
            // Removes whatever object the data manager currently holds. The business layer's
            // result is passed back unchanged.
            return this.BLFTP.Server.Remove(this.DataManager.Current);
        }

        /// <summary>
        /// Metoda wykonująca zapis aktualnej instancji obiektu modułu biznesowego do bazy danych.
        /// </summary>
        /// <returns><see cref="MethodResult"/> - informacja czy operacja przebiegła pomyślnie.</returns>
        protected override Gemini.Core.BL.Base.MethodResult DoSave()
        {
            // Saves the object the data manager currently holds, including edits made through the
            // bound fields.
            return this.BLFTP.Server.Save(this.DataManager.Current);
        }

        /// <summary>
        /// Metoda wykonująca odtworzenie obiektu modułu biznesowego z bazy danych w aktualnej instancji.
        /// </summary>
        /// <param name="ID"><para>Unikalny numer identyfikujący obiekt modułu</para> <para>biznesowego w bazie danych.</para></param>
        /// <returns><see cref="Boolean"/> - informacja czy udało odtworzyć się obiekt modułu biznesowego w bazie danych w aktualnej instancji.</returns>
        protected override bool DoRestore(long? ID)
        {
            var Result = false;
            var blObj = this.BLFTP.Server.Restore(ID);

            // A null result means nothing was restored. The data manager keeps its current data
            // and false is returned.
            if (blObj != null)
            {
                Result = true;
                // No parent object or search parameters are given; only the restored server is
                // loaded.
                this.DataManager.LoadData(null, (IParamSearch)null, blObj);
            }
            
            return Result;
        }
        #endregion
        #endregion
    }
}
