/*
 * Shows and edits a competence's name, abbreviation, active flag and image on one tab of the
 * details control. OnInitialize binds the three editors to fields of the data manager's current
 * record and wires the image picker to the preview box. DoRestore passes the record's image ID to
 * the picker and loads the stored URL into the preview, and DoSave writes the picker's file back
 * to the record. The preview is hidden while an image loads and made visible again only in the
 * load-completed handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;
using Gemini.Core.WinForms.Base;
using LORLARIA.CM.N214.FTP.BL.BO;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.Competence {
	/// <summary>
	/// Podstawowe dane kompetencji
	/// </summary>
	public partial class UCTabCompetenceDetails : FM.N000.Base.WinForms.Controls.TabPageContainerControl {
		public UCTabCompetenceDetails() {
			this.InitializeComponent();
			this.Dock = System.Windows.Forms.DockStyle.Fill;
		}

        protected UCCompetenceDetails UCDetails {
            get {
                // Assumes the owning details control is a UCCompetenceDetails; any other type
                // makes this cast throw.
                return (UCCompetenceDetails)base.UCBODetails;
            }
        }

        protected override void OnInitialize() {
            base.OnInitialize();
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxName, "Name", this._gLabelName);
            this.UCDetails.DataManager.Bindings.Add(this._gTextBoxAbbreviation, "Abbreviation", this._gLabelAbbreviation);
            this.UCDetails.DataManager.Bindings.Add(this._gCheckBoxIsActive, "IsActive");

            // Image
            this._gftpControlImage.Initialize(this.UCDetails.Environment, this.UCDetails.Plugin, true);
            this._gftpControlImage.FileFilter = Gemini.Dictionary.FileFilters.Picture;
            // A file picked or removed in the picker refreshes the preview through ImageChanged.
            this._gftpControlImage.OnFileChanged += ImageChanged;
            this._gPictureBox.LoadCompleted += ImageLoadCompleted;
        }

        private void ImageChanged() {
            if (this._gftpControlImage.IsFileExist)
            {
                // The box is hidden before the asynchronous load starts and shown by
                // ImageLoadCompleted.
                this._gPictureBox.Visible = false;
                this._gPictureBox.LoadAsync(this._gftpControlImage.URL);
            }
            else
                this._gPictureBox.Visible = false;
        }

        private void ImageLoadCompleted(object sender, AsyncCompletedEventArgs e) {
            this._gPictureBox.Visible = true;
        }

        public override void DoRestore() {
            if (this.UCDetails.DataManager.Current != null) {
                this._gftpControlImage.ID = this.UCDetails.DataManager.Current.ImageFileID;

                // An empty or null URL leaves the preview hidden instead of trying to load
                // nothing.
                if (!string.IsNullOrEmpty(this.UCDetails.DataManager.Current.ImageFileURL)) {
                    this._gPictureBox.Visible = false;
                    this._gPictureBox.LoadAsync(this.UCDetails.DataManager.Current.ImageFileURL);
                }
                else
                    this._gPictureBox.Visible = false;
            }
        }

        public override bool DoSave() {
            if (this.UCDetails.DataManager.Current != null) {
                // When the picker holds no file, both image fields are set to null, so removing
                // the image clears it from the record. The method returns true in every case.
                if (this._gftpControlImage.IsFileExist) {
                    this.UCDetails.DataManager.Current.ImageFileID = this._gftpControlImage.ID;
                    this.UCDetails.DataManager.Current.ImageFileURL = this._gftpControlImage.URL;
                }
                else {
                    this.UCDetails.DataManager.Current.ImageFileID = null;
                    this.UCDetails.DataManager.Current.ImageFileURL = null;
                }
            }
            return true;
        }
    }
}
