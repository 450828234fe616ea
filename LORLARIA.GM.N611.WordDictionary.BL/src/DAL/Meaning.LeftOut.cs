/*
 * Data-access table for meanings that adds two list queries on top of BaseTable. Each overload
 * picks a command ID from DBD.Meaning.Commands and passes InternalRestoreList a delegate. The
 * delegate copies the word's ID, and in one overload also a language code, into that command's
 * parameters.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using LORLARIA.GM.N611.WordDictionary.BL.BO;
using LORLARIA.GM.N611.WordDictionary.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.DBD;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.GM.N611.WordDictionary.BL.DAL
{
    internal class Meaning : BaseTable<DBD.Meaning, BO.Meaning>
    {
        internal Meaning(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Meaning(IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBD.Meaning.DBD) { }
        /// <summary>
        /// Filters by word ID only, with no language condition. The ID is read from Word when the
        /// delegate runs, not when Restore is called.
        /// </summary>
        internal List<BO.Meaning> Restore(BO.Word Word)
        {
            return InternalRestoreList((int)DBD.Meaning.Commands.RestoreByWordID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command[DBD.Meaning.WordID].Value = Word.ID;
            });
        }
        public List<BO.Meaning> Restore(BO.Word Word, Gemini.Core.BL.Interface.BO.ILanguageDescription LanguageDescription)
        {
            return InternalRestoreList((int)DBD.Meaning.Commands.RestoreByWordISO639_3ID, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command[DBD.Meaning.WordID].Value = Word.ID;
                Command[DBD.Meaning.ISO639_3].Value = LanguageDescription.ISO639_3;
            });
        }
    }
}
