/*
 * A PropertyGridControl that edits Color, bool and Image properties with a color picker, a check
 * box and a picture editor. It maps each of those types to its editor through the DefaultEditors
 * table.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Drawing;

using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraEditors.Styles;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraEditors.Filtering;


namespace Gemini.Core.WinForms.Controls
{
    public class GPropertyGrid : PropertyGridControl
    {
        /// <summary>
        /// One repository item per type is shared by every row of that type.
        /// </summary>
        private RepositoryItemColorEdit _repositoryItemColorEdit;
        private RepositoryItemCheckEdit _repositoryItemCheckEdit;
        private RepositoryItemPictureEdit _repositoryItemPictureEdit;

        public GPropertyGrid()
        {
            InitializeComponent();
        }

        public GPropertyGrid(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Creates the three editors and maps each value type to its editor, so rows of those types
        /// use them without per-row setup.
        /// </summary>
        private void InitializeComponent()
        {
            this._repositoryItemColorEdit = new RepositoryItemColorEdit();
            this._repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            this._repositoryItemPictureEdit = new RepositoryItemPictureEdit();
            this.DefaultEditors.AddRange(new DefaultEditor[] {
																				 new DefaultEditor(typeof(System.Drawing.Color),
																				 _repositoryItemColorEdit),
																				 new DefaultEditor(typeof(bool),
																				 _repositoryItemCheckEdit),
																				 new DefaultEditor(typeof(Image),
																				 _repositoryItemPictureEdit)
                                                                             });
        }
    }
}
