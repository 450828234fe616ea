/*
 * Base dialog with OK and Cancel buttons, a ribbon strip above a content panel, and a status bar,
 * meant to host one child control whose actions become ribbon buttons. AddChildControl registers
 * the child, docks it into the content panel and resizes the form. DoStart then builds the ribbon
 * from the first registered control. Ribbon clicks run the action stored in the clicked item's
 * Tag, otherwise they replay the item's shortcut through the keyboard handler, which maps Ctrl
 * combinations onto Exec calls on the first control. Subclasses reach the content panel through
 * PanelTop and the button row through _tlpButtons.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Gemini.Core.WinForms.Base;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

#endregion

namespace LORLARIA.FM.N000.Base.WinForms.Controls
{
	public class ModalForm : Gemini.Core.WinForms.Base.Form
	{
		private System.ComponentModel.IContainer components;
		private Gemini.Core.WinForms.Controls.GPanel _pnlBottom;
		private Gemini.Core.WinForms.Controls.GButton _btnAnuluj;
		private Gemini.Core.WinForms.Controls.GButton _btnOK;
		private Gemini.Core.WinForms.Controls.GPanel _pnlTop;
		/// <summary>
		/// Protected so subclasses can use the button row's height when sizing the form, as FSearch
		/// does.
		/// </summary>
		protected Gemini.Core.WinForms.Controls.GTableLayoutPanel _tlpButtons;
		private DevExpress.XtraBars.BarManager _barManager;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Ribbon.RibbonControl _ribbonControl;
		private Gemini.Core.WinForms.Controls.GTableLayoutPanel _gTableLayoutPanel;
		
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this._pnlTop = new Gemini.Core.WinForms.Controls.GPanel();
			this._ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this._pnlBottom = new Gemini.Core.WinForms.Controls.GPanel();
			this._tlpButtons = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			this._btnAnuluj = new Gemini.Core.WinForms.Controls.GButton();
			this._btnOK = new Gemini.Core.WinForms.Controls.GButton();
			this._barManager = new DevExpress.XtraBars.BarManager();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this._gTableLayoutPanel = new Gemini.Core.WinForms.Controls.GTableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this._pnlTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._ribbonControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._pnlBottom)).BeginInit();
			this._pnlBottom.SuspendLayout();
			this._tlpButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
			this._gTableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _pnlTop
			// 
			this._pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlTop.Location = new System.Drawing.Point(3, 56);
			this._pnlTop.Name = "_pnlTop";
			this._pnlTop.Size = new System.Drawing.Size(693, 369);
			this._pnlTop.TabIndex = 3;
			// 
			// _ribbonControl
			// 
			this._ribbonControl.ApplicationButtonText = null;
			this._ribbonControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ribbonControl.ExpandCollapseItem.Id = 0;
			this._ribbonControl.ExpandCollapseItem.Name = "";
			this._ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
									this._ribbonControl.ExpandCollapseItem});
			this._ribbonControl.Location = new System.Drawing.Point(3, 3);
			this._ribbonControl.MaxItemId = 1;
			this._ribbonControl.Name = "_ribbonControl";
			this._ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this._ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			this._ribbonControl.ShowToolbarCustomizeItem = false;
			this._ribbonControl.Size = new System.Drawing.Size(693, 47);
			this._ribbonControl.Toolbar.ShowCustomizeItem = false;
			this._ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
			// 
			// _pnlBottom
			// 
			this._pnlBottom.Controls.Add(this._tlpButtons);
			this._pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._pnlBottom.Location = new System.Drawing.Point(0, 428);
			this._pnlBottom.Name = "_pnlBottom";
			this._pnlBottom.Size = new System.Drawing.Size(699, 43);
			this._pnlBottom.TabIndex = 2;
			// 
			// _tlpButtons
			// 
			this._tlpButtons.ColumnCount = 2;
			this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._tlpButtons.Controls.Add(this._btnAnuluj, 1, 0);
			this._tlpButtons.Controls.Add(this._btnOK, 0, 0);
			this._tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tlpButtons.Location = new System.Drawing.Point(2, 2);
			this._tlpButtons.Name = "_tlpButtons";
			this._tlpButtons.RowCount = 1;
			this._tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this._tlpButtons.Size = new System.Drawing.Size(695, 39);
			this._tlpButtons.TabIndex = 0;
			// 
			// _btnAnuluj
			// 
			this._btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this._btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnAnuluj.Location = new System.Drawing.Point(350, 4);
			this._btnAnuluj.Name = "_btnAnuluj";
			this._btnAnuluj.Size = new System.Drawing.Size(100, 30);
			this._btnAnuluj.TabIndex = 1;
			this._btnAnuluj.Text = "Anuluj";
			// 
			// _btnOK
			// 
			this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._btnOK.Location = new System.Drawing.Point(244, 4);
			this._btnOK.Name = "_btnOK";
			this._btnOK.Size = new System.Drawing.Size(100, 30);
			this._btnOK.TabIndex = 0;
			this._btnOK.Text = "OK";
			// 
			// _barManager
			// 
			this._barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
									this.bar3});
			this._barManager.DockControls.Add(this.barDockControlTop);
			this._barManager.DockControls.Add(this.barDockControlBottom);
			this._barManager.DockControls.Add(this.barDockControlLeft);
			this._barManager.DockControls.Add(this.barDockControlRight);
			this._barManager.Form = this;
			this._barManager.MaxItemId = 0;
			this._barManager.StatusBar = this.bar3;
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(699, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 471);
			this.barDockControlBottom.Size = new System.Drawing.Size(699, 23);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 471);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(699, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 471);
			// 
			// _gTableLayoutPanel
			// 
			this._gTableLayoutPanel.ColumnCount = 1;
			this._gTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.Controls.Add(this._ribbonControl, 0, 0);
			this._gTableLayoutPanel.Controls.Add(this._pnlTop, 0, 1);
			this._gTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
			this._gTableLayoutPanel.RowCount = 2;
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this._gTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this._gTableLayoutPanel.Size = new System.Drawing.Size(699, 428);
			this._gTableLayoutPanel.TabIndex = 8;
			// 
			// ModalForm
			// 
			this.AcceptButton = this._btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._btnAnuluj;
			this.ClientSize = new System.Drawing.Size(699, 494);
			this.Controls.Add(this._gTableLayoutPanel);
			this.Controls.Add(this._pnlBottom);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ModalForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this._pnlTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._ribbonControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._pnlBottom)).EndInit();
			this._pnlBottom.ResumeLayout(false);
			this._tlpButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
			this._gTableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public ModalForm()
		{
			InitializeComponent();
			// Wired after InitializeComponent because the BarManager is created there.
			this._barManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Manager_ItemClick);
		}

		public override void AddChildControl(IControl Control)
		{
			// The form name grows by each child's name, so a form named "ModalForm" hosting a
			// child "grid" becomes "ModalForm_grid".
			Name += "_" + Control.WindowsFormsControl.Name;
			ControlList.Add(Control);
			_pnlTop.Controls.Add(Control.WindowsFormsControl);
			Control.WindowsFormsControl.Dock = System.Windows.Forms.DockStyle.Fill;
			
			// Width follows the child and height adds the button row plus 10; a 300-high child
			// with a 39-high button row gives 349.
			Size = new System.Drawing.Size(Control.WindowsFormsControl.Size.Width, Control.WindowsFormsControl.Size.Height + _tlpButtons.Size.Height + 10);
		}

		protected override void DoStart()
		{
			base.DoStart();
			
			// Only the first registered control contributes ribbon buttons.
			if (ControlList.Count > 0)
				SetupRibbon(ControlList[0]);
		}
		
		private void SetupRibbon(IControl Control)
		{
			// przygotowanie menu ribbonowego
			Control.CreateToolbarActions();
			LORLARIA.FM.N000.Base.WinForms.Ribbon.Utils.ClearAllItemLinks(this._ribbonControl);
			
			if (Control != null) {
				foreach (string groupName in Control.ControlActionContainer.Groups) {
					string pageGroupName = groupName;
					string pageName = "MAIN_RIBBON_PAGE";
					
					// A dotted name splits into page and group, so "Edit.Rows" goes to page
					// "Edit", group "Rows". A name without a dot, or starting with one, uses the
					// full name as the group on MAIN_RIBBON_PAGE. With more than one dot, parts
					// after the second segment are not used.
					if (groupName.IndexOf(".") > 0) {
						string[] tableGroup = groupName.Split(new char[]{'.'});
						pageName = tableGroup[0];
						pageGroupName = tableGroup[1];
					}
					
					DevExpress.XtraBars.Ribbon.RibbonPage mainPage = LORLARIA.FM.N000.Base.WinForms.Ribbon.Utils.GetOrCreatePage(_ribbonControl, pageName, Environment);
					DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroup = LORLARIA.FM.N000.Base.WinForms.Ribbon.Utils.GetOrCreatePageGroup(mainPage, pageGroupName, Environment);
				
					foreach (Gemini.Core.WinForms.Controls.Interface.IControlActionDescription actionDesc in Control.ControlActionContainer.Get(groupName)) {
						// Bitwise test: the action gets a button only when its visibility flags
						// include the Ribbon bit.
						if (((int)actionDesc.ControlActionVisibility & (int)Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.Ribbon) == (int)Gemini.Core.WinForms.Controls.Type.ControlActionVisibilityType.Ribbon) {
							// The caption comes from the translator's "GeminiRibbon" section,
							// keyed by the action's TitleKey.
							DevExpress.XtraBars.BarLargeButtonItem barButton = new BarLargeButtonItem(this._barManager, Environment.Translator["GeminiRibbon", actionDesc.TitleKey]);
							barButton.Glyph = actionDesc.Image;
							
							// Image fallback order: the description's own image, then a built-in
							// image for the action type, and if neither exists the raw TitleKey
							// becomes the caption.
							if (barButton.Glyph == null) {
								barButton.Glyph = GetActionImage(actionDesc.ControlActionKey.ControlActionType);
								
								if (barButton.Glyph == null)
									barButton.Caption = actionDesc.TitleKey;
							}
							
							if (actionDesc.Shortcut != null)
								barButton.ItemShortcut = new BarShortcut(actionDesc.Shortcut.Key);
							
							barButton.Hint = actionDesc.TitleKey;
							// Storing the description here is what lets Manager_ItemClick run the
							// action when the button is pressed.
							barButton.Tag = actionDesc;

							pageGroup.ItemLinks.Add(barButton);
						}
					}
				}
			}
			
			// ustawienie widocznosci pasków
			LORLARIA.FM.N000.Base.WinForms.Ribbon.Utils.SetupVisibility(this._ribbonControl);
		}

		/// <summary>
		/// Maps standard action types to bundled images; any other type yields null, which makes
		/// SetupRibbon show the title key as text instead.
		/// </summary>
		private System.Drawing.Image GetActionImage(Gemini.Core.WinForms.Controls.Type.ControlActionType ControlActionType)
		{
			switch (ControlActionType)
			{
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.First:
					return Images.Navigate_First;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Last:
					return Images.Navigate_Last;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Next:
					return Images.Navigate_Fast_Forward;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Previous:
					return Images.Navigate_Rewind;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Refresh:
					return Images.Document_Refresh;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.New:
					return Images.Document;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Delete:
					return Images.Delete;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Save:
					return Images.Save;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Filter:
					return Images.Filter;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Down:
					return Images.Arrow_Down;
				case Gemini.Core.WinForms.Controls.Type.ControlActionType.Up:
					return Images.Arrow_Up;
				default:
					return null;
			}
		}

		//obsługa klawiatury (odpowiednie push'e do kontrolek, które powinny reagować
		private void MainWindow_KeyUp(object sender, KeyEventArgs e)
		{
			// Only Ctrl combinations are handled; plain keys pass through untouched.
			if (e.Control)
			{
				if (this.ControlList[0] == null)
					return;

				//dla Control
				switch (e.KeyCode)
				{
					// Home, End, PageDown and PageUp map to First, Last, Next and Previous on the
					// first control.
					case Keys.Home:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.First, null, null);
						e.Handled = true;
						break;
					case Keys.End:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.Last, null, null);
						e.Handled = true;
						break;
					case Keys.PageDown:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.Next, null, null);
						e.Handled = true;
						break;
					case Keys.PageUp:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.Previous, null, null);
						e.Handled = true;
						break;
					case Keys.R:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.Refresh, null, null);
						e.Handled = true;
						break;
					case Keys.N:
					case Keys.Insert:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.New, null, null);
						e.Handled = true;
						break;
					case Keys.F:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.Save, null, null);
						e.Handled = true;
						break;
					case Keys.S:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.Save, null, null);
						e.Handled = true;
						break;
					case Keys.Delete:
						this.ControlList[0].Exec(Gemini.Core.WinForms.Base.ControlActionKey.Delete, null, null);
						e.Handled = true;
						break;
				}
			}
		}
		
		/// <summary>
		/// Items tagged with an action description run that action directly; other items fall back
		/// to their shortcut.
		/// </summary>
		private void Manager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if (e.Item != null && e.Item.Tag != null && (e.Item.Tag is Gemini.Core.WinForms.Controls.Interface.IControlActionDescription)) {
				Gemini.Core.WinForms.Controls.Interface.IControlActionDescription c = ((Gemini.Core.WinForms.Controls.Interface.IControlActionDescription)(e.Item.Tag));
				if (c != null) {
					c.Action();
				}	
			}
			else {
				// The replayed KeyEventArgs carries the shortcut's full key data, so
				// MainWindow_KeyUp acts only if that shortcut includes the Ctrl modifier.
				if (e.Item.ItemShortcut != null) {
					this.MainWindow_KeyUp(sender, new KeyEventArgs(e.Item.ItemShortcut.Key));
				}
			}
		}
		
		/// <summary>
		/// Gives subclasses the content panel so they can add their own layout, as FSearch does in
		/// its constructor.
		/// </summary>
		protected Gemini.Core.WinForms.Controls.GPanel PanelTop {
			get {
				return this._pnlTop;
			}
		}
	}
}
