using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Gemini.Core.WinForms.Controls;

using FrameworkText = Gemini.Dictionary.Text;
using LORLARIA.FM.N000.Base.WinForms.Controls;

namespace LORLARIA.GM.N610.ELearning.WinForms.Unit
{
    partial class UCTabUnitExercises
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel(this.components);
            this._gGroupBox = new Gemini.Core.WinForms.Controls.GGroupBox(this.components);
            this._gDataGridViewExercise = new Gemini.Core.WinForms.Controls.GDataGridView(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._gTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).BeginInit();
            this._gGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewExercise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.AutoSize = true;
            this._gTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gTableLayoutPanel.ColumnCount = 1;
            this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this._gTableLayoutPanel.Controls.Add(this._gGroupBox, 0, 0);
            this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 1;
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._gTableLayoutPanel.Size = new System.Drawing.Size(368, 230);
            this._gTableLayoutPanel.TabIndex = 0;
            // 
            // _gGroupBox
            // 
            this._gGroupBox.AutoSize = true;
            this._gGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._gGroupBox.Controls.Add(this._gDataGridViewExercise);
            this._gGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gGroupBox.Location = new System.Drawing.Point(3, 3);
            this._gGroupBox.MinimumSize = new System.Drawing.Size(100, 100);
            this._gGroupBox.Name = "_gGroupBox";
            this._gGroupBox.ShowCaption = false;
            this._gGroupBox.Size = new System.Drawing.Size(362, 224);
            this._gGroupBox.TabIndex = 48;
            // 
            // _gDataGridViewExercise
            // 
            this._gDataGridViewExercise.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gDataGridViewExercise.Location = new System.Drawing.Point(2, 2);
            this._gDataGridViewExercise.MainView = this.gridView1;
            this._gDataGridViewExercise.Name = "_gDataGridViewExercise";
            this._gDataGridViewExercise.Size = new System.Drawing.Size(358, 220);
            this._gDataGridViewExercise.TabIndex = 0;
            this._gDataGridViewExercise.TotalRecordCount = 0;
            this._gDataGridViewExercise.TranslateControl = false;
            this._gDataGridViewExercise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this._gDataGridViewExercise;
            this.gridView1.Name = "gridView1";
            // 
            // UCTabUnitExercises
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._gTableLayoutPanel);
            this.Name = "UCTabUnitExercises";
            this.Size = new System.Drawing.Size(368, 230);            
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gGroupBox)).EndInit();
            this._gGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gDataGridViewExercise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GDataGridView _gDataGridViewExercise;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search _paramSearch;
        private GDataManager<ExerciseView, LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search> _GDataManagerExercise;
        internal LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search ParamSearch
        {
            get
            {
                if (_paramSearch == null)
                {
                    _paramSearch = new LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search();
                }
                _paramSearch.UnitID = UCDetails.DataManager.Current.ID;
                _paramSearch.IsReadOnlyUnitIdCourseID = true;
                return _paramSearch;
            }
        }
        internal GDataManager<ExerciseView, LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search> DataManagerExercise
        {
            get
            {
                if (_GDataManagerExercise == null)
                {
                    _GDataManagerExercise =
                        new GDataManager<ExerciseView, LORLARIA.GM.N610.ELearning.BL.BO.Exercise.Search>("Cwiczenia", this._gDataGridViewExercise);
                }
                return _GDataManagerExercise;
            }
        }

        private GGroupBox _gGroupBox;
        private GTableLayoutPanel _gTableLayoutPanel;

        #endregion
    }
}
