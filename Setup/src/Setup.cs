/*
 * Lets a user open an XML configuration file, plain or DES-encrypted, edit the connection string
 * held in it, and save it back encrypted. Open_Click loads _xmlDocument, sets _filePath and finds
 * the connectionString param of the driver named by the Drivers node's Default attribute. It fills
 * the four text boxes from that string, then enables Save. Save_Click relies on that state: it
 * calls Test, which validates the fields through ValidServerInfo and then tries a SQL Server
 * connection, writes the rebuilt string into the held node, and encrypts the whole document into
 * the opened folder before exiting.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using Gemini;
using static Gemini.Utility.Cipher;
using static Gemini.Utility.XML;

namespace Setup
{
    public partial class Setup : Form
    {
        /// <summary>
        /// Folder of the last opened file; Save_Click writes the output there under a fixed name,
        /// whatever the opened file was called.
        /// </summary>
        string _filePath = string.Empty;
        /// <summary>
        /// Set to null when a load fails; Save_Click serializes it whole, so every other node is
        /// kept as loaded.
        /// </summary>
        XmlDocument _xmlDocument = null;
        /// <summary>
        /// Save_Click overwrites this node's Value attribute in place, which changes _xmlDocument
        /// itself.
        /// </summary>
        XmlNode _xmlParamConnectionString = null;

        public Setup()
        {
            InitializeComponent();
            // Save stays off until Open_Click has loaded a document and found its connection
            // string node, since Save_Click needs both.
            _buttonSave.Enabled = false;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            try
            {
                bool valid = true;
                //Test
                if (!Test())
                {
                    // A failed test covers both empty fields and a failed connection; answering
                    // Yes saves anyway.
                    valid = false;
                    if (MessageBox.Show(Dictionary.MESSAGE_CONNECTION_ERROR, string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        valid = true;
                    }
                }
                //Save
                if (valid)
                {
                    // Fields fill the template in the order server, user, password, database; e.g.
                    // "srv", "sa", "pw", "db" give "Server=srv; User ID=sa; Password=pw;
                    // Database=db; MultipleActiveResultSets=True;". Open_Click reads them back by
                    // that position.
                    string connectionString = string.Format(Dictionary.CONNECTION_STRING, _textBoxServer.Text, _textBoxUser.Text, _textBoxPassword.Text, _textBoxDataBase.Text);
                    Gemini.Utility.XML.Attribute.Set.String(_xmlParamConnectionString, Gemini.Dictionary.Attribute.Value, connectionString);
                    //Encrypt
                    MemoryStream memoryStream = new MemoryStream();
                    _xmlDocument.Save(memoryStream);
                    // Even when a plain config was opened, the output goes to the ConfigEncrypted
                    // name beside it, with the same key and IV that Open_Click uses to decrypt.
                    DES.Encrypt(string.Format("{0}//{1}", this._filePath, Gemini.Dictionary.File.ConfigEncrypted), memoryStream, Gemini.Dictionary.ServerPorts.Key, Gemini.Dictionary.ServerPorts.IV);
                    //Exit
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // The form and loaded document stay as they were, so the user can retry.
                MessageBox.Show(string.Format(Dictionary.MESSAGE_SAVE_ERROR, ex.Message));
            }
        }

        private void Open_Click(object sender, EventArgs e)
        {
            try
            {
                //FileChoice
                OpenFileDialog openFileDialog = new OpenFileDialog()
                {
                    CheckFileExists = true,
                    Filter = string.Format("{0}|{1}|{2}|{3}", Gemini.Dictionary.File.ConfigEncrypted, Gemini.Dictionary.File.ConfigEncrypted, Gemini.Dictionary.File.Config, Gemini.Dictionary.File.Config),
                    FilterIndex = 1,
                    InitialDirectory = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0])
                };
                // On cancel, loading is skipped and the checks below run on the document already
                // held; with none held, the outer catch reports a load error.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    _xmlDocument = new XmlDocument();
                    _filePath = Path.GetDirectoryName(openFileDialog.FileName);
                    string fileName = Path.GetFileName(openFileDialog.FileName);

                    //Jeżeli jest zaszyfrowany to zaczytujemy jako jeden ciąg znaków...
                    if (fileName.ToLower() == Gemini.Dictionary.File.ConfigEncrypted.ToLower())
                    {
                        // The file name, compared case-insensitively with ConfigEncrypted, picks
                        // the path: a match is decrypted before parsing, any other name is parsed
                        // as plain XML.
                        _xmlDocument.Load(DES.Decrypt(openFileDialog.FileName, Gemini.Dictionary.ServerPorts.Key, Gemini.Dictionary.ServerPorts.IV));
                    }
                    //...wpp. całość
                    else
                    {
                        _xmlDocument.Load(openFileDialog.FileName);
                    }
                }
                // A missing Drivers node and an empty Default name both end in the same format
                // error.
                XmlNode xmlDrivers = _xmlDocument.DocumentElement.SelectSingleNode(Gemini.Dictionary.Node.Drivers);
                if (xmlDrivers == null)
                {
                    throw new Exception(Dictionary.MESSAGE_XML_ERROR);
                }
                string driverName = Gemini.Utility.XML.Attribute.Get.String(xmlDrivers, Gemini.Dictionary.Attribute.Default);
                if (string.IsNullOrEmpty(driverName))
                {
                    throw new Exception(Dictionary.MESSAGE_XML_ERROR);
                }

                // Faults in the lookup below, such as a missing Params node, are rethrown as the
                // generic format error for the outer catch.
                try
                {
                    //Get Driver
                    XmlNodeList xmlDriverList = xmlDrivers.SelectNodes(Gemini.Dictionary.Node.Driver);
                    foreach (XmlNode xmlDriver in xmlDriverList)
                    {
                        // Only the first driver whose Name matches is searched, and within it only
                        // the first param named connectionString is kept.
                        if (Gemini.Utility.XML.Attribute.Get.String(xmlDriver, Gemini.Dictionary.Attribute.Name) == driverName)
                        {
                            //Get Params...
                            XmlNodeList xmlParamList = xmlDriver.SelectSingleNode(Gemini.Dictionary.Node.Params).SelectNodes(Gemini.Dictionary.Node.Param);
                            foreach (XmlNode xmlParam in xmlParamList)
                            {
                                if (Gemini.Utility.XML.Attribute.Get.String(xmlParam, Gemini.Dictionary.Attribute.Name) == "connectionString")
                                {
                                    _xmlParamConnectionString = xmlParam;
                                    break;
                                }
                            }
                            break;
                        }
                    }
                    //...get details...
                    string connectionString = Gemini.Utility.XML.Attribute.Get.String(_xmlParamConnectionString, Gemini.Dictionary.Attribute.Value);
                    // Values are read by position, not by key. For the template above, splitting
                    // on ';' gives "Server=srv", " User ID=sa", " Password=pw", " Database=db",
                    // and so on, and piece [1] of each of the first four split on '=' fills a box.
                    // Three or fewer parts leave the boxes unchanged.
                    string[] connectionStringParams = connectionString.Split(';');
                    if(connectionStringParams.Length > 3)
                    {
                        _textBoxServer.Text = connectionStringParams[0].Split('=')[1];
                        _textBoxUser.Text = connectionStringParams[1].Split('=')[1];
                        _textBoxPassword.Text = connectionStringParams[2].Split('=')[1];
                        _textBoxDataBase.Text = connectionStringParams[3].Split('=')[1];
                    } 
                }
                catch
                {
                    throw new Exception(Dictionary.MESSAGE_XML_ERROR);
                }
                // Reached only when parsing and the lookup threw nothing.
                _buttonSave.Enabled = true;                
            }
            catch (Exception ex)
            {
                // Clearing the document and disabling Save keeps a half-loaded file from being
                // saved.
                _buttonSave.Enabled = false;
                _xmlDocument = null;
                MessageBox.Show(string.Format(Dictionary.MESSAGE_LOAD_ERROR, ex.Message));
            }
        }

        /// <summary>
        /// Returns false for empty fields without connecting. Otherwise it opens a connection with
        /// the same string Save_Click would write, shows a success message, and returns false on
        /// any exception. The connection is closed and disposed either way.
        /// </summary>
        private bool Test()
        {
            bool flag = this.ValidServerInfo;
            if (flag)
            {
                //Test Connection
                SqlConnection sqlConnection = null;
                string connectionString = string.Format(Dictionary.CONNECTION_STRING, _textBoxServer.Text, _textBoxUser.Text, _textBoxPassword.Text, _textBoxDataBase.Text);
                try
                {
                    sqlConnection = new SqlConnection(connectionString);
                    sqlConnection.Open();
                    MessageBox.Show(Dictionary.MESSAGE_CONNECTION_OK);
                }
                catch (Exception)
                {
                    flag = false;
                }
                finally
                {
                    if (sqlConnection != null && sqlConnection.State == ConnectionState.Open)
                    {
                        sqlConnection.Close();
                    }
                    if (sqlConnection != null)
                    {
                        sqlConnection.Dispose();
                    }
                    sqlConnection = null;
                }
            }
            return flag;
        }

        /// <summary>
        /// A getter with side effects: it resets all four boxes to white, trims their text in place
        /// and marks each empty one light pink. It returns false if any box is empty, so every
        /// empty field is flagged at once.
        /// </summary>
        private bool ValidServerInfo
        {
            get
            {
                bool flag = true;
                this._textBoxDataBase.BackColor = Color.White;
                this._textBoxPassword.BackColor = Color.White;
                this._textBoxServer.BackColor = Color.White;
                this._textBoxUser.BackColor = Color.White;
                this._textBoxDataBase.Text = this._textBoxDataBase.Text.Trim();
                this._textBoxPassword.Text = this._textBoxPassword.Text.Trim();
                this._textBoxServer.Text = this._textBoxServer.Text.Trim();
                this._textBoxUser.Text = this._textBoxUser.Text.Trim();
                if (string.IsNullOrEmpty(this._textBoxDataBase.Text))
                {
                    this._textBoxDataBase.BackColor = Color.LightPink;
                    flag = false;
                }
                if (string.IsNullOrEmpty(this._textBoxPassword.Text))
                {
                    this._textBoxPassword.BackColor = Color.LightPink;
                    flag = false;
                }
                if (string.IsNullOrEmpty(this._textBoxServer.Text))
                {
                    this._textBoxServer.BackColor = Color.LightPink;
                    flag = false;
                }
                if (string.IsNullOrEmpty(this._textBoxUser.Text))
                {
                    this._textBoxUser.BackColor = Color.LightPink;
                    flag = false;
                }
                return flag;
            }
        }
    }

    /// <summary>
    /// CONNECTION_STRING's field order is what Open_Click's positional parsing depends on.
    /// </summary>
    internal static class Dictionary
    {
        internal static string CONNECTION_STRING = "Server={0}; User ID={1}; Password={2}; Database={3}; MultipleActiveResultSets=True;";
        internal static string MESSAGE_CONNECTION_OK = "Połączenie z bazą danych przetestowane poprawnie.";
        internal static string MESSAGE_CONNECTION_ERROR = "Testowe połączenie z bazą danych nie powiodło się. Czy zapisać mimo wszystko te ustawienia?";
        internal static string MESSAGE_SAVE_ERROR = "Wystąpił błąd podczas zapisu pliku konfiguracyjnego. {0}";
        internal static string MESSAGE_LOAD_ERROR = "Wystąpił błąd podczas odczytu pliku konfiguracyjnego. {0}";
        internal static string MESSAGE_XML_ERROR = "Nieprawidłowy lub uszkodzony format pliku konfiguracyjnego.";
    }
}
