// Stand-in for DevExpress (commercial control suite, not served by any registry here): the
// vertical grid of DevExpress.XtraVerticalGrid - VGridControl and PropertyGridControl with their
// default editors - over a System.Windows.Forms.PropertyGrid inside.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Grid of name/value rows for one object, shown by a PropertyGrid.
    /// </summary>
    public class VGridControl : Control, ISupportInitialize
    {
        internal readonly PropertyGrid Grid;

        public VGridControl()
        {
            Grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
            Controls.Add(Grid);
        }

        protected override Size DefaultSize
        {
            get { return new Size(250, 300); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Vertical grid showing the properties of SelectedObject.
    /// </summary>
    public class PropertyGridControl : VGridControl
    {
        public PropertyGridControl()
        {
            DefaultEditors = new DefaultEditorCollection();
        }

        public DefaultEditorCollection DefaultEditors { get; private set; }

        public object SelectedObject
        {
            get { return Grid.SelectedObject; }
            set { Grid.SelectedObject = value; }
        }

    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    /// <summary>
    /// The editor a property grid uses for every property of one type.
    /// </summary>
    public class DefaultEditor
    {
        public DefaultEditor(Type editingType, RepositoryItem editor)
        {
            EditingType = editingType;
            Editor = editor;
        }

        public Type EditingType { get; private set; }
        public RepositoryItem Editor { get; private set; }
    }

    public class DefaultEditorCollection : CollectionBase
    {
        public DefaultEditor this[int index] { get { return (DefaultEditor)List[index]; } }

        public void AddRange(DefaultEditor[] editors)
        {
            foreach (DefaultEditor editor in editors)
            {
                List.Add(editor);
            }
        }
    }
}
