/*
 * Data access for the PIWA310_Categorization table, built on the base table with the
 * Categorization description. Each method copies the four search keys TypeID, Value, EnumID and
 * ParentID from a Search object into a command chosen by number. It then runs that command as a
 * list restore, a single-row restore or a scalar call. Remove also sends the current time and
 * user, and turns a returned code into true or false; Count reads a Result value.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.WA.N310.StaticPage.BL.BO;
using LORLARIA.WA.N310.StaticPage.BL.DBD;
using Gemini.Core.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;

namespace LORLARIA.WA.N310.StaticPage.BL.DAL
{
    /// <summary>
    /// Tabulka PIWA310_Categorization
    /// </summary>
    internal class Categorization : BaseTable<LORLARIA.WA.N310.StaticPage.BL.DBD.Categorization, LORLARIA.WA.N310.StaticPage.BL.BO.Categorization>
    {
        /// <summary>
        /// Takes the environment and driver name from the plug-in and defers to the second
        /// constructor.
        /// </summary>
        internal Categorization(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Categorization(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) 
            : base(Environment, DriverName, LORLARIA.WA.N310.StaticPage.BL.DBD.Categorization.DBD){}

        /// <summary>
        /// Zrod radu podle vyhledavani v kategoriich
        /// </summary>
        internal List<LORLARIA.WA.N310.StaticPage.BL.BO.Categorization> Restore(LORLARIA.WA.N310.StaticPage.BL.BO.Categorization.Search Search)
        {
            // Command 10; the delegate writes the Search values into the command before it is run.
            return InternalRestoreList(10, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["TypeID"].Value = Search.TypeID;
                Command["Value"].Value = Search.Value;
                Command["EnumID"].Value = Search.EnumID;
                Command["ParentID"].Value = Search.ParentID;
            });
        }

        /// <summary>
        /// Remove with test on existing
        /// </summary>
        /// <returns>false if not removed because referencial integrity</returns>
        internal bool Remove(LORLARIA.WA.N310.StaticPage.BL.BO.Categorization.Search Search)
        {
            bool Result = false;
            Gemini.Core.BL.Interface.DBD.ICommand Command = InternalExecuteScalar(12, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command2)
            {
                Command2["TypeID"].Value = Search.TypeID;
                Command2["Value"].Value = Search.Value;
                Command2["EnumID"].Value = Search.EnumID;
                Command2["ParentID"].Value = Search.ParentID;
                // The local clock time and the current environment user's ID are sent along with
                // the keys.
                Command2["EditDate"].Value = DateTime.Now;
                Command2["EditUser"].Value = Environment.User.ID;                 
            });
            // A null command yields false. Otherwise a missing ResultParam counts as success, and
            // a ResultParamValue below 0, for example -1, yields false while 0 or more yields
            // true.
            if (Command != null)
            {
                if (Command.ResultParam != null) Result = Command.ResultParamValue < 0 ? false : true; else Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Test na existenci kategorie .. testuje pouze hodnoty primarniho klice [TypeID, Value, EnumID, +ParentID]
        /// </summary>
        internal int Count(LORLARIA.WA.N310.StaticPage.BL.BO.Categorization.Search Search)
        {
            Gemini.Core.BL.Interface.DBD.ICommand Command = InternalExecuteScalar(11, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command2)
            {
                Command2["TypeID"].Value = Search.TypeID;
                Command2["Value"].Value = Search.Value;
                Command2["EnumID"].Value = Search.EnumID;
                Command2["ParentID"].Value = Search.ParentID;                
            });
            // Reads the Result parameter as the count; with no command the count is 0.
            if (Command != null) { return Convert.ToInt32(Command["Result"].Value); }
            else { return 0; }
        }

        /// <summary>
        /// Zrod top 1 v radu podle vyhledavani v kategoriich
        /// </summary>
        internal LORLARIA.WA.N310.StaticPage.BL.BO.Categorization RestoreTopOne(LORLARIA.WA.N310.StaticPage.BL.BO.Categorization.Search Search)
        {
            // Passes command ID 11, the same ID Count uses, but reads the result back as one
            // object instead of a scalar.
            return InternalRestoreOne(11, delegate(Gemini.Core.BL.Interface.DBD.ICommand Command)
            {
                Command["TypeID"].Value = Search.TypeID;
                Command["Value"].Value = Search.Value;
                Command["EnumID"].Value = Search.EnumID;
                Command["ParentID"].Value = Search.ParentID;
            });
        }
    }
}
