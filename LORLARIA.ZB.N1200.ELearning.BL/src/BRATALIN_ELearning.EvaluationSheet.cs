/*
 * Extends the evaluation sheet cache with a lookup that turns a sheet ID into its abbreviation
 * through Restore(ID).
 */
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Base;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Utility;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Utility;
using Gemini.Core.BL.Interface;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;

namespace LORLARIA.ZB.N1200.ELearning.BL
{
    public partial class ZSBELearning : BusinessLogicPlugIn
    {
        #region EvaluationSheetBL

        public partial class EvaluationSheetBL : BusinessLogicPlugInClass<ZSBELearning>, IBORestoreByID
        {
            #region CacheBL

            public partial class CacheBL : BusinessLogicPlugInClass<ZSBELearning>
            {
                public string RestoreAbbreviation(long? ID)
                {
                    // Stays empty when Restore(ID) yields null.
                    string Abbreviation = string.Empty;
                    LORLARIA.ZB.N1200.ELearning.BL.BO.EvaluationSheet EvaluationSheet = Restore(ID);
                    if (EvaluationSheet != null)
                    {
                        Abbreviation = EvaluationSheet.Abbreviation;
                    }
                    return Abbreviation;
                }
            }

            #endregion CacheBL
        }

        #endregion EvaluationSheetBL
    }
}
