/*
 * Edits an exercise avatar's image and text on a tab, working through the details control's
 * DataManager and its current record. OnInitialize wires the FTP file picker and the picture box's
 * async load event, binds the memo and both combo boxes to fields of the current record, and fills
 * the combos from enums. DoRestore hands the stored image ID to the picker and starts an async
 * load of the stored URL. DoSave writes the picker's ID and URL back to the record, or clears both
 * when no file is set. The preview is hidden while a load runs and is made visible only in
 * ImageLoadCompleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Controls.Interface;

using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.ZB.N1200.ELearning.WinForms.ExerciseAvatar
{
    public partial class UCTabExerciseAvatarDetails : TabPageContainerControl
    {
        /// <summary>
        /// public constructor
        /// </summary>
        public UCTabExerciseAvatarDetails()
        {
            // The child controls are created here, before the constructor or OnInitialize refers
            // to them.
            InitializeComponent();

            base.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// user control with details
        /// </summary>
        protected UCExerciseAvatarDetails UCDetails { get { return (UCExerciseAvatarDetails)base.UCBODetails; } }

        /// <summary>
        /// start user control initialization
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // initialize image control
            this._gftpControlImage.Initialize(this.UCDetails.Environment, this.UCDetails.Plugin, true);
            this._gftpControlImage.FileFilter = Gemini.Dictionary.FileFilters.Picture;
            // ImageChanged reloads the preview as soon as the picker's file changes, without
            // waiting for DoSave.
            this._gftpControlImage.OnFileChanged += new CM.N214.FTP.WinForms.GFTPControl.FileChangedEventHandler(ImageChanged);

            // add load completed event
            this._gPictureBox.LoadCompleted += new AsyncCompletedEventHandler(ImageLoadCompleted);

            // initialize data binds
            this.UCDetails.DataManager.Bindings.Add(this._gMemoEditText, "Text", this._gLabelText);
            // Each binding pairs an editor with a field of the current record and with the label
            // given as the third argument.
            this.UCDetails.DataManager.Bindings.Add(this._gComboBoxExerciseType, "ExerciseTypeID", this._gLabelExerciseType);
            this.UCDetails.DataManager.Bindings.Add(this._gComboBoxExerciseEvent, "ExerciseEventID", this._gLabelExerciseEvent);
            this._gComboBoxExerciseType.SetDataSourceEnum<GM.N610.ELearning.BL.Dictionary.Exercise.Types>(GM.N610.ELearning.BL.Dictionary.Text.ExerciseType);
            this._gComboBoxExerciseEvent.SetDataSourceEnum<GM.N610.ELearning.BL.Dictionary.Exercise.EventType>(GM.N610.ELearning.BL.Dictionary.Text.ExerciseEvent);
        }

        /// <summary>
        /// restore data
        /// </summary>
        public override void DoRestore()
        {
            // set image file id
            this._gftpControlImage.ID = this.UCDetails.DataManager.Current.ImageFileID;
            // With no stored URL the preview stays hidden, though the picker has already been
            // given the ID above.
            if (!string.IsNullOrEmpty(this.UCDetails.DataManager.Current.ImageFileURL))
            {
                // set file url
                this._gPictureBox.Visible = false;
                // The preview stays hidden until ImageLoadCompleted sets it visible.
                this._gPictureBox.LoadAsync(this.UCDetails.DataManager.Current.ImageFileURL);
            }
            else this._gPictureBox.Visible = false;
        }

        /// <summary>
        /// save data
        /// </summary>
        public override bool DoSave()
        {
            // check if current exist
            if (this.UCDetails.DataManager.Current != null)
            {
                // is any file set
                if (this._gftpControlImage.IsFileExist)
                {
                    // The ID and URL are both taken from the picker, so the record keeps a
                    // matching pair.
                    this.UCDetails.DataManager.Current.ImageFileID = this._gftpControlImage.ID;
                    this.UCDetails.DataManager.Current.ImageFileURL = this._gftpControlImage.URL;
                }
                else
                {
                    // When the picker holds no file, both fields are cleared, so the record keeps
                    // no image.
                    this.UCDetails.DataManager.Current.ImageFileID = null;
                    this.UCDetails.DataManager.Current.ImageFileURL = null;
                }
            }

            // Returns true in every case, even when there is no current record.
            return true;
        }

        /// <summary>
        /// image load complete
        /// </summary>
        private void ImageLoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The handler acts only when the sender is a GPictureBox and ignores any other sender.
            GPictureBox picture = sender as GPictureBox;
            if (picture != null)
            {
                // set picture visibility
                picture.Visible = true;
            }
        }

        /// <summary>
        /// image was changed
        /// </summary>
        private void ImageChanged()
        {
            // is file exist
            if (this._gftpControlImage.IsFileExist)
            {
                // load web picture box
                this._gPictureBox.Visible = false;
                // Uses the picker's URL instead of the stored one, with the same hide-until-loaded
                // pattern as DoRestore.
                this._gPictureBox.LoadAsync(this._gftpControlImage.URL);
            }
            else this._gPictureBox.Visible = false;
        }
    }
}
