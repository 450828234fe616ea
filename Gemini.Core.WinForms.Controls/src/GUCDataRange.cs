namespace Gemini.Core.WinForms.Controls
{
	/// <summary>
	/// Places two date boxes side by side in equal halves of a one-row table that fills the
	/// control.
	/// </summary>
	public class GUCDataRange : GUserControl
	{
		#region Fields

		private System.ComponentModel.IContainer components;

		private GTableLayoutPanel _gTableLayoutPanelDateTime;
		private GDateTimeBox _gDateTimeBoxFrom;
		private GDateTimeBox _gDateTimeBoxTo;
		#endregion

		#region Clean Resources

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both boxes show and mask dates as yyyy.MM.dd, and their Value starts as null.
		/// </summary>
		private void InitializeComponent()
		{
			this._gTableLayoutPanelDateTime = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			this._gDateTimeBoxFrom = new Gemini.Core.WinForms.Controls.GDateTimeBox();
			this._gDateTimeBoxTo = new Gemini.Core.WinForms.Controls.GDateTimeBox();
			this._gTableLayoutPanelDateTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxFrom.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxTo.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxTo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// _gTableLayoutPanelDateTime
			// 
			this._gTableLayoutPanelDateTime.AutoSize = true;
			this._gTableLayoutPanelDateTime.ColumnCount = 2;
			this._gTableLayoutPanelDateTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._gTableLayoutPanelDateTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._gTableLayoutPanelDateTime.Controls.Add(this._gDateTimeBoxFrom, 0, 0);
			this._gTableLayoutPanelDateTime.Controls.Add(this._gDateTimeBoxTo, 1, 0);
			this._gTableLayoutPanelDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanelDateTime.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanelDateTime.Margin = new System.Windows.Forms.Padding(0);
			this._gTableLayoutPanelDateTime.Name = "_gTableLayoutPanelDateTime";
			this._gTableLayoutPanelDateTime.RowCount = 1;
			this._gTableLayoutPanelDateTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanelDateTime.Size = new System.Drawing.Size(318, 26);
			this._gTableLayoutPanelDateTime.TabIndex = 0;
			// 
			// _gDateTimeBoxFrom
			// 
			this._gDateTimeBoxFrom.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gDateTimeBoxFrom.EditValue = new System.DateTime(((long)(0)));
			this._gDateTimeBoxFrom.Location = new System.Drawing.Point(3, 3);
			this._gDateTimeBoxFrom.Name = "_gDateTimeBoxFrom";
			this._gDateTimeBoxFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gDateTimeBoxFrom.Properties.DisplayFormat.FormatString = "yyyy.MM.dd";
			this._gDateTimeBoxFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this._gDateTimeBoxFrom.Properties.Mask.EditMask = "yyyy.MM.dd";
			this._gDateTimeBoxFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this._gDateTimeBoxFrom.Size = new System.Drawing.Size(153, 20);
			this._gDateTimeBoxFrom.TabIndex = 0;
			this._gDateTimeBoxFrom.Value = null;
			// 
			// _gDateTimeBoxTo
			// 
			this._gDateTimeBoxTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gDateTimeBoxTo.EditValue = new System.DateTime(((long)(0)));
			this._gDateTimeBoxTo.Location = new System.Drawing.Point(162, 3);
			this._gDateTimeBoxTo.Name = "_gDateTimeBoxTo";
			this._gDateTimeBoxTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this._gDateTimeBoxTo.Properties.DisplayFormat.FormatString = "yyyy.MM.dd";
			this._gDateTimeBoxTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this._gDateTimeBoxTo.Properties.Mask.EditMask = "yyyy.MM.dd";
			this._gDateTimeBoxTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this._gDateTimeBoxTo.Size = new System.Drawing.Size(153, 20);
			this._gDateTimeBoxTo.TabIndex = 1;
			this._gDateTimeBoxTo.Value = null;
			// 
			// GUCDataRange
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._gTableLayoutPanelDateTime);
			this.Name = "GUCDataRange";
			this.Size = new System.Drawing.Size(318, 26);
			this._gTableLayoutPanelDateTime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxFrom.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxTo.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._gDateTimeBoxTo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Constructor
		public GUCDataRange()
		{
			InitializeComponent();
		} 
		#endregion

		/// <summary>
		/// Exposes the left box itself rather than a date value.
		/// </summary>
		public GDateTimeBox DateTimeFrom
		{
			get { return _gDateTimeBoxFrom; }
		}

		public GDateTimeBox DateTimeTo
		{
			get { return _gDateTimeBoxTo; }
		}
	}
}
