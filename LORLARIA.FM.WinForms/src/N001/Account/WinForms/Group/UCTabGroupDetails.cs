/*
 * Shows a group's details on a tab page: an editable name, two checkboxes, a read-only integer
 * user count, and an "advanced" box of read-only client fields. The designer controls are exposed
 * through getters so the owning details control can fill and read them. SetupControls reads the
 * current record from that control's DataManager and, from it, locks the checkboxes and shows the
 * advanced box.
 */
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Gemini.Core.WinForms.Controls;
using DevExpress.XtraEditors.Controls;

namespace LORLARIA.FM.N001.Account.WinForms.Group
{
    public partial class UCTabGroupDetails : LORLARIA.FM.N000.Base.WinForms.Controls.TabPageContainerControl
    {
        #region == PROPERTIES ===================================================================================

        /// <summary>
        /// The explicit cast throws InvalidCastException if UCBODetails holds a non-null object of
        /// another type.
        /// </summary>
        protected UCGroupDetails UCDetails
        {
            get { return (UCGroupDetails)UCBODetails; }
        }

        #endregion

        #region == CONSTRUCT ====================================================================================
        public UCTabGroupDetails()
        {
            InitializeComponent();
            // Docking overrides the designer's fixed 790x348 size, so the tab fills its parent.
            this.Dock = DockStyle.Fill;
        }

        #endregion

        #region == PROTECTED ====================================================================================

        protected override void OnInitialize()
        {
            base.OnInitialize();
        }

        #endregion

        #region == ACTIONS ======================================================================================

        /// <summary>
        /// The getters below hand out the live controls, not copies, so callers can change their
        /// values and states directly.
        /// </summary>
        public GCheckBox CheckBoxIsWinForms
        {
            get { return this._chbIsWinForms; }
        }

        public GCheckBox CheckBoxIsWebApplication
        {
            get { return this._chbIsWebApplication; }
        }

        public GTextBox TextBoxEnumID
        {
            get { return this._txtClientEnum; }
        }

        public GTextBox TextBoxName
        {
            get { return this._txtName; }
        }

        public GTextBox TextBoxClientID
        {
            get { return this._txtClientID; }
        }

        public GTextBox TextBoxClientDescription
        {
            get { return this._txtClientDescription; }
        }

        public GTextBox TextBoxClientName
        {
            get { return this._txtClientName; }
        }

        public GTextBox TextBoxUserCount 
        {
            get { return this._gTextBoxUserCount; }
        }

        public GLabel LabelIsWinForms
        {
            get { return this._lblIsWinForms; }
        }
        
        public GLabel LabelEnumID
        {
            get { return this._lblClientEnum; }
        }

        public GLabel LabelClientID
        {
            get { return this._lblClientID; }
        }

        public GLabel LabelName
        {
            get { return this._lblName; }
        }

        public GLabel LabelIsWebApplication
        {
            get { return this._lblIsWebApplication; }
        }

        public GLabel LabelClientName
        {
            get { return this._lblClientName; }
        }

        public GLabel LabelClientDescription
        {
            get { return this._lblClientDescription; }
        }

        /// <summary>
        /// Needs UCDetails, its DataManager and Current to be non-null when called. With ClientID
        /// set but EnumID null, the group counts as non-homogeneous: the checkboxes stay editable
        /// and the advanced box stays hidden.
        /// </summary>
        internal void SetupControls()
        {
            //Sprawdzam czy grupa jest homogeniczna i rozwijam opcje zaawansowane
            Boolean IsGroupHomogeneous = false;
            if (UCDetails.DataManager.Current.ClientID != null)
            {
                if (UCDetails.DataManager.Current.EnumID != null)
                {
                    IsGroupHomogeneous = true;
                }
            }

            // One flag drives all three settings, so locking and visibility always match. Calling
            // this again after Current changes re-evaluates them.
            this._chbIsWinForms.Properties.ReadOnly = IsGroupHomogeneous;
            this._chbIsWebApplication.Properties.ReadOnly = IsGroupHomogeneous;
            this._gbOpcje.Visible = IsGroupHomogeneous;
        }
        #endregion
    }
}
