/*
 * Builds a one-row control with a caption label, a status label and upload, remove and show
 * buttons, and plugs them into the UCFTPClient base through overrides. GetButton and GetButtonType
 * map between these buttons and Common.ButtonType in both directions, and GetLabel hands the base
 * the status label. All three buttons share one ButtonClick handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Gemini.Core;
using Gemini.Core.WinForms;
using Gemini.Core.WinForms.Controls;
using LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control;
using LORLARIA.CM.Properties;

namespace LORLARIA.CM.NORRELIO.FTPClient.WinForms.Control
{
    public partial class UCMaterialyButtons : UCFTPClient 
    {

        #region Constructors


        public UCMaterialyButtons()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the status label already exists when its starting
            // status is set.
            SetLabelStatus(Common.StatusType.None);

            _btnBanerPokaz.Click += ButtonClick;
            _btnBanerRemove.Click += ButtonClick;
            _btnBanerUpload.Click += ButtonClick;
                
          

        }

        protected override void OnSetPlugin()
        {
            base.OnSetPlugin();

            // Marks both labels so the translator skips them and keeps their text as set.
            _lblBaner.Tag = Environment.WinFormsTranslator.TAG_SKIP_TRANSLATION;

            _lblBanerStatus.Tag = Environment.WinFormsTranslator.TAG_SKIP_TRANSLATION;
        }
        #endregion

        protected override GButton GetButton(Common.ButtonType Button)
        {
            switch (Button)
            {
                case Common.ButtonType.AddFile:

                    return _btnBanerUpload;
                case Common.ButtonType.ShowFile:

                    return _btnBanerPokaz;
                case Common.ButtonType.DeleteFile:

                    return _btnBanerRemove;

            }
            // Button types other than these three fall back to the base class.
            return base.GetButton(Button);

        }

        protected override Common.ButtonType GetButtonType(GButton Button)
        {
            if (Button == _btnBanerUpload)
                return Common.ButtonType.AddFile;

            if (Button == _btnBanerRemove)
                return Common.ButtonType.DeleteFile;

            if (Button == _btnBanerPokaz)
                return Common.ButtonType.ShowFile;

            // Any other button, including null, is reported as AddFile.
            return Common.ButtonType.AddFile;

        }


        protected override GLabel GetLabel()
        {
            return _lblBanerStatus;
        }

        #region Properties



        /// <summary>
        /// Reads and writes the caption label, not the status label returned by GetLabel.
        /// </summary>
        public override string LabelText
        {
            get
            {
                return _lblBaner.Text;
            }
            set
            {
                _lblBaner.Text = value;
            }
        }
        #endregion
    }
}
