/*
 * Reads one named FTP section from an XML string into server settings and a table of named
 * constraints. It then checks local files against those constraints and builds destination file
 * names from them. Every check reads _constraints, which SetConstraint can change after
 * construction. CheckFile tests existence, extension, byte size and image dimensions in that
 * order, and it stops at the first failure with a translated message.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Drawing;
using Get = Gemini.Utility.XML.Node.Get;
using Gemini.Core.BL.Interface;

namespace LORLARIA.CM.NORRELIO.FTPClient.BL
{
    public class FtpContraints
    {
		protected string _ftpName;
		protected FtpServerSettings _ftpServerSettings;
		protected Dictionary<string, string> _constraints = new Dictionary<string, string>();

        public FtpContraints(string XmlString, string FtpName)
        {
            XmlDocument doc = new XmlDocument();
            // With no XmlResolver, LoadXml fetches no external DTDs or entities.
            doc.XmlResolver = null;
            doc.LoadXml(XmlString);
            // The section is the root's child whose element name equals FtpName. When it is
            // missing, the settings stay null and the constraint table stays empty.
            XmlNode node = doc.DocumentElement.SelectSingleNode(FtpName);
            if (node != null)
            {
				XmlNode httpAccess = node.SelectSingleNode("httpAccess");

                _ftpServerSettings = new FtpServerSettings
                    (
                       Get.String(node.SelectSingleNode("server")),
                       Get.Int(node.SelectSingleNode("port")).Value,
                       Get.String(node.SelectSingleNode("remote_dir")),
                       Get.String(node.SelectSingleNode("login")),
                       Get.String(node.SelectSingleNode("password")),
					   httpAccess != null ? Get.String(node.SelectSingleNode("httpAccess")) : string.Empty
                    );

                XmlNode constraints = node.SelectSingleNode("constraints");
                if (constraints != null && constraints.ChildNodes.Count > 0)
                {
                    foreach (XmlNode constraint in constraints.ChildNodes)
                    {
                        // Only element children become constraints, keyed by element name with the
                        // element's text as the value. Comments and whitespace are skipped, and a
                        // repeated element name makes Dictionary.Add throw.
                        if (constraint.NodeType == XmlNodeType.Element)
                        {
                            _constraints.Add(constraint.Name, Get.String(constraint));
                        }
                    }
                }
            }
        }

		public string FtpName
		{
			get
			{
				return _ftpName;
			}
		}

        public FtpServerSettings FtpServerSettings
        {
            get
            {
                return _ftpServerSettings;
            }
        }

        public Dictionary<string, string> Constraints
        {
            get
            {
                return _constraints;
            }
        }

		public virtual bool CheckFile(IEnvironment Environment, string TranslationNamespace, string FileName, out string DestinationFileName, out string ValidationMessage)
		{
			DestinationFileName = null;
			ValidationMessage = null;

			if (!File.Exists(FileName))
			{
				ValidationMessage = Translate(Environment, TranslationNamespace, Dictionary.Strings.FTPValiation_BrakPliku);
				return false;
			}

			// The check is skipped when extensions is absent, null or "*", and files with no
			// extension pass. Matching ignores case and compares each entry exactly: with
			// "JPG;png", "photo.PNG" gives "png" and matches the second entry, but an entry
			// written as " png" would not match.
			if (this._constraints.ContainsKey("extensions") && (this._constraints["extensions"] != null) && !this._constraints["extensions"].Equals("*"))
			{
				string fileExtension = Path.GetExtension(FileName).ToLower();
				fileExtension = fileExtension.Replace(".", string.Empty);
				if (fileExtension.Length > 0)
				{
					string allAllowedExtensions = _constraints["extensions"];
					string[] allAllowedExtensionsSplit = allAllowedExtensions.Split(new char[] { ';' });
					if (allAllowedExtensionsSplit.Length > 0)
					{
						bool ok = false;
						foreach (string allAllowedExtensionSplit in allAllowedExtensionsSplit)
						{
							if (allAllowedExtensionSplit.ToLower().Equals(fileExtension))
							{
								ok = true;
								break;
							}
						}

						if (!ok)
						{
							ValidationMessage = String.Format(Translate(Environment, TranslationNamespace, Dictionary.Strings.FTPValiation_ZleRozszerzenie), fileExtension, allAllowedExtensions);
							return false;
						}
					}
				}
			}

			// A size of zero, or no size at all, turns the limit off. The message shows the actual
			// byte length and the constraint text as written.
			if (this.GetConstraintInt("size") > 0)
			{
				FileInfo fi = new FileInfo(FileName);
				if (fi.Length > this.GetConstraintInt("size"))
				{
					ValidationMessage = String.Format(Translate(Environment, TranslationNamespace, Dictionary.Strings.FTPValiation_RozmiarZaDuzy), fi.Length, this._constraints["size"]);
					fi = null;
					return false;
				}
				fi = null;
			}

			// The image is opened only when a width or height limit is set. A file that cannot be
			// decoded throws, and the catch turns the exception message into the validation
			// message. Disposing the image on every path releases the file that Image.FromFile
			// holds open.
			if (this.GetConstraintInt("width") > 0 || this.GetConstraintInt("height") > 0)
			{
				Image image = null;

				try
				{
					image = Image.FromFile(FileName);

					if (this.GetConstraintInt("width") > 0)
					{
						if (image.Width > this.GetConstraintInt("width"))
						{
							ValidationMessage = String.Format(Translate(Environment, TranslationNamespace, Dictionary.Strings.FTPValiation_SzerokoscZaDuza), image.Width, this._constraints["width"]);
							image.Dispose();
							image = null;
							return false;
						}
					}

					if (this.GetConstraintInt("height") > 0)
					{
						if (image.Height > this.GetConstraintInt("height"))
						{
							ValidationMessage = String.Format(Translate(Environment, TranslationNamespace, Dictionary.Strings.FTPValiation_WysokoscZaDuza), image.Height, this._constraints["height"]);
							image.Dispose();
							image = null;
							return false;
						}
					}

					image.Dispose();
					image = null;
				}
				catch (Exception ex)
				{
					if (image != null)
					{
						image.Dispose();
						image = null;
					}
					ValidationMessage = ex.Message;
					return false;
				}
			}

			DestinationFileName = GetDestinationFileName(FileName);
			return true;
		}

		protected virtual string Translate(IEnvironment Environment, string TranslationNamespace, string Key)
		{
			return ((Gemini.Core.BL.Interface.BO.IEnvironment)Environment).Translator[TranslationNamespace, Key];
		}

		/// <summary>
		/// Builds a sample name from "test" and the first allowed extension. With "jpg;png" this
		/// formats "test.jpg", and with no list "test." gives an empty extension.
		/// </summary>
		public virtual string GetDestinationFileName()
		{
			return GetDestinationFileName(String.Format("test.{0}", GetDefaultExtension()));
		}

		public virtual string GetDestinationFileName(string FileName)
		{
			string theName = Path.GetFileNameWithoutExtension(FileName);
			string theExt = Path.GetExtension(FileName);

			// The pattern gets the base name as {0}, the extension with its dot as {1}, and zero
			// for both {2} and {3}. So "{0}_{2}{1}" turns "photo.png" into "photo_0.png". A
			// missing file_name_pattern makes the indexer throw KeyNotFoundException.
			string pattern = _constraints["file_name_pattern"];

			return String.Format(pattern, new object[] { theName, theExt, 0, 0 });
		}

		public virtual string GetHttpAccess()
		{
			return FtpServerSettings.HttpAccess;
		}

        /// <summary>
        /// Returns 0 for a missing constraint, and every limit check reads 0 as no limit. A value
        /// that is not a number makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public int GetConstraintInt(string Name)
        {
            if (_constraints.ContainsKey(Name))
            {
                return Convert.ToInt32(_constraints[Name]);
            }
            return 0;
        }

		/// <summary>
		/// Adds or replaces a constraint; for example, setting extensions to "*" turns off the
		/// extension check.
		/// </summary>
		public void SetConstraint(string ConstraintName, string value)
		{
			if (_constraints.ContainsKey(ConstraintName))
				_constraints[ConstraintName] = value;
			else
				_constraints.Add(ConstraintName, value);
		}

		/// <summary>
		/// Uses the same skip rules as CheckFile and returns the first entry exactly as written. So
		/// "jpg;png" gives "jpg", and ";png" gives an empty string.
		/// </summary>
		public virtual string GetDefaultExtension()
		{
			if (this._constraints.ContainsKey("extensions") && (this._constraints["extensions"] != null) && !this._constraints["extensions"].Equals("*"))
			{
				string allAllowedExtensions = _constraints["extensions"];
				string[] allAllowedExtensionsSplit = allAllowedExtensions.Split(new char[] { ';' });
				if (allAllowedExtensionsSplit.Length > 0)
				{
					return (string)allAllowedExtensionsSplit.GetValue(0);
				}
			}
			return string.Empty;
		}
    }
}
