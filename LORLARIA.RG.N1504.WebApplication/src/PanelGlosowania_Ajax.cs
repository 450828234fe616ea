/*
 * Serves AJAX calls for the voting panel. Load always writes the current date, the voting window
 * and the requested FunctionName, then dispatches on FunctionName to one handler. Each handler
 * reads its own parameters from the request XML and appends result elements. Selection and search
 * handlers return PowiatList or GminaList elements built from BL queries, and glosuj validates
 * input, records a vote and reports Success and Error elements. An exception during dispatch is
 * caught and mailed, so the response keeps whatever elements were written before it. The
 * RankingGmin BL object is built lazily and shared by all handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;

using Gemini.Utility;
using static Gemini.Utility.XML;

using Gemini.Core.WebApplication;
using Gemini.Core.WebApplication.Base;

using Gemini.Core.WebApplication.Interface;

using LORLARIA.RG.N1504.BL;
using static LORLARIA.RG.N1504.BL.Dictionary;
using LORLARIA.RG.N1504.BL.BO.View;

namespace LORLARIA.RG.N1504.WebApplication
{
    public class PanelGlosowania_Ajax : AjaxComponent
    {
        //Zmienne prywatne
        private LORLARIA.RG.N1504.BL.RankingGmin _BLRankingGmin;

        public PanelGlosowania_Ajax(AjaxComponentParam AjaxRequestParams)
            : base(AjaxRequestParams)
        {

        }

        #region Właściwości
        public override string Name
        {
            get {return "PanelGlosowania_Ajax";}
        }

        public override long ClientID
        {
            // Returns 0, unlike the page component, which returns the PlugIn client value.
            get { return 0; }
        }

        /// <summary>
        /// Tells the base class to run the written XML through XSL rather than return it raw.
        /// </summary>
        public override bool IsXSLRender
        {
            get { return true; }
        }


        #region BL
        /// <summary>
        /// Lazily created on first use; at most one BL instance exists per AJAX request object.
        /// </summary>
        private LORLARIA.RG.N1504.BL.RankingGmin BLRankingGmin
        {
            get
            {
                if (this._BLRankingGmin == null)
                {
                    this._BLRankingGmin = new LORLARIA.RG.N1504.BL.RankingGmin(this.Environment);
                }
                return this._BLRankingGmin;
            }
        }
        #endregion


        #endregion

        #region Metody
        public override void Load()
        {
            // Base loading runs first, before any of this component's elements are added.
            base.Load();

            DateTime data = System.DateTime.Now;

            XML.Element.Add("DataStatystyki", String.Format("{0:dd.MM.yyyy}", data));

            XML.Element.Add("VoteEnabled", (BLRankingGmin.IsVoteEnabled) ? "1" : "0");
            XML.Element.Add("VoteStart", String.Format("{0:dd.MM.yyyy}", BLRankingGmin.VoteStartDate));
            XML.Element.Add("VoteEnd", String.Format("{0:dd.MM.yyyy}", BLRankingGmin.VoteEndDate));

            // Echoed into the output so the template can tell which call produced the response.
            XML.Element.Add("FunctionName", this.FunctionName);

            try
            {
                // A FunctionName matching no branch writes only the common elements above and no
                // result list.
                if (this.FunctionName == "getPowiatListSelect")
                {
                    // A missing WojewodztwoID node yields the default 0, which the handler treats
                    // as no selection and returns without output.
                    Int32 wojewodztwoID = Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("WojewodztwoID"), 0);
                    this.getPowiatListSelect(wojewodztwoID);
                }
                else if (this.FunctionName == "getGminaListSelect")
                {
                    Int32 wojewodztwoID = Node.Get.Int( this.AjaxRequestParams.SelectSingleNode("WojewodztwoID"), 0);
                    Int32 powiatID = Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("PowiatID"), 0);

                    this.getGminaListSelect(wojewodztwoID, powiatID);
                }
                else if (this.FunctionName == "searchGminaList")
                {
                    String searchString = Node.Get.String(this.AjaxRequestParams.SelectSingleNode("SearchString"), String.Empty);
                    this.searchGminaList(searchString);
                }
                
                else if (this.FunctionName == "getGminaList")
                {
                    Int32 wojewodztwoID = Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("WojewodztwoID"), 0);
                    Int32 powiatID = Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("PowiatID"), 0);
                    Int32 gminaID = Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("GminaID"), 0);

                    this.getGminaList(wojewodztwoID, powiatID, gminaID );
                }
                else if (this.FunctionName == "getGminaListAutocomplete")
                {
                    String nazwa = Node.Get.String(this.AjaxRequestParams.SelectSingleNode("Nazwa"), String.Empty);
                    this.getGminaListAutocomplete( nazwa );
                }
                else if (this.FunctionName == "getGminaRankingList")
                {
                    this.getGminaRankingList();
                }
                else if (this.FunctionName == "glosuj")
                {
                    String email = Node.Get.String(this.AjaxRequestParams.SelectSingleNode("Email"), String.Empty);
                    Int32 gminaID = Node.Get.Int(this.AjaxRequestParams.SelectSingleNode("GminaID"), 0);

                    this.glosuj(email, gminaID);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported by email and not rethrown, so the client still receives a
                // normal response without the result elements.
                Gemini.Utility.Debug.SendExeptionViaEmali(this.Environment.ProjectName, ex, this.Environment.Domain + this.Environment.URL);
            }
        }

        private void getPowiatListSelect(Int32 WojewodztwoID)
        {
            // Without a Wojewodztwo selection nothing is written, not even an empty PowiatList.
            if (WojewodztwoID == 0) return;

            List<LORLARIA.RG.N1504.BL.BO.Categorization> powiatList = this.BLRankingGmin.Powiat.RestoreByWojewodztwo(WojewodztwoID);
            XML.Element.Start("PowiatList");

            foreach (LORLARIA.RG.N1504.BL.BO.Categorization powiat in powiatList)
            {
                XML.Element.Start("Powiat");
                XML.Element.Attribute("ID", powiat.ID);
                // The list holds Categorization items, whose Value carries the display name.
                XML.Element.Attribute("Nazwa", powiat.Value);
                XML.Element.End();
            }

            XML.Element.End();
        }

        private void getGminaListSelect(Int32 WojewodztwoID, Int32 PowiatID)
        {
            // Both IDs must be non-zero, although only PowiatID is passed to the query.
            if (WojewodztwoID == 0 || PowiatID == 0) return;

            List<LORLARIA.RG.N1504.BL.BO.View.Gmina> gminaList = this.BLRankingGmin.ViewGmina.RestoreByPowiat(PowiatID);
            XML.Element.Start("GminaList");

            foreach (var gmina in gminaList)
            {
                this.AddGminaToXSL_Full(gmina);
            }
            XML.Element.End();
        }

        private void searchGminaList( String SearchString )
        {
            // An empty or missing search string produces no GminaList element at all.
            if (String.IsNullOrEmpty(SearchString)) return;

            List<LORLARIA.RG.N1504.BL.BO.View.Gmina> gminaList = this.BLRankingGmin.ViewGmina.RestoreByNazwa(SearchString);
            XML.Element.Start("GminaList");

            foreach (var gmina in gminaList)
            {
                this.AddGminaToXSL_Full(gmina);
            }
            XML.Element.End();
        }

        /// <summary>
        /// Runs the same RestoreByNazwa query and full output as searchGminaList; only the request
        /// parameter name differs.
        /// </summary>
        private void getGminaListAutocomplete(String Nazwa)
        {
            if (String.IsNullOrEmpty(Nazwa)) return;

            List<LORLARIA.RG.N1504.BL.BO.View.Gmina> gminaList = this.BLRankingGmin.ViewGmina.RestoreByNazwa( Nazwa );
            XML.Element.Start("GminaList");

            foreach (var gmina in gminaList)
            {
                this.AddGminaToXSL_Full(gmina);
            }
            XML.Element.End();
        }

        private void getGminaList(Int32 WojewodztwoID, Int32 PowiatID, Int32 GminaID)
        {
            // Both IDs must be non-zero even when a specific GminaID is given.
            if (WojewodztwoID == 0 || PowiatID == 0) return;

            List<LORLARIA.RG.N1504.BL.BO.View.Gmina> gminaList = new List<LORLARIA.RG.N1504.BL.BO.View.Gmina>();

            // Example: WojewodztwoID 2, PowiatID 7, GminaID 0 lists every Gmina from
            // RestoreByPowiat(7); with GminaID 15 the list holds only the single result of
            // Restore(15).
            if (GminaID > 0)
            {
                gminaList.Add(this.BLRankingGmin.ViewGmina.Restore( GminaID ));
            }
            else
            {
                gminaList = this.BLRankingGmin.ViewGmina.RestoreByPowiat(PowiatID);
            }
            
            XML.Element.Start("GminaList");

            foreach (var gmina in gminaList)
            {
                this.AddGminaToXSL_Full(gmina);
            }

            XML.Element.End();
        }

        private void getGminaRankingList()
        {
            // Unlike the other handlers, this one needs no request parameters and has no early
            // return, so it always writes a GminaList element.
            List<LORLARIA.RG.N1504.BL.BO.View.Gmina> gminaList = this.BLRankingGmin.ViewGmina.RestoreRanking(20);

            XML.Element.Start("GminaList");

            foreach (var gmina in gminaList)
            {
                this.AddGminaToXSL_Full(gmina);
            }

            XML.Element.End();
        }

        /// <summary>
        /// Echoes the inputs first so every outcome, including the early error returns, carries
        /// Email and GminaID.
        /// </summary>
        private void glosuj( String Email, Int32 GminaID)
        {
            XML.Element.Add("Email", Email);
            XML.Element.Add("GminaID", GminaID);

            // Checks run in order: missing input, unknown Gmina, inactive Gmina; each writes
            // Success 0 with its own Error text and stops before any vote is recorded.
            if (String.IsNullOrEmpty( Email ) || GminaID == 0)
            {
                XML.Element.Add("Success", 0);
                XML.Element.Add("Error", "Brak prawidłowych parametrów głosowania. Nie podano adresu email bądź nie wskazano gminy.");
                return;
            }

            var gmina = this.BLRankingGmin.ViewGmina.Restore( GminaID );
            if (gmina == null)
            {
                XML.Element.Add("Success", 0);
                XML.Element.Add("Error", "Brak prawidłowych parametrów głosowania. Wskazana gmina nie jest obecna w systemie.");
                return;
            }

            // A null IsActive counts as inactive, matching the 0 that the output methods write for
            // it.
            if (gmina.IsActive == null || gmina.IsActive == false)
            {
                XML.Element.Add("Success", 0);
                XML.Element.Add("Error", "Wskazana gmina jest wyłączona z głosowania. Proszę wybrać inną gminę.");
                return;
            }


            // The page URL is passed along with the email and the restored Gmina.
            Int32 numerGlosu = this.BLRankingGmin.Gmina.Glosuj( Email, gmina, this.WebPageEngine.WebPageURL );
            
            XML.Element.Add("NumerGlosu", numerGlosu );

            // The Gmina element is added for both successful and rejected votes.
            this.AddGminaToXSL_Full( gmina );

            // Glosuj's result is read as a code: 0 and -1 map to the two Error texts, and any
            // other value, for example 5, gives Success 1 with NumerGlosu 5.
            if (numerGlosu == 0)
            {
                XML.Element.Add("Success", 0);
                XML.Element.Add("Error", "Nie można oddać głosu na wskazaną gminę. Podano niepoprawny adres email.");
            }
            else if (numerGlosu == -1)
            {
                XML.Element.Add("Success", 0);
                XML.Element.Add("Error", "Nie można oddać głosu na wskazaną gminę. Podany adres email brał już udział w naszym głosowaniu.");
            }
            else
            {
                XML.Element.Add("Success", 1);
            }
        }

        /// <summary>
        /// Writes a reduced Gmina element with only ID, Nazwa and IsActive, the last as 1 or 0.
        /// </summary>
        private void AddGminaToXSL_Simple(LORLARIA.RG.N1504.BL.BO.View.Gmina Gmina)
        {
            XML.Element.Start("Gmina");
            XML.Element.Attribute("ID", Gmina.ID);

            XML.Element.Attribute("Nazwa", Gmina.Nazwa);
            XML.Element.Attribute("IsActive", Gmina.IsActive == true ? 1 : 0 );
            XML.Element.End();
        }

        /// <summary>
        /// Writes the same attributes as the page component's method of the same name, so the Gmina
        /// output looks the same in both responses.
        /// </summary>
        private void AddGminaToXSL_Full( LORLARIA.RG.N1504.BL.BO.View.Gmina Gmina )
        {
            XML.Element.Start("Gmina");
            XML.Element.Attribute("ID", Gmina.ID);
            XML.Element.Attribute("PowiatID", Gmina.PowiatID);
            XML.Element.Attribute("RodzajGminyID", Gmina.RodzajGminyID);
            XML.Element.Attribute("WojewodztwoID", Gmina.WojewodztwoID);

            XML.Element.Attribute("Adres", Gmina.Ulica);
            XML.Element.Attribute("KodPocztowy", Gmina.KodPocztowy);
            XML.Element.Attribute("Ludnosc", Gmina.Ludnosc);
            XML.Element.Attribute("Telefon", Gmina.Telefon);
            XML.Element.Attribute("Wojt", Gmina.Urzednik);
            XML.Element.Attribute("StanowiskoUrzednika", Gmina.StanowiskoUrzednika);
            XML.Element.Attribute("WWW", Gmina.StronaWWW);
            XML.Element.Attribute("Nazwa", Gmina.Nazwa);
            XML.Element.Attribute("IsActive", Gmina.IsActive == true ? 1 : 0 );
            XML.Element.Attribute("LiczbaGlosow",  Gmina.LiczbaGlosow );
            XML.Element.Attribute("Data", "01.01.2012");

            XML.Element.Attribute("Powiat", Gmina.Powiat);
            XML.Element.Attribute("RodzajGminy", Gmina.RodzajGminy);
            XML.Element.Attribute("Wojewodztwo", Gmina.Wojewodztwo);

            XML.Element.End();
        }
        #endregion

        
    }
}
