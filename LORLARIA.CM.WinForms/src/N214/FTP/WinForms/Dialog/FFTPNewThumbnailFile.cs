/*
 * Lets the user pick a picture, previews its size and the size of a thumbnail at the slider's
 * percentage, and on OK resizes the picture. It then saves the thumbnail as a PNG under the user's
 * application data folder, creates two file records through the FTP business layer, and uploads
 * the picture and then the thumbnail. Initialize must run before the dialog is used, because it
 * builds _blFTP, loads the server list and wires the file picker. The two FTPTransfer fields act
 * as the busy state shared by Upload, the cancel button and RemoveEvents. The transfer events
 * drive the progress bar, and the end or error handler sets DialogResult to close the dialog or
 * keep it open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Gemini.Lib.FTP;
using Gemini.Core.WinForms.Controls;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.WinForms;
using LORLARIA.CM.N214.FTP.BL;
using LORLARIA.CM.N214.FTP.BL.BO;

namespace LORLARIA.CM.N214.FTP.WinForms.Dialog
{
    /// <summary>
    /// Dialog that uploads a chosen picture and a scaled PNG thumbnail of it to an FTP server. The
    /// image goes first and the thumbnail after it. Afterwards it exposes the links, the thumbnail
    /// size, the title and the alignment.
    /// </summary>
    public class FFTPNewThumbnailFile : LORLARIA.FM.N000.Base.WinForms.Controls.Form
    {
        #region Constants
        /// <summary>
        /// The thumbnail is always PNG and is named from the source base name: "photo.jpg" gives
        /// "photo_min.png".
        /// </summary>
        private const string THUMBNAIL_NAME = "{0}_min.png";
        /// <summary>
        /// Shows width and height, such as "333 x 250", in both size boxes.
        /// </summary>
        private const string SIZE_FORMAT = "{0} x {1}";
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes only the designer container before the base form; the images are released by
        /// ButtonEditFile_OnFileChanged and Transfer_OnEnd.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table has three columns: the picture box spans all nine rows of the first, labels
        /// sit in the second and editors in the third. Row 7 is fixed at 25 pixels for the progress
        /// bar, and row 8 takes the rest of the height for the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this._gTableLayoutPanel = new GTableLayoutPanel();
            this._gTableLayoutPanelButtons = new GTableLayoutPanel();
            this._gButtonOK = new GButton();
            this._btnAnuluj = new GButton();
            this._gLabelImageTitle = new GLabel();
            this._gLabelImageAligment = new GLabel();
            this._gTextBoxImageTitle = new GTextBox();
            this._gComboBoxImageAligment = new GComboBox();
            this._gPictureBox = new GPictureBox();
            this._pbar = new GProgressBar();
            this._lblPlik = new GLabel();
            this._gLabelFTPServer = new GLabel();
            this._gButtonEditFile = new GButtonEditFile();
            this._gComboBoxFTPServer = new GComboBox();
            this._gLabelImageSize = new GLabel();
            this._gLabelThumbnailSize = new GLabel();
            this._gLabelResizePercent = new GLabel();
            this._gTextBoxImageSize = new GTextBox();
            this._gTextBoxThumbnailSize = new GTextBox();
            this._gTrackBarControlResizePercent = new GTrackBarControl();
            this._gTableLayoutPanel.SuspendLayout();
            this._gTableLayoutPanelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxImageTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxImageAligment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxFTPServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxImageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxThumbnailSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTrackBarControlResizePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTrackBarControlResizePercent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _gTableLayoutPanel
            // 
            this._gTableLayoutPanel.ColumnCount = 3;
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this._gTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._gTableLayoutPanel.Controls.Add(this._gTableLayoutPanelButtons, 1, 8);
            this._gTableLayoutPanel.Controls.Add(this._gLabelImageTitle, 1, 2);
            this._gTableLayoutPanel.Controls.Add(this._gLabelImageAligment, 1, 3);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxImageTitle, 2, 2);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxImageAligment, 2, 3);
            this._gTableLayoutPanel.Controls.Add(this._gPictureBox, 0, 0);
            this._gTableLayoutPanel.Controls.Add(this._pbar, 2, 7);
            this._gTableLayoutPanel.Controls.Add(this._lblPlik, 1, 0);
            this._gTableLayoutPanel.Controls.Add(this._gLabelFTPServer, 1, 1);
            this._gTableLayoutPanel.Controls.Add(this._gButtonEditFile, 2, 0);
            this._gTableLayoutPanel.Controls.Add(this._gComboBoxFTPServer, 2, 1);
            this._gTableLayoutPanel.Controls.Add(this._gLabelImageSize, 1, 4);
            this._gTableLayoutPanel.Controls.Add(this._gLabelThumbnailSize, 1, 5);
            this._gTableLayoutPanel.Controls.Add(this._gLabelResizePercent, 1, 6);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxImageSize, 2, 4);
            this._gTableLayoutPanel.Controls.Add(this._gTextBoxThumbnailSize, 2, 5);
            this._gTableLayoutPanel.Controls.Add(this._gTrackBarControlResizePercent, 2, 6);
            this._gTableLayoutPanel.Dock = DockStyle.Fill;
            this._gTableLayoutPanel.Location = new Point(0, 0);
            this._gTableLayoutPanel.Name = "_gTableLayoutPanel";
            this._gTableLayoutPanel.RowCount = 9;
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle());
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this._gTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._gTableLayoutPanel.Size = new Size(620, 276);
            this._gTableLayoutPanel.TabIndex = 3;
            // 
            // _gTableLayoutPanelButtons
            // 
            this._gTableLayoutPanelButtons.ColumnCount = 2;
            this._gTableLayoutPanel.SetColumnSpan(this._gTableLayoutPanelButtons, 2);
            this._gTableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.Controls.Add(this._gButtonOK, 0, 0);
            this._gTableLayoutPanelButtons.Controls.Add(this._btnAnuluj, 1, 0);
            this._gTableLayoutPanelButtons.Dock = DockStyle.Fill;
            this._gTableLayoutPanelButtons.Location = new Point(133, 232);
            this._gTableLayoutPanelButtons.Name = "_gTableLayoutPanelButtons";
            this._gTableLayoutPanelButtons.RowCount = 1;
            this._gTableLayoutPanelButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this._gTableLayoutPanelButtons.Size = new Size(484, 41);
            this._gTableLayoutPanelButtons.TabIndex = 11;
            // 
            // _gButtonOK
            // 
            this._gButtonOK.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._gButtonOK.DialogResult = DialogResult.Cancel;
            this._gButtonOK.Location = new Point(139, 5);
            this._gButtonOK.Name = "_gButtonOK";
            this._gButtonOK.Size = new Size(100, 30);
            this._gButtonOK.TabIndex = 9;
            this._gButtonOK.Text = "Zapisz";
            this._gButtonOK.Click += new EventHandler(ButtonOK_Click);
            // 
            // _btnAnuluj
            // 
            this._btnAnuluj.Anchor = ((AnchorStyles) (AnchorStyles.Left));
            this._btnAnuluj.DialogResult = DialogResult.Cancel;
            this._btnAnuluj.Location = new Point(245, 5);
            this._btnAnuluj.Name = "_btnAnuluj";
            this._btnAnuluj.Size = new Size(100, 30);
            this._btnAnuluj.TabIndex = 8;
            this._btnAnuluj.Text = "Anuluj";
            this._btnAnuluj.Click += new EventHandler(ButtonAnuluj_Click);
            // 
            // _gLabelImageTitle
            // 
            this._gLabelImageTitle.AllowHtmlString = true;
            this._gLabelImageTitle.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._gLabelImageTitle.Appearance.ForeColor = Color.FromArgb(((Byte) (32)), ((Byte) (31)), ((Byte) (53)));
            this._gLabelImageTitle.Location = new Point(248, 58);
            this._gLabelImageTitle.Name = "_gLabelImageTitle";
            this._gLabelImageTitle.Size = new Size(29, 13);
            this._gLabelImageTitle.TabIndex = 14;
            this._gLabelImageTitle.Text = "Tytuł:";
            // 
            // _gLabelImageAligment
            // 
            this._gLabelImageAligment.AllowHtmlString = true;
            this._gLabelImageAligment.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._gLabelImageAligment.Appearance.ForeColor = Color.FromArgb(((Byte) (32)), ((Byte) (31)), ((Byte) (53)));
            this._gLabelImageAligment.Location = new Point(227, 84);
            this._gLabelImageAligment.Name = "_gLabelImageAligment";
            this._gLabelImageAligment.Size = new Size(50, 13);
            this._gLabelImageAligment.TabIndex = 15;
            this._gLabelImageAligment.Text = "Położenie:";
            // 
            // _gTextBoxImageTitle
            // 
            this._gTextBoxImageTitle.Anchor = ((AnchorStyles) (((AnchorStyles.Left | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._gTextBoxImageTitle.EditValue = "";
            this._gTextBoxImageTitle.InputTypeMode = GTextBox.InputType.ALL;
            this._gTextBoxImageTitle.Integer = null;
            this._gTextBoxImageTitle.Location = new Point(283, 55);
            this._gTextBoxImageTitle.Long = null;
            this._gTextBoxImageTitle.Name = "_gTextBoxImageTitle";
            this._gTextBoxImageTitle.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxImageTitle.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxImageTitle.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxImageTitle.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.BackColor = Color.WhiteSmoke;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxImageTitle.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxImageTitle.Size = new Size(334, 20);
            this._gTextBoxImageTitle.TabIndex = 16;
            // 
            // _gComboBoxImageAligment
            // 
            this._gComboBoxImageAligment.Anchor = ((AnchorStyles) (((AnchorStyles.Left | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._gComboBoxImageAligment.Location = new Point(283, 81);
            this._gComboBoxImageAligment.Name = "_gComboBoxImageAligment";
            this._gComboBoxImageAligment.Properties.NullText = "";
            this._gComboBoxImageAligment.SelectedItem = null;
            this._gComboBoxImageAligment.Size = new Size(334, 20);
            this._gComboBoxImageAligment.TabIndex = 17;
            // 
            // _gPictureBox
            // 
            this._gPictureBox.BackgroundImage = Properties.Resources.photo_album_down_128;
            this._gPictureBox.BackgroundImageLayout = ImageLayout.Center;
            this._gPictureBox.Dock = DockStyle.Fill;
            this._gPictureBox.Location = new Point(3, 3);
            this._gPictureBox.Name = "_gPictureBox";
            this._gTableLayoutPanel.SetRowSpan(this._gPictureBox, 9);
            this._gPictureBox.Size = new Size(124, 270);
            this._gPictureBox.TabIndex = 18;
            this._gPictureBox.TabStop = false;
            // 
            // _pbar
            // 
            this._pbar.Dock = DockStyle.Fill;
            this._pbar.Location = new Point(283, 207);
            this._pbar.Maximum = 100;
            this._pbar.Minimum = 0;
            this._pbar.Name = "_pbar";
            this._pbar.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this._pbar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this._pbar.Properties.PercentView = false;
            this._pbar.Properties.Step = 1;
            this._pbar.Size = new Size(334, 19);
            this._pbar.TabIndex = 19;
            this._pbar.Value = 0;
            // 
            // _lblPlik
            // 
            this._lblPlik.AllowHtmlString = true;
            this._lblPlik.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._lblPlik.Appearance.ForeColor = Color.FromArgb(((Byte) (32)), ((Byte) (31)), ((Byte) (53)));
            this._lblPlik.Location = new Point(216, 6);
            this._lblPlik.Name = "_lblPlik";
            this._lblPlik.Size = new Size(61, 13);
            this._lblPlik.TabIndex = 1;
            this._lblPlik.Text = "Wybierz plik:";
            // 
            // _gLabelFTPServer
            // 
            this._gLabelFTPServer.AllowHtmlString = true;
            this._gLabelFTPServer.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._gLabelFTPServer.Appearance.ForeColor = Color.FromArgb(((Byte) (32)), ((Byte) (31)), ((Byte) (53)));
            this._gLabelFTPServer.Location = new Point(218, 32);
            this._gLabelFTPServer.Name = "_gLabelFTPServer";
            this._gLabelFTPServer.Size = new Size(59, 13);
            this._gLabelFTPServer.TabIndex = 9;
            this._gLabelFTPServer.Text = "Serwer FTP:";
            // 
            // _gButtonEditFile
            // 
            this._gButtonEditFile.Anchor = ((AnchorStyles) (((AnchorStyles.Left | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._gButtonEditFile.Cursor = Cursors.Arrow;
            this._gButtonEditFile.EditValue = "";
            this._gButtonEditFile.Location = new Point(283, 3);
            this._gButtonEditFile.Name = "_gButtonEditFile";
            this._gButtonEditFile.Properties.Appearance.BackColor = Color.White;
            this._gButtonEditFile.Properties.Appearance.ForeColor = Color.Black;
            this._gButtonEditFile.Properties.Appearance.Options.UseBackColor = true;
            this._gButtonEditFile.Properties.Appearance.Options.UseFont = true;
            this._gButtonEditFile.Properties.Appearance.Options.UseForeColor = true;
            this._gButtonEditFile.Properties.AppearanceReadOnly.BackColor = Color.WhiteSmoke;
            this._gButtonEditFile.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            this._gButtonEditFile.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gButtonEditFile.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gButtonEditFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._gButtonEditFile.Properties.ReadOnly = true;
            this._gButtonEditFile.Size = new Size(334, 20);
            this._gButtonEditFile.TabIndex = 7;
            // 
            // _gComboBoxFTPServer
            // 
            this._gComboBoxFTPServer.Anchor = ((AnchorStyles) (((AnchorStyles.Left | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._gComboBoxFTPServer.Location = new Point(283, 29);
            this._gComboBoxFTPServer.Name = "_gComboBoxFTPServer";
            this._gComboBoxFTPServer.Properties.NullText = "";
            this._gComboBoxFTPServer.SelectedItem = null;
            this._gComboBoxFTPServer.Size = new Size(334, 20);
            this._gComboBoxFTPServer.TabIndex = 13;
            // 
            // _gLabelImageSize
            // 
            this._gLabelImageSize.AllowHtmlString = true;
            this._gLabelImageSize.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._gLabelImageSize.Appearance.ForeColor = Color.FromArgb(((Byte) (32)), ((Byte) (31)), ((Byte) (53)));
            this._gLabelImageSize.Location = new Point(187, 110);
            this._gLabelImageSize.Name = "_gLabelImageSize";
            this._gLabelImageSize.Size = new Size(90, 13);
            this._gLabelImageSize.TabIndex = 20;
            this._gLabelImageSize.Text = "Rozmiar oryginału:";
            // 
            // _gLabelThumbnailSize
            // 
            this._gLabelThumbnailSize.AllowHtmlString = true;
            this._gLabelThumbnailSize.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._gLabelThumbnailSize.Appearance.ForeColor = Color.FromArgb(((Byte) (32)), ((Byte) (31)), ((Byte) (53)));
            this._gLabelThumbnailSize.Location = new Point(188, 136);
            this._gLabelThumbnailSize.Name = "_gLabelThumbnailSize";
            this._gLabelThumbnailSize.Size = new Size(89, 13);
            this._gLabelThumbnailSize.TabIndex = 21;
            this._gLabelThumbnailSize.Text = "Rozmiar miniatury:";
            // 
            // _gLabelResizePercent
            // 
            this._gLabelResizePercent.AllowHtmlString = true;
            this._gLabelResizePercent.Anchor = ((AnchorStyles) (AnchorStyles.Right));
            this._gLabelResizePercent.Appearance.ForeColor = Color.FromArgb(((Byte) (32)), ((Byte) (31)), ((Byte) (53)));
            this._gLabelResizePercent.Location = new Point(173, 173);
            this._gLabelResizePercent.Name = "_gLabelResizePercent";
            this._gLabelResizePercent.Size = new Size(104, 13);
            this._gLabelResizePercent.TabIndex = 22;
            this._gLabelResizePercent.Text = "Zmiana rozmiaru (%):";
            // 
            // _gTextBoxImageSize
            // 
            this._gTextBoxImageSize.Anchor = ((AnchorStyles) (((AnchorStyles.Left | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._gTextBoxImageSize.EditValue = "";
            this._gTextBoxImageSize.InputTypeMode = GTextBox.InputType.ALL;
            this._gTextBoxImageSize.Integer = null;
            this._gTextBoxImageSize.Location = new Point(283, 107);
            this._gTextBoxImageSize.Long = null;
            this._gTextBoxImageSize.Name = "_gTextBoxImageSize";
            this._gTextBoxImageSize.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxImageSize.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxImageSize.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxImageSize.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxImageSize.Properties.AppearanceReadOnly.BackColor = Color.WhiteSmoke;
            this._gTextBoxImageSize.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            this._gTextBoxImageSize.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxImageSize.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxImageSize.Properties.ReadOnly = true;
            this._gTextBoxImageSize.Size = new Size(334, 20);
            this._gTextBoxImageSize.TabIndex = 24;
            // 
            // _gTextBoxThumbnailSize
            // 
            this._gTextBoxThumbnailSize.Anchor = ((AnchorStyles) (((AnchorStyles.Left | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._gTextBoxThumbnailSize.EditValue = "";
            this._gTextBoxThumbnailSize.InputTypeMode = GTextBox.InputType.ALL;
            this._gTextBoxThumbnailSize.Integer = null;
            this._gTextBoxThumbnailSize.Location = new Point(283, 133);
            this._gTextBoxThumbnailSize.Long = null;
            this._gTextBoxThumbnailSize.Name = "_gTextBoxThumbnailSize";
            this._gTextBoxThumbnailSize.Properties.Appearance.BackColor = Color.White;
            this._gTextBoxThumbnailSize.Properties.Appearance.ForeColor = Color.Black;
            this._gTextBoxThumbnailSize.Properties.Appearance.Options.UseBackColor = true;
            this._gTextBoxThumbnailSize.Properties.Appearance.Options.UseForeColor = true;
            this._gTextBoxThumbnailSize.Properties.AppearanceReadOnly.BackColor = Color.WhiteSmoke;
            this._gTextBoxThumbnailSize.Properties.AppearanceReadOnly.ForeColor = Color.DimGray;
            this._gTextBoxThumbnailSize.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this._gTextBoxThumbnailSize.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this._gTextBoxThumbnailSize.Properties.ReadOnly = true;
            this._gTextBoxThumbnailSize.Size = new Size(334, 20);
            this._gTextBoxThumbnailSize.TabIndex = 25;
            // 
            // _gTrackBarControlResizePercent
            // 
            this._gTrackBarControlResizePercent.Anchor = ((AnchorStyles) (((AnchorStyles.Left | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._gTrackBarControlResizePercent.EditValue = 10;
            this._gTrackBarControlResizePercent.Location = new Point(283, 159);
            this._gTrackBarControlResizePercent.Name = "_gTrackBarControlResizePercent";
            this._gTrackBarControlResizePercent.Properties.Maximum = 100;
            this._gTrackBarControlResizePercent.Properties.Minimum = 10;
            this._gTrackBarControlResizePercent.Properties.ShowValueToolTip = true;
            this._gTrackBarControlResizePercent.Size = new Size(334, 42);
            this._gTrackBarControlResizePercent.TabIndex = 26;
            this._gTrackBarControlResizePercent.Value = 10;
            this._gTrackBarControlResizePercent.ValueChanged += new EventHandler(ResizePercent_ValueChanged);
            // 
            // FFTPNewThumbnailFile
            // 
            this.Appearance.Options.UseFont = true;
            this.CancelButton = this._btnAnuluj;
            this.ClientSize = new Size(620, 276);
            this.Controls.Add(this._gTableLayoutPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FFTPNewThumbnailFile";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zapisywanie pliku graficznego na serwer FTP";
            this._gTableLayoutPanel.ResumeLayout(false);
            this._gTableLayoutPanel.PerformLayout();
            this._gTableLayoutPanelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxImageTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxImageAligment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gButtonEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gComboBoxFTPServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxImageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTextBoxThumbnailSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTrackBarControlResizePercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gTrackBarControlResizePercent)).EndInit();
            this.ResumeLayout(false);

        }

        private GTableLayoutPanel _gTableLayoutPanel;
        private GLabel _lblPlik;
        private GButtonEditFile _gButtonEditFile;
        private GButton _btnAnuluj;
        private GLabel _gLabelFTPServer;
        private GTableLayoutPanel _gTableLayoutPanelButtons;
        private GButton _gButtonOK;
        private GComboBox _gComboBoxFTPServer;
        private GLabel _gLabelImageTitle;
        private GLabel _gLabelImageAligment;
        private GTextBox _gTextBoxImageTitle;
        private GComboBox _gComboBoxImageAligment;
        private GPictureBox _gPictureBox;
        private GProgressBar _pbar;
        private GLabel _gLabelImageSize;
        private GLabel _gLabelThumbnailSize;
        private GLabel _gLabelResizePercent;
        private GTextBox _gTextBoxImageSize;
        private GTextBox _gTextBoxThumbnailSize;
        private GTrackBarControl _gTrackBarControlResizePercent;


        #endregion

        /// <summary>
        /// Local path of the saved PNG that TransferThumbnail uploads; it is empty while no file is
        /// chosen.
        /// </summary>
        private string _thumbnailPath = String.Empty;
        /// <summary>
        /// _image is the loaded source picture and _thumbnail is the resized copy made in Upload;
        /// the dialog disposes both when the file is cleared or the last transfer ends.
        /// </summary>
        private Image _image, _thumbnail;
        /// <summary>
        /// These hold the thumbnail size, not the original's, and stay null until Upload has
        /// resized the image.
        /// </summary>
        private int? _Width = null, _Height = null;
        private bool _activated;
        private BL.FTP _blFTP;
        private FTPServer _FTPServer;
        /// <summary>
        /// Created in Upload and set to null by Transfer_OnError; ImageHref and ThumbnailHref read
        /// them.
        /// </summary>
        private FTPFile _FTPFileImage, _FTPFileThumbnail;
        private List<FTPServer> _listFTPServer;
        /// <summary>
        /// Non-null only between the start of a transfer and RemoveEvents.
        /// </summary>
        private FTPTransfer _transferImage;
        private FTPTransfer _transferThumbnail;

        public FFTPNewThumbnailFile()
        {
            InitializeComponent();
            ShowCloseButton = false;
        }

        public FTPFile NewFTPFile
        {
            get { return _FTPFileImage; }
        }
        public string ImageHref
        {
            // HttpAccess and ServerName are joined with no separator added. This reads
            // _FTPFileImage, which is null before an upload and after an error.
            get { return String.Format("{0}{1}", _FTPServer.HttpAccess, _FTPFileImage.ServerName); }
        }
        /// <summary>
        /// Like ImageHref, but it reads the thumbnail's record.
        /// </summary>
        public string ThumbnailHref
        {
            get { return String.Format("{0}{1}", _FTPServer.HttpAccess, _FTPFileThumbnail.ServerName); }
        }
        public int? Width
        {
            get { return _Width; }
        }
        public int? Height
        {
            get { return _Height; }
        }

        public MSDN.Html.Editor.ImageAlignOption ImageAligment
        {
            // With nothing selected this falls back to middle.
            get { return _gComboBoxImageAligment.GetSelectedEnum<MSDN.Html.Editor.ImageAlignOption>(MSDN.Html.Editor.ImageAlignOption.middle); }
        }
        public string ImageTitle
        {
            get { return _gTextBoxImageTitle.Text.Trim(); }
        }

        public override void Initialize(IPlugIn ParentPlugIn, IEnvironment Environment)
        {
            base.Initialize(ParentPlugIn, Environment);

            // OK stays disabled until the picker reports an existing file.
            _gButtonOK.Enabled = false;

            _blFTP = new BL.FTP(Environment);
            _listFTPServer = _blFTP.Server.Restore();

            // With two or more servers the combo lists them by ID and Name; otherwise its row is
            // hidden. Upload reads the combo only while it is visible.
            if (_listFTPServer.Count > 1)
                _gComboBoxFTPServer.SetDataSource(_listFTPServer, new string[] { "ID", "Name" });
            else
                SetRowHidden(_gTableLayoutPanel, _gComboBoxFTPServer);
            // The first stored server is the default whether or not the combo is shown; with none
            // stored this stays null. With several servers the combo choice replaces this default in
            // Upload.
            _FTPServer = _listFTPServer.Count > 0 ? _listFTPServer[0] : null;

            _gComboBoxImageAligment.SetDataSourceEnum<MSDN.Html.Editor.ImageAlignOption>();
            // Preselects by position, so reordering the enum changes the default.
            _gComboBoxImageAligment.ItemIndex = 3;
            // File changes in the picker drive ButtonEditFile_OnFileChanged, which is the path
            // that enables OK.
            _gButtonEditFile.OnFileChanged += new GButtonEditFile.FileChangedEventHandler(ButtonEditFile_OnFileChanged);
            // Setting the value fires ResizePercent_ValueChanged, which does nothing here because
            // no image is loaded yet.
            _gTrackBarControlResizePercent.Value = 50;
        }

        /// <summary>
        /// Hides the alignment row by its label; ImageAligment still returns whatever the combo
        /// holds.
        /// </summary>
        public void HideImageAllign()
        {
            SetRowHidden(_gTableLayoutPanel, _gLabelImageAligment);
        }

        private void ButtonEditFile_OnFileChanged()
        {
            // With an existing file the picture is loaded and both size boxes are filled from the
            // slider's current percentage. Otherwise every image and path kept for an upload is
            // released and OK is disabled.
            if (_gButtonEditFile.IsFileExist)
            {
                _gButtonOK.Enabled = true;
                // Image.FromFile keeps the file locked until _image is disposed.
                _image = Image.FromFile(_gButtonEditFile.Text);
                _gTextBoxImageSize.Text = String.Format(SIZE_FORMAT, _image.Width, _image.Height);
                // Integer division truncates: 333 x 250 at 50% shows 166 x 125.
                _gTextBoxThumbnailSize.Text = String.Format(SIZE_FORMAT, _image.Width * _gTrackBarControlResizePercent.Value / 100, _image.Height * _gTrackBarControlResizePercent.Value / 100);
            }
            else
            {
                if (_image != null) _image.Dispose();
                _image = null;
                if (_thumbnail != null) _thumbnail.Dispose();
                _thumbnail = null;
                _thumbnailPath = String.Empty;
                _gTextBoxImageSize.Text = String.Empty;
                _gTextBoxThumbnailSize.Text = String.Empty;
                _gButtonOK.Enabled = false;
            }
        }

        /// <summary>
        /// Runs only on the first activation, so refocusing the dialog never starts a second
        /// upload.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (_activated)
                return;
            _activated = true;
            // On first showing, Upload returns early unless the picker already holds an existing
            // path and a server is set.
            Upload();
        }

        private void Upload()
        {
            if (_gComboBoxFTPServer.Visible)
                _FTPServer = (FTPServer)_gComboBoxFTPServer.GetSelectedObjectValue();

            // A non-null _transferImage or _transferThumbnail means an upload is running, so a
            // second call is ignored.
            if (_transferImage != null || _transferThumbnail != null)
                return;
            if (_FTPServer == null) return;

            if (File.Exists(_gButtonEditFile.Text))
            {
                // Lets the form repaint before the resize blocks the UI thread.
                Application.DoEvents();
                // The slider's percentage, from 10 to 100, goes to ResizeImage. The width and
                // height stored below are read from the result, not from the preview text.
                _thumbnail = Gemini.Utility.Image.ResizeImage(_image, _gTrackBarControlResizePercent.Value);
                _Width = _thumbnail.Width;
                _Height = _thumbnail.Height;
                string thumbnailName = String.Format(THUMBNAIL_NAME, Path.GetFileNameWithoutExtension(_gButtonEditFile.Text));

                // A later thumbnail with the same base name overwrites this file.
                _thumbnailPath = String.Format("{0}/{1}", Application.UserAppDataPath, thumbnailName);
                _thumbnail.Save(_thumbnailPath, System.Drawing.Imaging.ImageFormat.Png);

                // The records are created before any bytes are sent. Transfer_OnError removes them
                // if the upload fails.
                _FTPFileImage = _blFTP.File.Create(_gButtonEditFile.Text, _FTPServer, ImageTitle);
                _FTPFileThumbnail = _blFTP.File.Create(_thumbnailPath, _FTPServer, ImageTitle);

                // Events are attached before Upload is called so that OnStart and OnProgress reach
                // the bar. Only the picture is sent here, under the server name its record holds.
                _transferImage = new FTPTransfer(_FTPServer);
                _transferImage.OnEnd += TransferImage_OnEnd;
                _transferImage.OnError += Transfer_OnError;
                _transferImage.OnProgress += Transfer_OnProgress;
                _transferImage.OnStart += Transfer_OnStart;
                _transferImage.Upload(_gButtonEditFile.Text, _FTPFileImage.ServerName);
            }
        }
        /// <summary>
        /// Started only from TransferImage_OnEnd, so only one transfer runs at a time.
        /// </summary>
        private void TransferThumbnail()
        {
            _transferThumbnail = new FTPTransfer(_FTPServer);
            _transferThumbnail.OnEnd += Transfer_OnEnd;
            _transferThumbnail.OnError += Transfer_OnError;
            _transferThumbnail.OnProgress += Transfer_OnProgress;
            _transferThumbnail.OnStart += Transfer_OnStart;
            _transferThumbnail.Upload(_thumbnailPath, _FTPFileThumbnail.ServerName);
        }

        /// <summary>
        /// Handles the end of the picture transfer only; DialogResult is left unchanged, so the
        /// dialog stays open until the thumbnail's Transfer_OnEnd sets OK.
        /// </summary>
        private void TransferImage_OnEnd(FileEventArgs Args)
        {
            _pbar.Value = 0;
            _btnAnuluj.Enabled = true;
            // Clears _transferImage before the thumbnail transfer starts.
            RemoveEvents();
            Application.DoEvents();

            TransferThumbnail();
        }

        private void Transfer_OnStart(FileEventArgs Args)
        {
            _btnAnuluj.Enabled = true;
            // Length is cast to int, so the bar counts bytes only for files below 2 GiB.
            _pbar.Maximum = (int)Args.Length;
            Application.DoEvents();
        }
        private void Transfer_OnProgress(FileEventArgs Args)
        {
            // Maximum was set from Length in Transfer_OnStart, so 40000 bytes sent of 80000 fills
            // half the bar.
            _pbar.Value = (int)Args.Position;
            Application.DoEvents();
        }
        /// <summary>
        /// Fires when the thumbnail transfer ends, which is the last step of a successful upload.
        /// </summary>
        private void Transfer_OnEnd(FileEventArgs Args)
        {
            _pbar.Value = 0;
            _btnAnuluj.Enabled = true;
            RemoveEvents();
            Application.DoEvents();

            // For a modal form, setting OK closes it and returns the result to the caller.
            DialogResult = DialogResult.OK;

            // The bitmaps are released only after both transfers, since the thumbnail already sits
            // on disk at _thumbnailPath.
            if (_image != null) _image.Dispose();
            _image = null;
            if (_thumbnail != null) _thumbnail.Dispose();
            _thumbnail = null;
        }
        /// <summary>
        /// Shared by both transfers, so a failure in either one ends the same way.
        /// </summary>
        private void Transfer_OnError(Exception Except)
        {
            _pbar.Value = 0;
            MsgBox.Error(this.Environment, Except);
            _btnAnuluj.Enabled = true;
            RemoveEvents();
            Application.DoEvents();

            // None keeps the dialog open after the error message.
            DialogResult = DialogResult.None;

            // Both records are removed even when only the thumbnail failed, since Upload creates
            // them as a pair.
            if (_FTPFileImage != null)
            {
                _blFTP.File.Remove(_FTPFileImage);
                _FTPFileImage = null;
            }
            if (_FTPFileThumbnail != null)
            {
                _blFTP.File.Remove(_FTPFileThumbnail);
                _FTPFileThumbnail = null;
            }
        }

        /// <summary>
        /// During an upload this stops it and keeps the dialog open. Otherwise it closes the dialog
        /// as Cancel.
        /// </summary>
        private void ButtonAnuluj_Click(object sender, EventArgs e)
        {
            if (_transferImage != null)
            {
                _btnAnuluj.Enabled = false;
                _transferImage.Stop();
                // The button's designer DialogResult of Cancel has already been applied by the
                // time Click runs; setting None here overrides it so the modal dialog does not
                // close.
                DialogResult = DialogResult.None;
                if (_FTPFileImage != null)
                    _blFTP.File.Remove(_FTPFileImage);
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Detaches the handlers and clears both transfer fields, which Upload and
        /// ButtonAnuluj_Click read as the busy state.
        /// </summary>
        private void RemoveEvents()
        {
            if (_transferImage != null)
            {
                _transferImage.OnEnd -= Transfer_OnEnd;
                _transferImage.OnError -= Transfer_OnError;
                _transferImage.OnProgress -= Transfer_OnProgress;
                _transferImage.OnStart -= Transfer_OnStart;
                // Nulling the transfer lets Upload start again.
                _transferImage = null;
            }
            if (_transferThumbnail != null)
            {
                _transferThumbnail.OnEnd -= Transfer_OnEnd;
                _transferThumbnail.OnError -= Transfer_OnError;
                _transferThumbnail.OnProgress -= Transfer_OnProgress;
                _transferThumbnail.OnStart -= Transfer_OnStart;
                _transferThumbnail = null;
            }
        }
        private void ButtonFileList_Click(object sender, EventArgs e)
        {

            OpenFileDialog o = new OpenFileDialog();
            o.CheckFileExists = true;
            o.CheckPathExists = true;
            o.Multiselect = false;
            o.Filter = Gemini.Dictionary.FileFilters.Picture;

            if (o.ShowDialog() == DialogResult.OK)
            {
                _gButtonEditFile.Text = o.FileName;

                if (_gComboBoxFTPServer.Visible)
                    _FTPServer = (FTPServer)_gComboBoxFTPServer.GetSelectedObjectValue();

                if (_FTPServer != null)
                    _gButtonOK.Enabled = true;
            }
            else if (String.IsNullOrEmpty(_gButtonEditFile.Text))
            {
                _gButtonOK.Enabled = false;
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            // Upload ignores the click while a transfer is running or no server is set.
            Upload();
        }

        private void ResizePercent_ValueChanged(object sender, EventArgs e)
        {
            // Before any image is loaded, moving the slider changes nothing.
            if (_image != null)
            {
                // Recomputes both boxes the same way as ButtonEditFile_OnFileChanged. At 10%, a
                // 1024 x 768 picture shows 102 x 76.
                _gTextBoxImageSize.Text = String.Format(SIZE_FORMAT, _image.Width, _image.Height);
                _gTextBoxThumbnailSize.Text = String.Format(SIZE_FORMAT, _image.Width * _gTrackBarControlResizePercent.Value / 100, _image.Height * _gTrackBarControlResizePercent.Value / 100);
            }
        }
    }
}
