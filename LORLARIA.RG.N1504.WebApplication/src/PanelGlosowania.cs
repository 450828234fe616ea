/*
 * Handles a vote confirmation link on a page component. Save reads email, gminaid and glosid from
 * the request and, when all three are present, asks the BL layer to confirm the vote. Load then
 * writes the current date, the voting window and the confirmation outcome as XML elements, and
 * adds a full Gmina element only when confirmation succeeded. The two methods share state through
 * private fields, so Load relies on Save having run earlier on the same instance; otherwise both
 * flags stay false and no Gmina is written.
 */
using System;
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
    public class PanelGlosowania : WebPageComponent
    {
        //Zmienne prywatne
        private LORLARIA.RG.N1504.BL.RankingGmin _BLRankingGmin;

        /// <summary>
        /// True only when the request carried all three confirmation parameters; set in Save and
        /// read in Load.
        /// </summary>
        private bool _isLinkPotweirdzenie;
        /// <summary>
        /// Result of PotwierdzGlos; stays false when the link was incomplete, because the call is
        /// then skipped.
        /// </summary>
        private bool _successConfirm;

        private string _email;
        private long? _gminaID = null, _glosID = null;

        #region Konstruktory
        public PanelGlosowania(IWebPageComponentParam WebPageComponentParam)
            : base(WebPageComponentParam)
        {

        }
        #endregion

        #region Właściwości

        #region BL
        /// <summary>
        /// Created on first access with the component's Environment and reused afterwards, so Save
        /// and Load share one instance.
        /// </summary>
        private LORLARIA.RG.N1504.BL.RankingGmin BLRankingGmin
        {
            get 
            {
                if (this._BLRankingGmin == null)
                {
                    this._BLRankingGmin = new LORLARIA.RG.N1504.BL.RankingGmin( this.Environment );
                }
                return this._BLRankingGmin;
            }
        }

        #endregion

        public override long ClientID
        {
            get { return (long)Clients.PlugIn; }
        }


        #endregion

        #region Metody
        public override bool Save()
        {
            this._email = this.Environment.GetRequestParamString("email");
            this._gminaID = this.Environment.GetRequestParamLong("gminaid");
            this._glosID = this.Environment.GetRequestParamLong("glosid");

            // Example: email present and gminaid present but glosid missing gives false, so
            // PotwierdzGlos is not called and _successConfirm keeps its default false.
            this._isLinkPotweirdzenie = !String.IsNullOrEmpty(this._email) && (this._gminaID != null) && (this._glosID != null);

            if (this._isLinkPotweirdzenie)
            {
                this._successConfirm = this.BLRankingGmin.Gmina.PotwierdzGlos(this._email, this._gminaID, this._glosID);
            }

            // Returns true whatever the confirmation result; the outcome reaches the output only
            // through the flags written in Load.
            return true;
        }


        public override void Load()
        {
            DateTime data = System.DateTime.Now;

            // Formatted as two-digit day, two-digit month and four-digit year separated by dots,
            // the same pattern used for VoteStart and VoteEnd.
            XML.Element.Add("DataStatystyki", String.Format("{0:dd.MM.yyyy}", data));

            XML.Element.Add("VoteEnabled", (BLRankingGmin.IsVoteEnabled) ? "1" : "0");
            XML.Element.Add("VoteStart", String.Format("{0:dd.MM.yyyy}", BLRankingGmin.VoteStartDate));
            XML.Element.Add("VoteEnd", String.Format("{0:dd.MM.yyyy}", BLRankingGmin.VoteEndDate));

            
            XML.Element.Add("IsConfirmURL", this._isLinkPotweirdzenie ? "1" : "0");
            XML.Element.Add("SuccessConfirm",  this._successConfirm ? "1" : "0");

            // Written even when the request had no email, in which case the value is null or
            // empty.
            XML.Element.Add( "Email",  this._email );

            // Both flags are needed: a successful confirmation implies _gminaID was non-null,
            // which the Restore call below depends on.
            if ((this._isLinkPotweirdzenie) && this._successConfirm)
            {
                var gmina = this.BLRankingGmin.ViewGmina.Restore(this._gminaID);
                this.AddGminaToXSL_Full(gmina);
            }
            
        }
        /// <summary>
        /// No validation runs for this component; Save is never blocked.
        /// </summary>
        public override bool IsValid
        {
            get { return true; }
        }
        public override bool IsParamKey(long ParamKey)
        {
            return false;
        }

        public override object GetParamKey(long ParamKey, params object[] Params)
        {
            return null;
        }

        /// <summary>
        /// Emits one Gmina element whose attributes copy the view's fields; a null or false
        /// IsActive is written as 0, and Data is a fixed literal rather than a field of the Gmina.
        /// </summary>
        private void AddGminaToXSL_Full(LORLARIA.RG.N1504.BL.BO.View.Gmina Gmina)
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
