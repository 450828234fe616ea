/*
 * Loads the meanings of a word from PIGM611_Meaning by running the stored-procedure commands that
 * DBD.Meaning defines. Each method passes a command ID together with a lambda that fills that
 * command's named parameters.
 */
using System;
using System.Collections.Generic;
using LORLARIA.GM.N611.WordDictionary.BL;
using LORLARIA.GM.N611.WordDictionary.BL.BO;
using LORLARIA.GM.N611.WordDictionary.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.GM.N611.WordDictionary.BL.DAL
{
    /// <summary>
    /// Business logic pomocny objek pro tabulku PIGM611_Meaning
    /// </summary>
    internal class Meaning : BaseTable<DBD.Meaning, BO.Meaning>
	{
		internal Meaning(IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
		{
		}

		internal Meaning(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
			: base(Environment, DriverName, LORLARIA.GM.N611.WordDictionary.BL.DBD.Meaning.DBD)
		{
        }

        internal List<BO.Meaning> Restore(BO.Word Word)
        {
            // Filters by the word's ID, not its BID. Word must not be null, because Word.ID is
            // read inside the lambda.
            return InternalRestoreList((int)DBD.Meaning.Commands.RestoreByWordID, Command =>
                {
                    Command["WordID"].Value = Word.ID;
                });
        }

        internal List<BO.Meaning> Restore(BO.Word Word, ILanguageDescription LanguageDescription)
        {
            // Narrows the same lookup to one language. Both arguments must be non-null, and only
            // the ISO639_3 code of the description is sent.
            return InternalRestoreList((int)DBD.Meaning.Commands.RestoreByWordIDISO639_3, Command =>
            {
                Command["WordID"].Value = Word.ID;
                Command["ISO639_3"].Value = LanguageDescription.ISO639_3;
            });
        }
	}
}
