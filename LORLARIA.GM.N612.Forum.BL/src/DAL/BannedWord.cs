/*
 * Data access for banned words: Restore turns a search object into parameter values for a stored
 * list query and returns the matching business objects.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Gemini.Core.BL.Interface;
using LORLARIA.GM.N612.Forum.BL.BO;
using LORLARIA.GM.N612.Forum.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N612.Forum.BL.DAL
{
    internal class BannedWord : BaseTable<DBD.BannedWord, BO.BannedWord>
    {
        #region Constructors

        internal BannedWord(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
        { }

        internal BannedWord(IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, LORLARIA.GM.N612.Forum.BL.DBD.BannedWord.DBD) { }

        internal List<LORLARIA.GM.N612.Forum.BL.BO.BannedWord> Restore(BO.BannedWord.Search Search)
        {
            // 10 selects the command by ID from the descriptor given to the base constructor, the
            // same way DoGetCommand maps IDs in the descriptor classes. The delegate then fills
            // that command's parameters by name, so each name must match one the command declares.
            return InternalRestoreList(10,
            delegate(ICommand Command)
                {
                    // Each date range is split into bounds: To feeds the Max parameter and From
                    // the Min one.
                    Command["CreateDateMax"].Value = Search.CreateDate.To;
                    Command["CreateDateMin"].Value = Search.CreateDate.From;
                    Command["EditDateMax"].Value = Search.EditDate.To;
                    Command["EditDateMin"].Value = Search.EditDate.From;
					Command["Top"].Value = Search.Top;
					Command["Word"].Value = Search.Word;
					Command["MinNumberPoints"].Value = Search.MinNumberPoints;
					Command["MaxNumberPoints"].Value = Search.MaxNumberPoints;
                }
            );
        }

        #endregion
    }
}
