using Gemini.Core.BL.Extension;
using LORLARIA.FM.N000.Base.BL.Tool;
using Gemini.Core.BL.DAL.Parameter;
using Gemini.Core.BL.BO;
using Gemini.Core.BL.Base;
using LORLARIA.FM.N000.Base.BL.Utility;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Utility;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Utility;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Report;
using Gemini.Core.BL.Report.PDF;
using Gemini.Core.BL.Report.Component;
using LORLARIA.ZB.N1200.ELearning.BL.Report.AnalyticalTable;
using Gemini.Core.BL.Tool;
using Gemini.Core.BL.DataExport;
using Gemini.Core.BL.DataExport.Excel;
using LORLARIA.FM.N000.Base.BL.BO.View;
using LORLARIA.ZB.N1200.ELearning.BL.BO;
using LORLARIA.ZB.N1200.ELearning.BL.BO.View;
using LORLARIA.ZB.N1200.ELearning.BL.Tool;
using LORLARIA.ZB.N1200.ELearning.BL.Report;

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
                /// <summary>
                /// Returns an empty string, never null, when the ID finds no sheet, so callers can
                /// show the result directly; a sheet whose own Abbreviation is null still passes
                /// null through.
                /// </summary>
                public string RestoreAbbreviation(long? ID)
                {
                    string Abbreviation = string.Empty;
                    // Restore is the cache lookup of this class, so repeated calls for the same ID
                    // avoid a query per row.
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
