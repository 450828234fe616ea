/*
 * Data-access table for meaning comments that restores them either by one meaning or by a word and
 * language pair. Each query sets its parameters by name, so the strings MeaningID, WordID and
 * ISO639_3 must match the Param names declared in DBD.MeaningComment.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N611.WordDictionary.BL.DAL
{
    internal class MeaningComment : BaseTable<DBD.MeaningComment, BO.MeaningComment>
    {
        internal MeaningComment(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal MeaningComment(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.MeaningComment.DBD) { }
        internal List<BO.MeaningComment> Restore(BO.Meaning Meaning)
        {
            return InternalRestoreList((int)DBD.MeaningComment.Commands.RestoreByMeaningID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["MeaningID"].Value = Meaning.ID;
            });
        }
        /// <summary>
        /// Sends the word ID and the language's ISO639_3 code to command RestoreByWordIDISO639_3,
        /// so comments for a word can be fetched without a Meaning object.
        /// </summary>
        public List<BO.MeaningComment> Restore(BO.Word Word, ILanguageDescription LanguageDescription)
        {
            return InternalRestoreList((int)DBD.MeaningComment.Commands.RestoreByWordIDISO639_3, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["WordID"].Value = Word.ID;
                Command["ISO639_3"].Value = LanguageDescription.ISO639_3;
            });
        }
    }
}
