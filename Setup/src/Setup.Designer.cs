namespace Setup
{
    partial class Setup
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            tabPage1 = new System.Windows.Forms.TabPage();
            _tableLayoutPane = new System.Windows.Forms.TableLayoutPanel();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            _textBoxDataBase = new System.Windows.Forms.TextBox();
            _textBoxPassword = new System.Windows.Forms.TextBox();
            _textBoxUser = new System.Windows.Forms.TextBox();
            _textBoxServer = new System.Windows.Forms.TextBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            _buttonExit = new System.Windows.Forms.Button();
            _buttonSave = new System.Windows.Forms.Button();
            _buttonOpen = new System.Windows.Forms.Button();
            _pictureBox = new System.Windows.Forms.PictureBox();
            _tabControl = new System.Windows.Forms.TabControl();
            tabPage1.SuspendLayout();
            _tableLayoutPane.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_pictureBox).BeginInit();
            _tabControl.SuspendLayout();
            SuspendLayout();
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(_tableLayoutPane);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(639, 168);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Konfiguracja bazy danych";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // _tableLayoutPane
            // 
            _tableLayoutPane.ColumnCount = 4;
            _tableLayoutPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            _tableLayoutPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            _tableLayoutPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            _tableLayoutPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            _tableLayoutPane.Controls.Add(_pictureBox, 0, 0);
            _tableLayoutPane.Controls.Add(tableLayoutPanel1, 1, 5);
            _tableLayoutPane.Controls.Add(_textBoxServer, 2, 1);
            _tableLayoutPane.Controls.Add(_textBoxUser, 2, 2);
            _tableLayoutPane.Controls.Add(_textBoxPassword, 2, 3);
            _tableLayoutPane.Controls.Add(_textBoxDataBase, 2, 4);
            _tableLayoutPane.Controls.Add(label2, 1, 1);
            _tableLayoutPane.Controls.Add(label3, 1, 2);
            _tableLayoutPane.Controls.Add(label4, 1, 3);
            _tableLayoutPane.Controls.Add(label5, 1, 4);
            _tableLayoutPane.Dock = System.Windows.Forms.DockStyle.Fill;
            _tableLayoutPane.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            _tableLayoutPane.Location = new System.Drawing.Point(3, 3);
            _tableLayoutPane.Name = "_tableLayoutPane";
            _tableLayoutPane.RowCount = 7;
            _tableLayoutPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            _tableLayoutPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            _tableLayoutPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            _tableLayoutPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            _tableLayoutPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            _tableLayoutPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            _tableLayoutPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            _tableLayoutPane.Size = new System.Drawing.Size(633, 162);
            _tableLayoutPane.TabIndex = 1;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label5.Location = new System.Drawing.Point(168, 93);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(80, 13);
            label5.TabIndex = 11;
            label5.Text = "Baza danych";
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label4.Location = new System.Drawing.Point(210, 66);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(38, 13);
            label4.TabIndex = 10;
            label4.Text = "Hasło";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label3.Location = new System.Drawing.Point(171, 39);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(77, 13);
            label3.TabIndex = 9;
            label3.Text = "Urzytkownik";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label2.Location = new System.Drawing.Point(200, 12);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 13);
            label2.TabIndex = 8;
            label2.Text = "Serwer";
            // 
            // _textBoxDataBase
            // 
            _textBoxDataBase.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _textBoxDataBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _textBoxDataBase.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            _textBoxDataBase.ForeColor = System.Drawing.Color.Navy;
            _textBoxDataBase.Location = new System.Drawing.Point(254, 89);
            _textBoxDataBase.Name = "_textBoxDataBase";
            _textBoxDataBase.Size = new System.Drawing.Size(356, 21);
            _textBoxDataBase.TabIndex = 6;
            // 
            // _textBoxPassword
            // 
            _textBoxPassword.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _textBoxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _textBoxPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            _textBoxPassword.ForeColor = System.Drawing.Color.Navy;
            _textBoxPassword.Location = new System.Drawing.Point(254, 62);
            _textBoxPassword.Name = "_textBoxPassword";
            _textBoxPassword.Size = new System.Drawing.Size(356, 21);
            _textBoxPassword.TabIndex = 5;
            // 
            // _textBoxUser
            // 
            _textBoxUser.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _textBoxUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _textBoxUser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            _textBoxUser.ForeColor = System.Drawing.Color.Navy;
            _textBoxUser.Location = new System.Drawing.Point(254, 35);
            _textBoxUser.Name = "_textBoxUser";
            _textBoxUser.Size = new System.Drawing.Size(356, 21);
            _textBoxUser.TabIndex = 4;
            // 
            // _textBoxServer
            // 
            _textBoxServer.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _textBoxServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _textBoxServer.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            _textBoxServer.ForeColor = System.Drawing.Color.Navy;
            _textBoxServer.Location = new System.Drawing.Point(254, 8);
            _textBoxServer.Name = "_textBoxServer";
            _textBoxServer.Size = new System.Drawing.Size(356, 21);
            _textBoxServer.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            _tableLayoutPane.SetColumnSpan(tableLayoutPanel1, 2);
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(_buttonOpen, 0, 0);
            tableLayoutPanel1.Controls.Add(_buttonSave, 1, 0);
            tableLayoutPanel1.Controls.Add(_buttonExit, 2, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(131, 116);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(479, 36);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // _buttonExit
            // 
            _buttonExit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            _buttonExit.Location = new System.Drawing.Point(285, 6);
            _buttonExit.Name = "_buttonExit";
            _buttonExit.Size = new System.Drawing.Size(75, 23);
            _buttonExit.TabIndex = 2;
            _buttonExit.Text = "Anuluj";
            _buttonExit.UseVisualStyleBackColor = true;
            _buttonExit.Click += new System.EventHandler(Exit_Click);
            // 
            // _buttonSave
            // 
            _buttonSave.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _buttonSave.Location = new System.Drawing.Point(200, 6);
            _buttonSave.Name = "_buttonSave";
            _buttonSave.Size = new System.Drawing.Size(79, 23);
            _buttonSave.TabIndex = 1;
            _buttonSave.Text = "Zapisz";
            _buttonSave.UseVisualStyleBackColor = true;
            _buttonSave.Click += new System.EventHandler(Save_Click);
            // 
            // _buttonOpen
            // 
            _buttonOpen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            _buttonOpen.Location = new System.Drawing.Point(119, 6);
            _buttonOpen.Name = "_buttonOpen";
            _buttonOpen.Size = new System.Drawing.Size(75, 23);
            _buttonOpen.TabIndex = 0;
            _buttonOpen.Text = "Otwórz";
            _buttonOpen.UseVisualStyleBackColor = true;
            _buttonOpen.Click += new System.EventHandler(Open_Click);
            // 
            // _pictureBox
            // 
            _pictureBox.BackgroundImage = global::Setup.Properties.Resources.network_attached_storage_128;
            _pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            _pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            _pictureBox.Location = new System.Drawing.Point(3, 3);
            _pictureBox.Name = "_pictureBox";
            _tableLayoutPane.SetRowSpan(_pictureBox, 7);
            _pictureBox.Size = new System.Drawing.Size(122, 157);
            _pictureBox.TabIndex = 0;
            _pictureBox.TabStop = false;
            // 
            // _tabControl
            // 
            _tabControl.Controls.Add(tabPage1);
            _tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            _tabControl.Location = new System.Drawing.Point(0, 0);
            _tabControl.Name = "_tabControl";
            _tabControl.SelectedIndex = 0;
            _tabControl.Size = new System.Drawing.Size(647, 194);
            _tabControl.TabIndex = 2;
            // 
            // Setup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(647, 194);
            Controls.Add(_tabControl);
            Name = "Setup";
            Text = "Setup";
            tabPage1.ResumeLayout(false);
            _tableLayoutPane.ResumeLayout(false);
            _tableLayoutPane.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_pictureBox).EndInit();
            _tabControl.ResumeLayout(false);
            ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPane;
        private System.Windows.Forms.PictureBox _pictureBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button _buttonOpen;
        private System.Windows.Forms.Button _buttonSave;
        private System.Windows.Forms.Button _buttonExit;
        private System.Windows.Forms.TextBox _textBoxServer;
        private System.Windows.Forms.TextBox _textBoxUser;
        private System.Windows.Forms.TextBox _textBoxPassword;
        private System.Windows.Forms.TextBox _textBoxDataBase;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabControl _tabControl;
    }
}
