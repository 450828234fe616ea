/*
 * A read-only button editor that holds a nullable long ID and shows the matching object as
 * "DisplayValue (ID)". Initialize has to be called first. It supplies the lookup used by the ID
 * setter and the search callback run by the ellipsis button, and it can add a delete button.
 * Picking through search and clearing both go through the BO setter, which updates the stored ID
 * and the text together without a lookup. Setting ID directly looks the object up to build the
 * text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.WinForms.Controls
{
    /// <summary>
    /// Klasa reprezentuje pole do ktorego wprowadzane sa wartosci z DAL'a, za pomoca ktorego mozemy pobrad obiekt po ID
    /// Klasa jest rozszerzeniem klasy ButtonEdit z DevExpress'a
    /// </summary>
    public class GButtonEditDAL : DevExpress.XtraEditors.ButtonEdit
    {
        #region Class Variables/Declaration

        /// <summary>
        /// Metoda ktoa wywolywana jest w celu ustalenia wartosci ID. W przypadku gdy ID nie zostanie wybrane wartoscia = NULL
        /// </summary>
        /// <returns></returns>
        public delegate IBaseUnique<long?> OnSearchButtonClick();

        /// <summary>
        /// True only after Initialize has added the delete button, so a click on button index 1
        /// clears the value only when that button exists.
        /// </summary>
        private bool _isDelete = false;

        private IBORestoreByID _dalRestoreByID = null;
        private OnSearchButtonClick _onSearchClick = null;
        private long? _ID = null;
        private const string TEXT_FORMAT = "{0} ({1})";

        #endregion
        
        #region Constructors/(De)Initialization

        /// <summary>
        /// Constructor
        /// </summary>
        public GButtonEditDAL()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GButtonEditDAL(IContainer Container)
        {
            Container.Add(this); // THIS Jest jakomparametr
            InitializeComponent();
        }
        #endregion

        #region Properties
        public override string Text
        {
            get
            {
                return base.Text;
            }
        }
        #endregion

        #region Public Methods/Events

        /// <summary>
        /// Trims the shown text and writes the trimmed text back into the control as a side effect,
        /// so text of only spaces becomes empty and counts as empty.
        /// </summary>
        public bool IsNullOrEmpty()
        {
            if (this.Text != null)
            {
                this.Text = this.Text.Trim();
            }

            return string.IsNullOrEmpty(this.Text);            
        }

        #endregion

        #region Auto-Generated

        /// <summary>
        /// The editor is read-only, so its text changes only through ID, BO or the buttons. The
        /// single default button becomes the ellipsis at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Properties.ReadOnly = true;
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;

            this.Properties.Buttons[0].Kind = ButtonPredefines.Ellipsis;

            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnButtonClick);
        }

        public void Initialize(IBORestoreByID DAL, OnSearchButtonClick Search, bool IsNullAvailable)
        {
            _dalRestoreByID = DAL;
            _onSearchClick = Search;

            if (IsNullAvailable)
            {
                _isDelete = true;
                // Appended after the ellipsis, so it sits at index 1, the index that OnButtonClick
                // checks.
                this.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            }            
        }

        public long? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;

                // Without a lookup from Initialize, the ID is stored but the text is left as it
                // was.
                if (_dalRestoreByID != null)
                {
                    IBaseUnique<long?> temp = _dalRestoreByID.RestoreByID(_ID);
                    if (temp != null)
                    {
                        // For DisplayValue "Warsaw" and ID 5 this shows "Warsaw (5)". A lookup
                        // that returns null blanks the text instead.
                        this.Text = string.Format(TEXT_FORMAT, temp.DisplayValue, temp.ID);
                    }
                    else
                    {
                        this.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Write-only. It takes the ID and text from the object itself with no lookup, and null
        /// clears both.
        /// </summary>
        public IBaseUnique<long?> BO
        {
            set 
            {
                if (value != null)
                {
                    _ID = value.ID;
                    this.Text = string.Format(TEXT_FORMAT, value.DisplayValue, value.ID);
                }
                else
                {
                    _ID = null;
                    this.Text = string.Empty;
                }
            }
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int index = e.Button.Index;

            if (index == 0 && _onSearchClick != null)
            {
                IBaseUnique<long?> temp = _onSearchClick();
                // A null result from the search callback counts as a cancelled search and keeps
                // the current value.
                if (temp != null)
                {
                    this.BO = temp;
                }
            }
            else if (index == 1 && _isDelete)
            {
                this.BO = null;
            }
        }

        #endregion
    }
}
