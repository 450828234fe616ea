/*
 * Reads a licence from an XML file and answers whether it is valid on a date and for how many
 * days. GetLicence looks for a project-specific file, then a general file. In that file it picks
 * the node for the caller's source, else the generic licence node, and builds a Licence from it.
 * If the file or nodes are missing, it returns a licence that is already expired. Validity depends
 * on the type: Free is always valid, Time checks the date range, and None or an unknown value is
 * never valid.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Gemini.Utility;
using static Gemini.Utility.XML;
using Gemini.Core.BL.Interface;

namespace Gemini.Core.BL.Licence
{
    public class Licence
    {
        /// <summary>
        /// Value GetValidDays reports for a Free licence, which has no end date.
        /// </summary>
        public const int FREE_VALID_DAYS = 1000;

        private LicenceType _licenceType;
        private String _description;
        private String _customer;

        private LicenceSource _licenceSource;


        #region Static Methods

        public static Licence GetLicence(IEnvironment Environment, String ProjectName, LicenceSource LicenceSource) {

            if (Environment == null) {

                throw new Exception(Dictionary.Text.LicenceFailed.Value);
            }


            // The project file sits under the licence folder as {ProjectName}/{file}. If it is
            // missing, the same file name directly in the application directory is tried.
            string licenceFile = string.Format("{0}{1}{2}/{3}", Environment.ApplicationDirectory, Dictionary.Path.Licence, ProjectName, Dictionary.File.LicenceConfig);

            if (!File.Exists(licenceFile)) {

                licenceFile = String.Format("{0}{1}", Environment.ApplicationDirectory, Dictionary.File.LicenceConfig);

            }


            //Get License Document
            XmlDocument licenceDocument = File.Exists(licenceFile) ? Document.Load(licenceFile) : null;
            // No file, no config node or no licence node all lead to the unlicensed default.
            if (licenceDocument != null) {

                //Look for Config
                XmlNode investorConfigNode = licenceDocument.SelectSingleNode(Dictionary.Node.Config);
                if (investorConfigNode != null) {

                    XmlNode appNode = null;
                    switch (LicenceSource) {
                        case LicenceSource.WebApplication:  appNode = investorConfigNode.SelectSingleNode(Dictionary.Node.LicenceWebApplication); break;
                        case LicenceSource.WinForms: appNode = investorConfigNode.SelectSingleNode(Dictionary.Node.LicenceWinForms); break;
                    }

                    // Also covers a source without its own case, such as None.
                    if (appNode == null) appNode = investorConfigNode.SelectSingleNode(Dictionary.Node.Licence);

                    if (appNode != null) {

                        //Crate license
                        return new Licence(appNode, LicenceSource);
                    }

                }
            }

            return new Licence();
        }
        #endregion


        /// <summary>
        /// Both start at yesterday. Each constructor overwrites both.
        /// </summary>
        private DateTime _from = DateTime.Now.AddDays(-1);
        private DateTime _to = DateTime.Now.AddDays(-1);
        protected internal Licence(XmlNode XmlNode, LicenceSource LicenceSource) {
            

            _from = Node.Get.DateTime(Node.Find(XmlNode, Dictionary.Node.DateFrom));
            _description = Node.Get.String(Node.Find(XmlNode, Dictionary.Node.Description));
            _customer = Node.Get.String(Node.Find(XmlNode, Dictionary.Node.Customer));

            // The int is cast without a range check. A value that matches no LicenceType makes
            // IsValid false and GetValidDays 0 through their default branches.
            _licenceType = (LicenceType)Node.Get.Int(Node.Find(XmlNode, Dictionary.Node.Type), 0);
            _licenceSource = LicenceSource;

            if(_licenceType == LicenceType.Time) {

                _to = Node.Get.DateTime(Node.Find(XmlNode, Dictionary.Node.DateTo));

            } else {

                // Non-Time licences get an end one year after construction. Only To reports it.
                _to = DateTime.Now.AddYears(1);
            }
            
        }

        /// <summary>
        /// With Time type and both bounds yesterday, IsValid for now is false and GetValidDays is
        /// 0.
        /// </summary>
        protected internal Licence()  {
            
            _from = DateTime.Now.AddDays(-1);
            _to = DateTime.Now.AddDays(-1);

            _description = "Brak licencji na korzystanie z Systemu Gemini lub brak pliku licencyjnego.";
            _licenceType = LicenceType.Time;
            _licenceSource = LicenceSource.None;
        }

        public DateTime From {
            get {
                return _from;
            }
            
        }

        public DateTime To {
            get {
                return _to;
            }
            
        }

        public LicenceType LicenceType {
            get {

                return _licenceType;
            }
        }

        public LicenceSource LicenceSource {
            get {
                return _licenceSource;
            }
        }

        public String Description {
            get {
                return _description;
            }
        }

        public String Customer {
            get {
                return _customer;
            }
        }

        public bool IsValid() {
            return IsValid(DateTime.Now);
        }

        public bool IsValid(DateTime Date) {

            switch (_licenceType) {

                case LicenceType.Free: return true;
                case LicenceType.None: return false;
                // Both bounds are inclusive.
                case LicenceType.Time: return Date >= _from && Date <= _to;

                default: return false;
            }
        }

        public int GetValidDays() {
            return GetValidDays(DateTime.Now);
        }

        public int GetValidDays(DateTime Date) {

            switch (_licenceType) {

                case LicenceType.Free: return FREE_VALID_DAYS;
                case LicenceType.None: return 0;
                // Counts whole days, truncated. An end 1 day 18 hours after Date gives 1. A past
                // end gives 0.
                case LicenceType.Time: return Math.Max(_to.Subtract(Date).Days, 0);

                default: return 0;

            }
        }


    }
}
