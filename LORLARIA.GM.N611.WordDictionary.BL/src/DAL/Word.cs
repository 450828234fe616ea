/*
 * Reads words from PIGM611_Word by handing a DBD.Word command ID to the BaseTable helpers,
 * together with a lambda that copies the caller's arguments into named command parameters. A null
 * BID returns null, and a null Search falls back to the unfiltered Restore; in both cases no
 * parameterised command is built. The row count comes from the Result parameter of a scalar
 * command.
 */
using System;
using System.Collections.Generic;
using LORLARIA.GM.N611.WordDictionary.BL;
using LORLARIA.GM.N611.WordDictionary.BL.BO;
using LORLARIA.GM.N611.WordDictionary.BL.DBD;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.GM.N611.WordDictionary.BL.DAL
{
    /// <summary>
    /// Business logic pomocny objek pro tabulku PIGM611_Word
    /// </summary>
    internal class Word : BaseTable<DBD.Word, BO.Word>
	{
		internal Word(IBusinessLogicPlugIn BusinessLogicPlugIn)
			: this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName)
		{
		}

		internal Word(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
			: base(Environment, DriverName, LORLARIA.GM.N611.WordDictionary.BL.DBD.Word.DBD)
		{
        }

        internal BO.Word RestoreByBID(long? BID)
        {
            // A null BID short-circuits to null without running a command.
            if (!BID.HasValue)
            {
                return null;
            }
            return InternalRestoreOne((int)DBD.Word.Commands.RestoreByBID, Command =>
                {
                    Command["BID"].Value = BID;
                });
        }

        internal List<BO.Word> Restore(BO.Word.Search Search)
        {
            if (Search == null)
            {
                // No criteria means the parameterless Restore, not RestoreBySearch with every
                // parameter null.
                return Restore();
            }
            return InternalRestoreList((int)DBD.Word.Commands.RestoreBySearch, Command =>
                {
                    // The CreateDate and EditDate ranges are split into Min/Max parameters: From
                    // goes to Min and To goes to Max.
                    Command["CreateDateMax"].Value = Search.CreateDate.To;
                    Command["CreateDateMin"].Value = Search.CreateDate.From;
                    Command["CreateUser"].Value = Search.CreateUser;
                    Command["EditDateMax"].Value = Search.EditDate.To;
                    Command["EditDateMin"].Value = Search.EditDate.From;
                    Command["EditUser"].Value = Search.EditUser;
                    Command["Top"].Value = Search.Top;
                    // A null language is sent as null; otherwise only its ISO639_3 code is sent.
                    Command["ISO639_3"].Value = Search.ISO639_3 != null ? Search.ISO639_3.ISO639_3 : null;
                    Command["Word"].Value = Search.Word;
                    Command["WordBIDDelimited"].Value = Search.WordBIDDelimited;
                    Command["NotInDelimited"].Value = Search.NotInDelimited;
                });
        }

        internal int Count()
        {
            // The scalar result comes back in the command's Result parameter. If no command is
            // returned, the count is 0.
            ICommand _command = InternalExecuteScalar((int)DBD.Word.Commands.Count, null);
            if (_command != null)
            {
                // Convert.ToInt32 converts whatever numeric type the Result value holds. A value
                // above int.MaxValue throws OverflowException.
                return Convert.ToInt32(_command["Result"].Value);
            }
            return 0;
        }

        /// <summary>
        /// Finds the words with this text within one language; LanguageDescription must not be
        /// null.
        /// </summary>
        internal List<BO.Word> Restore(string Word, ILanguageDescription LanguageDescription)
        {
            return InternalRestoreList((int)DBD.Word.Commands.RestoreByWordISO639_3, Command =>
            {
                // The text is sent as given. Unlike in the BO.Word.Value setter, it is not trimmed
                // here, so " cat" and "cat" are sent as different values.
                Command["Word"].Value = Word;
                Command["ISO639_3"].Value = LanguageDescription.ISO639_3;
            });
        }
	}
}
