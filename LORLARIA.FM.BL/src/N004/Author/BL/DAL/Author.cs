/*
 * Loads authors through the Author descriptor's commands. It can load one author for a user,
 * matched by ID alone or by ID plus display name, or the list of authors that are tied to users.
 */
using System;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N004.Author.BL;
using LORLARIA.FM.N004.Author.BL.BO;
using LORLARIA.FM.N004.Author.BL.DBD;
using LORLARIA.FM.N000.Base.BL.DAL;
using Gemini.Core.BL.DBD;

namespace LORLARIA.FM.N004.Author.BL.DAL
{
    /// <summary>
    /// Klasa DAL 'Author'
    /// </summary>
    class Author : BaseTable<DBD.Author, BO.Author>
    {
        internal Author(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }
        internal Author(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, String DriverName) : base(Environment, DriverName, DBD.Author.DBD) { }

        #region Metody Restore

        /// <summary>Metoda wczytuje autora na podstawie użytkownika i opcjonalnie jego nazwy</summary>
        /// <param name="User">Użytkownik</param>
        /// <param name="IsUniqueName">Czy wyszukiwać także po nazwie użytkownika</param>
        /// <returns>Autor</returns>
        internal BO.Author Restore(IUser User, Boolean IsUniqueName)
        {
            // When IsUniqueName is true, uses command 10, which also sends User.DisplayName as
            // Name; otherwise uses command 11 with UserID only. The parameter names match those
            // declared by the descriptor's command classes.
            if (IsUniqueName)
                return InternalRestoreOne(10, delegate(ICommand Command)
                {
                    // User must not be null in either branch, because both delegates read User.ID.
                    Command["UserID"].Value = User.ID;
                    Command["Name"].Value = User.DisplayName;
                });
            else
                return InternalRestoreOne(11, delegate(ICommand Command)
                {
                    Command["UserID"].Value = User.ID;
                });
            
        }

        /// <summary>Metoda wczytuje listę autorów będących użytkownikami</summary>
        /// <returns>Lista autorów</returns>
        internal System.Collections.Generic.List<BO.Author> RestoreUsersOnly()
        {
            // Command 12 declares no parameters, so a null delegate is passed instead of one that
            // fills nothing.
            return InternalRestoreList(12, null);
        }
        #endregion Metody Restore
    }
}
