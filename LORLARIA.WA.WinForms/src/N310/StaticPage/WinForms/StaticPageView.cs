/*
 * Turns a static page record into display values. Title and ClientID are passed through unchanged.
 * Status and client IDs are turned into keys and looked up in the translator.
 */
using System;

using Gemini.Core.BL.BO;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.WinForms.Controls.Type;
using Gemini.Core.WinForms.Interface;

using LORLARIA.FM.N000.Base.BL.BO;
using LORLARIA.FM.N001.Account.BL.BO;
using LORLARIA.WA.N310.StaticPage.BL;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using static LORLARIA.WA.N310.StaticPage.BL.Dictionary;

namespace LORLARIA.WA.N310.StaticPage.WinForms
{
    public class StaticPageView : BaseView<LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView, LORLARIA.WA.N310.StaticPage.BL.StaticPage>
    {
        public StaticPageView(LORLARIA.WA.N310.StaticPage.BL.BO.StaticPageView StaticPageViewBO) : base(StaticPageViewBO) { }

        public String Title
        {
            get
            {
                return Source.Title;
            }
        }

        public String Status
        {
            get
            {
                // The status ID becomes a translation key, and that key is looked up under the
                // manager's Name, so the shown text comes from the translator and not from the
                // record.
                return Translator[ParrentBL.Name, TranslationKey.GetTranslationKeyStatus(Source.StatusID)];
            }
        }

        public String Client
        {
            get
            {
                return Translator[ParrentBL.Name, TranslationKey.GetTranslationKeyClient(Source.ClientID)];
            }
        }

        public Int64? ClientID
        {
            get
            {
                return Source.ClientID;
            }
        }

        public String CreateDate
        {
            get
            {
                // Reads through Extension, so a record whose Extension is null cannot show a
                // creation date.
                return Source.Extension.CreateDate.ToString();
            }
        }
    }
}
