/*
 * Hosts a list-and-details layout: a grid in the first split panel and, in the collapsible second
 * panel, a picture beside a tab control that starts with two pages. The properties pass straight
 * through to the split container, picture box and tab control, so tab count and details visibility
 * can be set in the designer. Size the tabs with TabCount before calling AddControlAtTab, which
 * indexes an existing page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gemini.Core.WinForms.Controls;
using static LORLARIA.FM.N000.Base.BL.BO.Base;

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
    public partial class UCBODetailsList<S> : UserControl<S> where S : Search, new()
    {
        #region .   Konstruktory    .

        public UCBODetailsList()
        {
            InitializeComponent();
        }

        #endregion

        #region .   Właściwości    .

        /// <summary>
        /// Exposes the grid from the first panel so derived controls can bind or configure the
        /// list.
        /// </summary>
        protected GDataGridView DataGridView
        {
            get { return _gDataGridView; }
        }

        [System.ComponentModel.Category("Gemini properties")]
        [System.ComponentModel.Description("Obrazek na szczegółach.")]
        public Image Image
        {
            get { return _gPictureBox.Image; }
            set { _gPictureBox.Image = value; }
        }
        [Description("Połoźenie paneli")]
        [Category("Gemini properties")]
        public bool Hotizontal
        {
            get { return _splitContainerControl.Horizontal; }
            set { _splitContainerControl.Horizontal = value; }
        }
        [Description("Czy szczegóły są widoczne")]
        [Category("Gemini properties")]
        public bool IsDetailsVisible
        {
            // Only the second panel collapses, so hiding details leaves the grid filling the
            // control.
            get { return !_splitContainerControl.Collapsed; }
            set { _splitContainerControl.Collapsed = !value; }
        }
        [System.ComponentModel.Category("Gemini properties")]
        [System.ComponentModel.Description("Obrazek na szczegółach.")]
        public int TabCount
        {
            get { return _gTabControl.TabPages.Count; }
            set
            {
                // Pages are removed from the end, so setting 1 on the initial two pages drops the
                // second and keeps the first with its controls.
                if (value < _gTabControl.TabPages.Count)
                {
                    while (value < _gTabControl.TabPages.Count)
                        _gTabControl.TabPages.RemoveAt(_gTabControl.TabPages.Count - 1);
                }
                // Growing appends new pages; for example, going from 2 to 4 adds two.
                if (value > _gTabControl.TabPages.Count)
                {
                    while (value > _gTabControl.TabPages.Count)
                        _gTabControl.TabPages.Add();
                }
            }
        }

        #endregion

        #region .   Metody    .
        /// <summary>
        /// Adds the control to the page at Index and sets that page's header text to Title.
        /// </summary>
        public void AddControlAtTab(int Index, TabPageContainerControl Control, string Title)
        {
            _gTabControl.TabPages[Index].Controls.Add(Control);
            _gTabControl.TabPages[Index].Text = Title;
        }
        #endregion

    }
}
