/*
 * Fits a single row of three 16x16 image buttons and a status label to the lookups UCFTPClient
 * overrides expect. GetButton maps each ButtonType to a button, and GetButtonType maps a button
 * back to its type. All three buttons share one ButtonClick handler. Status is shown as an icon
 * only, since GetStatusLabel gives no text.
 */
using System;
using Gemini.Core.WinForms.Controls;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control
{
    /// <summary>
    /// A user control for FTPClient.
    /// </summary>
    public partial class UCButtons16x16 : UCFTPClient
    {
        public UCButtons16x16()
        {
            InitializeComponent();

            // One shared handler for all three buttons; GetButtonType is what tells them apart.
            _btnAdd.Click += ButtonClick;
            _btnShow.Click += ButtonClick;
            _btnRemove.Click += ButtonClick;
        }

        protected override void OnSetPlugin()
        {
            base.OnSetPlugin();
            // Tagged after the base call so the status label is skipped by translation.
            _lblStatus.Tag = Environment.WinFormsTranslator.TAG_SKIP_TRANSLATION;
        }

        /// <summary>
        /// Gets a <see cref="GButton"/> based on the <see cref="Common.ButtonType"/>.
        /// </summary>
        protected override GButton GetButton(Common.ButtonType Button)
        {
            switch (Button)
            {
                case Common.ButtonType.AddFile: return _btnAdd;
                case Common.ButtonType.ShowFile: return _btnShow;
                case Common.ButtonType.DeleteFile: return _btnRemove;
            }
            // Any other button type falls through to the base lookup.
            return base.GetButton(Button);
        }

        /// <summary>
        /// Gets the <see cref="Common.ButtonType"/> based on the specified <see cref="GButton"/>.
        /// </summary>
        protected override Common.ButtonType GetButtonType(GButton Button)
        {
            if (Button == _btnAdd) return Common.ButtonType.AddFile;
            else if (Button == _btnRemove) return Common.ButtonType.DeleteFile;
            else if (Button == _btnShow) return Common.ButtonType.ShowFile;
            // An unrecognised button maps to AddFile, the same result as _btnAdd.
            return Common.ButtonType.AddFile;
        }

        /// <summary>
        /// Gets the <see cref="GLabel"/>.
        /// </summary>
        protected override GLabel GetLabel()
        {
            return _lblStatus;
        }

        /// <summary>
        /// Gets the the text for the <see cref="Common.StatusType"/>.
        /// </summary>
        protected override string GetStatusLabel(Common.StatusType StatusType)
        {
            // No text for any status; the icon from GetStatusLabelImage carries it.
            return null;
        }

        protected override System.Drawing.Image GetStatusLabelImage(Common.StatusType StatusType)
        {
            switch (StatusType)
            {
                case Common.StatusType.FileNotUploaded : return Properties.Resources.Close_16x16_dis;
                case Common.StatusType.FileUploaded : return Properties.Resources.OK_16x16;
            }
            // Statuses other than these two get no image.
            return null;
        }

        public override string LabelText
        {
            get { return _lblMedia.Text; }
            set
            {
                // Caller-supplied text is tagged to skip translation before it is assigned.
                _lblMedia.Tag = global::Gemini.Core.WinForms.Base.WinFormsTranslator.SKIP_TRANSLATION;
                _lblMedia.Text = value;
            }
        }
    }
}
