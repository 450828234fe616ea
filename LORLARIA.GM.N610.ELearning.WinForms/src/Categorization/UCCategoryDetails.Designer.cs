namespace LORLARIA.GM.N610.ELearning.WinForms.Categorization
{
    public partial class UCCategoryDetails
    {
        /// <summary>
        /// Kontener komponentów.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
        /// <param name="disposing">Czy zwolnić zasoby zarządzane.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UCCategoryDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCCourseDetails";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
