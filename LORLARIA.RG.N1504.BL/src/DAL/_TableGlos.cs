/*
 * Data-access layer for votes and municipalities. Glos records a vote and confirms it through
 * stored procedures that report their outcome in an integer output parameter. It also lists votes
 * not marked banned and runs a backup step for unconfirmed votes. Gmina lists municipalities that
 * match a search object. Both classes hand a command ID and a parameter-filling callback to
 * inherited BaseTable helpers, which resolve the command through the matching DBD descriptor.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.DAL;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL;
using Gemini.Core.BL.Dictionary;
using LORLARIA.RG.N1504.BL.BO;
using IEnvironment = Gemini.Core.BL.Interface.DAL.IEnvironment;

namespace LORLARIA.RG.N1504.BL.DAL
{
    internal class Glos : BaseTable<DBD.Glos, BO.Glos>
    {
        internal Glos(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Glos(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Glos.DBD) { }


        /// <summary>
        /// Sends the municipality and e-mail, today's year, month and day as separate parameters,
        /// the full timestamp and the current environment user's ID. The outcome code comes back in
        /// the Result output parameter. When the helper returns null, the method returns -1
        /// instead.
        /// </summary>
        internal int Vote(long? GminaID, string Email)
        {
            var result = InternalExecuteScalar((int)DBD.Glos.Commands.Vote, Command =>
            {
                Command["GminaID"].Value = GminaID;
                Command["Email"].Value = Email;
                Command["Rok"].Value = DateTime.Now.Year;
                Command["Miesiac"].Value = DateTime.Now.Month;
                Command["Dzien"].Value = DateTime.Now.Day;
                Command["Date"].Value = DateTime.Now;
                Command["User"].Value = Environment.User.ID;
            });
            if(result != null)
                return Convert.ToInt32(result["Result"].Value); //parametr wyjściowy
            else return (-1);
        }
        /// <summary>
        /// Sends the same parameters as Vote plus the ID of the vote being confirmed, and uses the
        /// same -1 fallback when no result object comes back.
        /// </summary>
        internal int ConfirmVote(long? ID, long? GminaID, string Email)
        {
            var result = InternalExecuteScalar((int)DBD.Glos.Commands.ConfirmVote, Command =>
            {
                Command["ID"].Value = ID;
                Command["GminaID"].Value = GminaID;
                Command["Email"].Value = Email;
                Command["Rok"].Value = DateTime.Now.Year;
                Command["Miesiac"].Value = DateTime.Now.Month;
                Command["Dzien"].Value = DateTime.Now.Day;
                Command["Date"].Value = DateTime.Now;
                Command["User"].Value = Environment.User.ID;
            });
            if (result != null)
                return Convert.ToInt32(result["Result"].Value); //parametr wyjściowy
            else return (-1);
        }
        /// <summary>
        /// The callback is empty because the command declares no parameters.
        /// </summary>
        internal List<BO.Glos> RestoreNotBanned()
        {
            return InternalRestoreList((int)DBD.Glos.Commands.RestoreNotBanned, Command =>
            {
            });
        }
        /// <summary>
        /// The helper's return value is discarded, so callers get no outcome from this call.
        /// </summary>
        internal void BackupNotConfirmed()
        {
            InternalExecuteScalar((int)DBD.Glos.Commands.BackupNotConfirmed, Command =>
            {
            });
        }
    }

    internal class Gmina : BaseTable<DBD.Gmina, BO.Gmina>
    {
        internal Gmina(IBusinessLogicPlugIn BusinessLogicPlugIn)
            : this((IEnvironment)BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

        internal Gmina(IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Gmina.DBD) { }

        /// <summary>
        /// Every search field is copied into the same-named parameter without checks. Search must
        /// not be null, or reading its fields throws a NullReferenceException.
        /// </summary>
        internal List<BO.Gmina> Restore(BO.Gmina.Search Search)
        {
            return InternalRestoreList((int)DBD.Gmina.Commands.RestoreBySearch, Command =>
            {
                Command["Nazwa"].Value = Search.Nazwa;
                Command["RodzajGminyID"].Value = Search.RodzajGminyID;
                Command["WojewodztwoID"].Value = Search.WojewodztwoID;
                Command["PowiatID"].Value = Search.PowiatID;
                Command["IsActive"].Value = Search.IsActive;
            });
        }
    }
}
