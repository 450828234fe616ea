/*
 * Data access for languages, built on BaseTable with the DBD.Language description; it adds one
 * lookup that fetches a single language by its ISO 639-3 code.
 */
using System;
using System.Transactions;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;
using Command = LORLARIA.FM.N001.Account.BL.DBD.Language.Commands;

namespace LORLARIA.FM.N001.Account.BL.DAL
{
    internal class Language : BaseTable<DBD.Language, BO.Language>
    {

		#region Constructors

        /// <summary>
        /// Casts the plug-in's Environment to the DAL IEnvironment; an environment of another type
        /// throws InvalidCastException here.
        /// </summary>
        public Language(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : base((Gemini.Core.BL.Interface.DAL.IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName, DBD.Language.DBD)
        {

        }
        public Language(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName)
            : base(Environment, DriverName, DBD.Language.DBD)
        {

        }

		#endregion Constructors

        public BO.Language Restore(string Iso639_3)
        {
            // InternalRestoreOne runs the Restore command after the delegate binds the code to the
            // ISO639_3 parameter.
            return InternalRestoreOne((int)Command.Restore, delegate(ICommand Command)
                                                        {
                                                            Command["ISO639_3"].Value = Iso639_3;
                                                        });
        }
    }
}
