/*
 * Shows all authors in a grid and edits the selected one in a details tab below it. DoStart calls
 * InitAll, which creates a BL.Author from the control's Environment and passes it to AuthorView.
 * InitAll then builds a GDataManager over the grid with four columns, hooks the load, save,
 * delete, create and scroll handlers, binds three text boxes, loads the data and registers the
 * manager as the main one. AuthorView wraps each BL.BO.Author: it trims the name and signature and
 * exposes a read-only user name and a user-link flag. DoOnClose unhooks the handlers and clears
 * the bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using Gemini.Core.WinForms.Controls;
using Gemini.Dictionary;
using static LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N004.Author.BL;
using static LORLARIA.FM.N004.Author.BL.Dictionary;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using Gemini.Core.BL;
using Gemini.Core.BL.BO;
using DevExpress.XtraEditors.Filtering;
using LORLARIA.FM.N004.Author.BL.BO;

namespace LORLARIA.FM.N004.Author.WinForms.Controls
{
    /// <summary>
    /// Kontrola przedstawiająca listę autorów z możliwością edycji
    /// </summary>
    public class Author : UserControl<Search>
    {
        /// <summary>
        /// Widok autora
        /// </summary>
        private class AuthorView : BaseView<BL.BO.Author, BL.Author>
        {
            /// <summary>
            /// Ustawia instancję obiektu BLAuthor dla klasy wykorzystującej wszystkie instancje
            /// </summary>
            /// <param name="BLAuthor">Instancja obiektu BLAuthor</param>
            public static void Init(BL.Author BLAuthor)
            {
                // The field is static, so one BL.Author serves every AuthorView; each Author
                // control's InitAll replaces it, and all views use whichever instance was set
                // last. It must be set before UserName or IsUserRelated is read.
                _blAuthor = BLAuthor;
            }

            /// <summary>
            /// Instancja obiektu BLAuthor dla klasy wykorzystywana we wszystkich instancjach
            /// </summary>
            private static BL.Author _blAuthor;
            /// <summary>
            /// Zmienna pamięcita informacji czy autor jest związany z jakimś użytkownika
            /// </summary>
            private bool? _isUserRelated = null;

            /// <summary>
            /// Konstruktor
            /// </summary>
            /// <param name="Author">Istniejący autor</param>
            public AuthorView(BL.BO.Author Author) : base(Author) { }

            /// <summary>
            /// Read-only column value taken from the source's Extension; with no setter, the grid
            /// cannot write it back.
            /// </summary>
            public DateTime? CreateDate { get { return Source.Extension.CreateDate; } }

            /// <summary>
            /// Właściwość autora
            /// </summary>
            public string Name
            {
                get { return this.Source.Name; }
                // Trims on set and keeps null as null, e.g. "  abc " becomes "abc"; unlike
                // Signature, a blank name becomes "" rather than null.
                set { this.Source.Name = value != null ? value.Trim() : null; }
            }
            /// <summary>
            /// Normalised on set: trimmed, and blank or whitespace-only input is stored as null,
            /// e.g. "   " gives null and " ab " gives "ab".
            /// </summary>
            public string Signature
            {
                get { return this.Source.Signature; }
                set
                {
                    if (value != null)
                    {
                        this.Source.Signature = value.Trim();
                        if (String.IsNullOrEmpty(this.Source.Signature))
                            this.Source.Signature = null;
                    }
                    else
                    {
                        this.Source.Signature = null;
                    }
                }
            }
            /// <summary>
            /// Asked of the business layer on every read, not cached, through the shared static
            /// instance.
            /// </summary>
            public string UserName { get { return _blAuthor.RestoreUserName(this.Source); } }
            /// <summary>
            /// Cached per view on first read, so OnScroll and OnDelete reuse one lookup; later
            /// changes are not seen until OnLoadData creates new views.
            /// </summary>
            public bool IsUserRelated
            {
                get
                {
                    //czy autor jest związany użytkownikiem
                    if (_isUserRelated == null)
                        _isUserRelated = _blAuthor.IsUserRelated(this.Source);
                    return _isUserRelated.Value;
                }
            }

            /// <summary>
            /// UserName is derived and shown read-only, so it is never reported as required; every
            /// other property defers to the base rule.
            /// </summary>
            public override bool GetPropetyRequired(string PropertyName)
            {
                if (PropertyName == "UserName")
                    return false;

                return base.GetPropetyRequired(PropertyName);
            }

            /// <summary>
            /// Writes to UserName are dropped, because the property has no setter; all other values
            /// go to the base implementation.
            /// </summary>
            public override void SetObjectPropertyValue(string PropertyName, object Value)
            {
                if (PropertyName == "UserName")
                    return;

                base.SetObjectPropertyValue(PropertyName, Value);
            }
        }

        /// <summary>
        /// Manager danych autorów
        /// </summary>
        GDataManager<AuthorView, Search> _dataGridBinder;
        /// <summary>
        /// Instancja obiektu BLAuthor dla kontrolki
        /// </summary>
        BL.Author _blAuthor;

        /// <summary>
        /// Zmienna wymagana przez komponenty, jeżeli dostępne
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tabela z danymi autorów
        /// </summary>
        private GDataGridView _dataGridView;
        /// <summary>
        /// Layout and detail controls created by InitializeComponent; InitAll binds the name,
        /// signature and user boxes, each with its label.
        /// </summary>
        private GTableLayoutPanel _gtlpAuthorList;
        private GTabControl _gtcAuthorDetails;
        private DevExpress.XtraTab.XtraTabPage _tpAuthorInformation;
        private GTableLayoutPanel _gtlpAuthorInformation;
        private GPictureBox _gPictureBox;
        private GLabel _lblAuthorName;
        private GLabel _lblSignature;
        private GLabel _lblAuthorUser;
        private GTextBox _gtbName;
        private GTextBox _gtbSignature;
        private GTextBox _gtbUser;

        /// <summary>
        /// Konstruktor domyślny kontrolki wczytywany przez serializer WinForm
        /// </summary>
        public Author()
        {
            // Only builds the controls; the data wiring waits for DoStart.
            InitializeComponent();
        }
        /// <summary>
        /// Metoda wywoływana podczas uruchamiania kontrolki
        /// </summary>
        protected override void DoStart()
        {
            base.DoStart();
            // Runs after the base start; InitAll reads this.Environment.
            InitAll();
        }
        /// <summary>
        /// Metoda dostarcza zachowanie podczas zamykania kontrolki
        /// </summary>
        protected override void DoOnClose()
        {
            base.DoOnClose();
            // Null when the control closes without having started.
            if (_dataGridBinder != null)
            {
                // Removes the same five handlers InitAll attached, so the manager no longer calls
                // back into the closed control.
                _dataGridBinder.OnScroll -= OnScroll;
                _dataGridBinder.OnLoadData -= OnLoadData;
                _dataGridBinder.OnSave -= OnSave;
                _dataGridBinder.OnDelete -= OnDelete;
                _dataGridBinder.OnCreate -= OnCreate;
                _dataGridBinder.Bindings.Clear();
            }
            
        }
        /// <summary>
        /// Metoda inicjalizuje wstępne parametry obiektów wewnętrznych kontrolki
        /// </summary>
        private void InitAll()
        {
            _blAuthor = new BL.Author(this.Environment);
            // Must come before LoadData, because OnScroll reads IsUserRelated, which uses the
            // static instance.
            AuthorView.Init(_blAuthor);

            _dataGridBinder = new GDataManager<AuthorView, Search>(this._dataGridView);
            // Column names must match AuthorView property names; the captions below follow the
            // same order: ID, Name, Signature, CreateDate.
            _dataGridBinder.InitColumns(new string[] { "ID", "Name", "Signature", "CreateDate"});
            _dataGridBinder.ColumnCaptions = new string[] { Gemini.Dictionary.Text.Grid.ID.Value, Gemini.Dictionary.Text.Grid.Name.Value, LORLARIA.FM.N004.Author.BL.Dictionary.Text.Grid.Signature.Value, Gemini.Dictionary.Text.Grid.CreateDate.Value };
            // All handlers are attached before LoadData, so the first load already goes through
            // OnLoadData.
            _dataGridBinder.OnScroll += OnScroll;
            _dataGridBinder.OnLoadData += OnLoadData;
            _dataGridBinder.OnSave += OnSave;
            _dataGridBinder.OnDelete += OnDelete;
            _dataGridBinder.OnCreate += OnCreate;
            // Each binding ties an editor to an AuthorView property and a label; the UserName box
            // is read-only and its writes are ignored by SetObjectPropertyValue.
            _dataGridBinder.Bindings.Add(_gtbName, "Name", _lblAuthorName);
            _dataGridBinder.Bindings.Add(this._gtbSignature, "Signature", this._lblSignature);
            _dataGridBinder.Bindings.Add(this._gtbUser, "UserName", this._lblAuthorUser);

            // Loads only after handlers and bindings are in place.
            this._dataGridBinder.LoadData();

            this.SetMainDataManager(_dataGridBinder);
        }

        /// <summary>
        /// Metoda ładuje wszystkich autorów z bazy danych
        /// </summary>
        /// <param name="Args">Argumentu zdarzenia</param>
        /// <returns>Wszyscy autorzy</returns>
        private IList<AuthorView> OnLoadData(GDataManagerArgs Args)
        {
            List<AuthorView> authors = new List<AuthorView>();
            // Every author returned is wrapped in a new view, so the cached user-link flag starts
            // empty on each load; an empty result gives an empty list.
            var Bauthors = _blAuthor.Restore();

            foreach (BL.BO.Author Bauthor in Bauthors)
            {
                authors.Add(new AuthorView(Bauthor));
            }

            return authors;
        }
        /// <summary>
        /// Metoda obsługuje zapis zaktualizowanego autora
        /// </summary>
        /// <param name="Args">Wskazówki autora</param>
        private void OnSave(GDataManagerArgs<AuthorView> Args)
        {
            // If the row or its source is null, nothing is saved.
            if (Args.Object != null)
            {
                // Nothing is saved without a source author.
                if (Args.Object.Source == null) return;
                // Authors that already have an ID go to Update; a new one, with a null ID, to
                // Create.
                if (Args.Object.Source.ID != null)
                    _blAuthor.Update(Args.Object.Source);
                else
                    _blAuthor.Create(Args.Object.Source);
            }
        }
        /// <summary>
        /// Metoda obsługuje wyświetlanie szczegółów dla aktualnie wybranego wiersza w tabeli autorów
        /// </summary>
        /// <param name="Args">Wskazówki wiersza tabeli</param>
        private void OnScroll(GDataManagerArgs<AuthorView> Args)
        {
            // The user box and its label are shown or hidden together; a null row leaves them as
            // they were.
            if (Args.Object != null)
            {
                //wyświetla lub ukrywa przypisane konto użytkownika
                if (Args.Object.IsUserRelated)
                {
                    _gtbUser.Visible = true;
                    _lblAuthorUser.Visible = true;
                }
                else
                {
                    _gtbUser.Visible = false;
                    _lblAuthorUser.Visible = false;
                }
            }
        }
        /// <summary>
        /// Metoda usuwa zaznaczony obiekt z bazy danych
        /// </summary>
        /// <param name="Args">Wskazówki obiektu do usunięcia</param>
        private void OnDelete(GDataManagerDeleteArgs<AuthorView> Args)
        {
            //wczytaj pytanie przed usunięciem
            if (MsgBox.QuestionYesNo(this.Environment, Gemini.Dictionary.Text.QuestionRemoveData))
            {
                // If the user answers No, Args.Success is left unset. A row with no ID is not in
                // the database yet, so it is only marked successful and dropped from the list.
                if (Args.Object.ID != null)
                {
                    //usuń jeżeli nie jest przypisany do użytkownika
                    if (!Args.Object.IsUserRelated)
                    {
                        // The result of Remove becomes the outcome reported to the manager.
                        Args.Success = this._blAuthor.Remove(Args.Object.Source);

                        // informacja o błędzie podczas usuwania
                        if (!Args.Success)
                        {
                            MsgBox.Information(this.Environment, Gemini.Dictionary.Text.WarningRemoveDataFailed);
                            //wyjscie z metody zwalnia zdarzenie na controllerze
                            return;
                        }
                    }
                    else
                    {
                        // Authors linked to a user are not removed; the same message as a failed
                        // removal is shown and Success is not set here.
                        MsgBox.Information(this.Environment, Gemini.Dictionary.Text.WarningRemoveDataFailed);
                        //wyjscie z metody zwalnia zdarzenie na controllerze
                        return;
                    }
                }
                else
                    Args.Success = true;
            }
                
        }
        /// <summary>
        /// Metoda tworzy nowy wiersz autora do obiektu zarządzającego
        /// </summary>
        /// <param name="Args">Argumenty zdarzenia</param>
        /// <returns>Nowy widok autora</returns>
        private AuthorView OnCreate(GDataManagerArgs Args)
        {
            // Wraps a fresh author from the business layer; OnSave later chooses Create while its
            // ID is null.
            return new AuthorView(_blAuthor.New());
        }

        /// <summary>
        /// Używane zasoby czyszczące.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać usunięte; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds the controls created in InitializeComponent, then
            // the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta Składników

        /// <summary>
        /// Designer layout: the outer table has an auto-sized empty first row, the grid filling the
        /// second row and a 170-pixel details tab in the third. Inside the tab, the picture spans
        /// four rows in the first column, the labels sit in the second column and the text boxes in
        /// the third. The user box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._dataGridView = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this._gtlpAuthorList = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gtcAuthorDetails = new Gemini.Core.WinForms.Controls.GTabControl(this.components);
            this._tpAuthorInformation = new DevExpress.XtraTab.XtraTabPage();
            this._gtlpAuthorInformation = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gPictureBox = new Gemini.Core.WinForms.Controls.GPictureBox(this.components);
            this._lblAuthorName = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._lblSignature = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._lblAuthorUser = new Gemini.Core.WinForms.Controls.GLabel(this.components);
            this._gtbName = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gtbSignature = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            this._gtbUser = new Gemini.Core.WinForms.Controls.GTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
            this._gtlpAuthorList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gtcAuthorDetails)).BeginInit();
            this._gtcAuthorDetails.SuspendLayout();
            this._tpAuthorInformation.SuspendLayout();
            this._gtlpAuthorInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gtbName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gtbSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gtbUser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _dataGridView
            // 
            this._dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGridView.Location = new System.Drawing.Point(0, 0);
            this._dataGridView.Margin = new System.Windows.Forms.Padding(0);
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.Size = new System.Drawing.Size(925, 485);
            this._dataGridView.TabIndex = 5;
            // 
            // _gtlpAuthorList
            // 
            this._gtlpAuthorList.ColumnCount = 1;
            this._gtlpAuthorList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gtlpAuthorList.Controls.Add(this._dataGridView, 0, 1);
            this._gtlpAuthorList.Controls.Add(this._gtcAuthorDetails, 0, 2);
            this._gtlpAuthorList.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gtlpAuthorList.Location = new System.Drawing.Point(0, 0);
            this._gtlpAuthorList.Name = "_gtlpAuthorList";
            this._gtlpAuthorList.RowCount = 3;
            this._gtlpAuthorList.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gtlpAuthorList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gtlpAuthorList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this._gtlpAuthorList.Size = new System.Drawing.Size(925, 655);
            this._gtlpAuthorList.TabIndex = 6;
            // 
            // _gtcAuthorDetails
            // 
            this._gtcAuthorDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gtcAuthorDetails.Location = new System.Drawing.Point(3, 488);
            this._gtcAuthorDetails.Name = "_gtcAuthorDetails";
            this._gtcAuthorDetails.SelectedTabPage = this._tpAuthorInformation;
            this._gtcAuthorDetails.Size = new System.Drawing.Size(919, 164);
            this._gtcAuthorDetails.TabIndex = 6;
            this._gtcAuthorDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this._tpAuthorInformation});
            // 
            // _tpAuthorInformation
            // 
            this._tpAuthorInformation.Controls.Add(this._gtlpAuthorInformation);
            this._tpAuthorInformation.Name = "_tpAuthorInformation";
            this._tpAuthorInformation.Size = new System.Drawing.Size(913, 138);
            this._tpAuthorInformation.Text = "Informacje o autorze";
            // 
            // _gtlpAuthorInformation
            // 
            this._gtlpAuthorInformation.BackColor = System.Drawing.Color.Transparent;
            this._gtlpAuthorInformation.ColumnCount = 5;
            this._gtlpAuthorInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this._gtlpAuthorInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this._gtlpAuthorInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this._gtlpAuthorInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gtlpAuthorInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gtlpAuthorInformation.Controls.Add(this._gPictureBox, 0, 0);
            this._gtlpAuthorInformation.Controls.Add(this._lblAuthorName, 1, 0);
            this._gtlpAuthorInformation.Controls.Add(this._lblSignature, 1, 1);
            this._gtlpAuthorInformation.Controls.Add(this._lblAuthorUser, 1, 2);
            this._gtlpAuthorInformation.Controls.Add(this._gtbName, 2, 0);
            this._gtlpAuthorInformation.Controls.Add(this._gtbSignature, 2, 1);
            this._gtlpAuthorInformation.Controls.Add(this._gtbUser, 2, 2);
            this._gtlpAuthorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gtlpAuthorInformation.Location = new System.Drawing.Point(0, 0);
            this._gtlpAuthorInformation.Margin = new System.Windows.Forms.Padding(5);
            this._gtlpAuthorInformation.Name = "_gtlpAuthorInformation";
            this._gtlpAuthorInformation.RowCount = 4;
            this._gtlpAuthorInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this._gtlpAuthorInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this._gtlpAuthorInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this._gtlpAuthorInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gtlpAuthorInformation.Size = new System.Drawing.Size(913, 138);
            this._gtlpAuthorInformation.TabIndex = 0;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = global::LORLARIA.FM.Images.Author_128x128;
            this._gPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._gPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gPictureBox.Location = new System.Drawing.Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gtlpAuthorInformation.SetRowSpan(this._gPictureBox, 4);
            this._gPictureBox.Size = new System.Drawing.Size(124, 132);
            this._gPictureBox.TabIndex = 0;
            this._gPictureBox.TabStop = false;
            // 
            // _lblAuthorName
            // 
            this._lblAuthorName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblAuthorName.Location = new System.Drawing.Point(296, 11);
            this._lblAuthorName.Name = "_lblAuthorName";
            this._lblAuthorName.Size = new System.Drawing.Size(31, 13);
            this._lblAuthorName.TabIndex = 1;
            this._lblAuthorName.Text = "Autor:";
            // 
            // _lblSignature
            // 
            this._lblSignature.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblSignature.Location = new System.Drawing.Point(292, 46);
            this._lblSignature.Name = "_lblSignature";
            this._lblSignature.Size = new System.Drawing.Size(35, 13);
            this._lblSignature.TabIndex = 2;
            this._lblSignature.Text = "Podpis:";
            // 
            // _lblAuthorUser
            // 
            this._lblAuthorUser.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._lblAuthorUser.Location = new System.Drawing.Point(214, 81);
            this._lblAuthorUser.Name = "_lblAuthorUser";
            this._lblAuthorUser.Size = new System.Drawing.Size(113, 13);
            this._lblAuthorUser.TabIndex = 3;
            this._lblAuthorUser.Text = "Skojarzony użytkownik:";
            // 
            // _gtbName
            // 
            this._gtbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gtbName.EditValue = "";
            this._gtbName.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Any;
            this._gtbName.Integer = null;
            this._gtbName.Location = new System.Drawing.Point(333, 6);
            this._gtbName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this._gtbName.Name = "_gtbName";
            this._gtbName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gtbName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gtbName.Properties.Appearance.Options.UseBackColor = true;
            this._gtbName.Properties.Appearance.Options.UseFont = true;
            this._gtbName.Properties.Appearance.Options.UseForeColor = true;
            this._gtbName.Size = new System.Drawing.Size(244, 20);
            this._gtbName.TabIndex = 4;
            // 
            // _gtbSignature
            // 
            this._gtbSignature.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gtbSignature.EditValue = "";
            this._gtbSignature.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Any;
            this._gtbSignature.Integer = null;
            this._gtbSignature.Location = new System.Drawing.Point(333, 41);
            this._gtbSignature.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this._gtbSignature.Name = "_gtbSignature";
            this._gtbSignature.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gtbSignature.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gtbSignature.Properties.Appearance.Options.UseBackColor = true;
            this._gtbSignature.Properties.Appearance.Options.UseFont = true;
            this._gtbSignature.Properties.Appearance.Options.UseForeColor = true;
            this._gtbSignature.Size = new System.Drawing.Size(244, 20);
            this._gtbSignature.TabIndex = 5;
            // 
            // _gtbUser
            // 
            this._gtbUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gtbUser.EditValue = "";
            this._gtbUser.InputTypeMode = Gemini.Core.WinForms.Controls.GTextBox.InputType.Any;
            this._gtbUser.Integer = null;
            this._gtbUser.Location = new System.Drawing.Point(333, 76);
            this._gtbUser.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this._gtbUser.Name = "_gtbUser";
            this._gtbUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this._gtbUser.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this._gtbUser.Properties.Appearance.Options.UseBackColor = true;
            this._gtbUser.Properties.Appearance.Options.UseFont = true;
            this._gtbUser.Properties.Appearance.Options.UseForeColor = true;
            this._gtbUser.Properties.ReadOnly = true;
            this._gtbUser.Size = new System.Drawing.Size(244, 20);
            this._gtbUser.TabIndex = 6;
            // 
            // Author
            // 
            this.Controls.Add(this._gtlpAuthorList);
            this.Name = "Author";
            this.Size = new System.Drawing.Size(925, 655);
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
            this._gtlpAuthorList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gtcAuthorDetails)).EndInit();
            this._gtcAuthorDetails.ResumeLayout(false);
            this._tpAuthorInformation.ResumeLayout(false);
            this._gtlpAuthorInformation.ResumeLayout(false);
            this._gtlpAuthorInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gtbName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gtbSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gtbUser.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
