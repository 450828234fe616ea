/*
 * Builds and saves a notes tab. Restoring empties a one-column table inside a scrollable area,
 * disposes its old children, adds one note panel when a current record exists, and has each
 * exercise component load from that record's XML. Saving has the same components write back into
 * that XML, so restore must run before save has anything to write.
 */
using Gemini;
using static Gemini.Utility.XML;
using LORLARIA.FM.N000.Base.WinForms.Controls;
using System.ComponentModel;
using System.Windows.Forms;
using static LORLARIA.GM.N610.ELearning.BL.Dictionary;
using LORLARIA.GM.N610.ELearning.WinForms.Exercise.Components;
using Gemini.Core.WinForms.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace LORLARIA.GM.N610.ELearning.WinForms.Exercise
{
    public class UCTabExerciseNotes : TabPageContainerControl
    {
        private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanelContent;
        private XtraScrollableControl _scrollControl;
        private IContainer components;

        protected UCExerciseDetails UCDetails
        {
            // The cast throws InvalidCastException if the base details control is any other type.
            get { return (UCExerciseDetails)UCBODetails; }
        }

        public UCTabExerciseNotes()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public override void DoRestore()
        {
            _gTableLayoutPanelContent.SuspendLayout();
            // Each component is cleared while it is still attached, before it is removed and
            // disposed.
            foreach (Control c in _gTableLayoutPanelContent.Controls)
            {
                IExerciseComponent uc = c as IExerciseComponent;
                if (uc != null)
                {
                    uc.Clear();
                }
            }

            // The children are copied out first because Clear only detaches them, and they still
            // have to be disposed afterwards.
            Control[] removed = new Control[_gTableLayoutPanelContent.Controls.Count];
            _gTableLayoutPanelContent.Controls.CopyTo(removed, 0);
            _gTableLayoutPanelContent.Controls.Clear();
            foreach (Control c in removed)
            {
                c.Dispose();
            }
            // Resetting the row styles drops the designer's fixed 20-pixel row, so the next
            // component lands at row 0.
            _gTableLayoutPanelContent.RowStyles.Clear();

            // With no current record the table stays empty.
            if (UCDetails.DataManager.Current != null)
            {
                AddComponentToContentTable(new UCNotePanel(UCDetails.ExerciseWinForms));
                foreach (Control c in _gTableLayoutPanelContent.Controls)
                {
                    IExerciseComponent uc = c as IExerciseComponent;
                    if (uc != null)
                    {
                        uc.LoadContent(UCDetails.DataManager.Current.XML);
                    }
                }
            }

            // Layout is suspended during the rebuild, so it runs once here after all changes.
            _gTableLayoutPanelContent.ResumeLayout(false);
            _gTableLayoutPanelContent.PerformLayout();
        }

        public override bool DoSave()
        {
            if (UCDetails.DataManager.Current != null)
            {
                // This is called before any component writes its content.
                UCDetails.ExerciseWinForms.LoadCommonBoxTextCasche();

                foreach (Control c in _gTableLayoutPanelContent.Controls)
                {
                    IExerciseComponent uc = c as IExerciseComponent;
                    if (uc != null)
                    {
                        uc.SaveContent(UCDetails.DataManager.Current.XML);
                    }
                }
            }
            // Reports success even when there is no current record.
            return true;
        }

        private void AddComponentToContentTable(System.Windows.Forms.Control Control)
        {
            Control.Dock = DockStyle.Fill;
            // RowStyles.Add returns the index of the new auto-size row, and that index becomes the
            // control's row.
            _gTableLayoutPanelContent.Controls.Add(Control, 0, _gTableLayoutPanelContent.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.AutoSize)));
        }

        #region "Standard"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanelContent = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._scrollControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this._scrollControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanelContent
            // 
            this._gTableLayoutPanelContent.AutoSize = true;
            this._gTableLayoutPanelContent.ColumnCount = 1;
            this._gTableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._gTableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Top;
            this._gTableLayoutPanelContent.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanelContent.Name = "_gTableLayoutPanelContent";
            this._gTableLayoutPanelContent.RowCount = 1;
            this._gTableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanelContent.Size = new System.Drawing.Size(257, 20);
            this._gTableLayoutPanelContent.TabIndex = 1;
            // 
            // _scrollControl
            // 
            this._scrollControl.Controls.Add(this._gTableLayoutPanelContent);
            this._scrollControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._scrollControl.Location = new System.Drawing.Point(0, 0);
            this._scrollControl.Name = "_scrollControl";
            this._scrollControl.Size = new System.Drawing.Size(257, 379);
            this._scrollControl.TabIndex = 1;
            // 
            // UCTabExerciseNotes
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._scrollControl);
            this.Name = "UCTabExerciseNotes";
            this.Size = new System.Drawing.Size(257, 379);
            this._scrollControl.ResumeLayout(false);
            this._scrollControl.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
