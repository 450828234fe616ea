/*
 * Maps web page component rows to stored-procedure commands. Each method picks a command ID from
 * the DBD description, fills that command's parameters in a callback and passes both to a
 * BaseTable helper that runs it. The Search-based methods (list, single row, count and remove) all
 * bind the same eight filter fields. Update, UpdateFixed and Clear instead address one component
 * by ComponentID and ComponentClientID. Every write also binds EditDate and EditUser, and the
 * write methods turn the returned command into a bool by one shared rule on its result parameter.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.DAL;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.DBD;

using LORLARIA.FM.N000.Base.BL.DAL;

using LORLARIA.WA.N300.WebPageManager.BL.BO;
using DBDWebPageComponent = LORLARIA.WA.N300.WebPageManager.BL.DBD.WebPageComponent;

namespace LORLARIA.WA.N300.WebPageManager.BL.DAL
{
  /// <summary>
  /// The generic arguments pair the DBD table description with the BO type that restored rows
  /// become. The DBD alias keeps the two same-named WebPageComponent types apart.
  /// </summary>
  internal class WebPageComponent : BaseTable<DBDWebPageComponent, LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent>
  {
    /// <summary>
    /// Takes the environment and driver name from the plug-in, so both constructors end in the same
    /// base call.
    /// </summary>
    internal WebPageComponent(IBusinessLogicPlugIn BusinessLogicPlugIn) : this(BusinessLogicPlugIn.Environment, BusinessLogicPlugIn.DriverName) { }

    /// <summary>
    /// Passes DBDWebPageComponent.DBD as the description from which the command IDs used below are
    /// resolved.
    /// </summary>
    internal WebPageComponent(Gemini.Core.BL.Interface.DAL.IEnvironment Environment, string DriverName) : base(Environment, DriverName, DBDWebPageComponent.DBD) { }

    /// <summary>
    /// Every Search field is sent as a parameter, including unset ones; how a null field filters is
    /// decided by the stored command.
    /// </summary>
    internal List<LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent> Restore(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent.Search Search)
    {
      // InternalRestoreList returns the matched rows as BO objects. The anonymous delegate is the
      // callback that fills the command's parameters, and it reads Search when the helper invokes
      // it.
      return InternalRestoreList((int) DBDWebPageComponent.Commands.RestoreBySearch, delegate (ICommand Command)
                                                                                     {
                                                                                      // Parameter names are strings looked up on the
                                                                                      // command, so a misspelt name shows up only at run
                                                                                      // time, not at compile time.
                                                                                      Command["WebPageID"].Value = Search.WebPageID;
                                                                                      Command["SlotID"].Value = Search.SlotID;
                                                                                      Command["ComponentID"].Value = Search.ComponentID;
                                                                                      Command["FixedComponentID"].Value = Search.FixedComponentID;
                                                                                      Command["ComponentClientID"].Value = Search.ComponentClientID;
                                                                                      // The three flag fields come after the five ID
                                                                                      // fields, in the same order in all four Search-based
                                                                                      // methods, which makes the blocks easy to compare
                                                                                      // when one changes.
                                                                                      Command["IsValid"].Value = Search.IsValid;
                                                                                      Command["IsFixedValid"].Value = Search.IsFixedValid;
                                                                                      Command["IsMandatory"].Value = Search.IsMandatory;
                                                                                    }
      );
    }

    /// <summary>
    /// Uses the same Restore command as the list query but keeps only one row, so which match is
    /// returned depends on the command's ordering.
    /// </summary>
    internal LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent RestoreTopOne(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent.Search Search)
    {
      // This binding block is a copy of the one in Restore. A field added to Search has to be
      // bound here too, or the list and single-row queries will filter differently.
      return InternalRestoreOne((int) DBDWebPageComponent.Commands.RestoreBySearch, delegate (ICommand Command)
                                                                                    {
                                                                                      Command["WebPageID"].Value = Search.WebPageID;
                                                                                      Command["SlotID"].Value = Search.SlotID;
                                                                                      Command["ComponentID"].Value = Search.ComponentID;
                                                                                      Command["FixedComponentID"].Value = Search.FixedComponentID;
                                                                                      Command["ComponentClientID"].Value = Search.ComponentClientID;
                                                                                      Command["IsValid"].Value = Search.IsValid;
                                                                                      Command["IsFixedValid"].Value = Search.IsFixedValid;
                                                                                      Command["IsMandatory"].Value = Search.IsMandatory;
                                                                                    });
    }

    /// <summary>
    /// Runs the Count command with the same filter set as Restore, so both stay consistent when a
    /// field is added to Search.
    /// </summary>
    internal Int32 Count(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent.Search Search)
    {
      // InternalExecuteScalar hands back the executed command itself rather than a value, so the
      // count is read afterwards from the command's Result parameter.
      ICommand Command_Count = InternalExecuteScalar((int) DBDWebPageComponent.Commands.CountBySearch, delegate (ICommand Command)
                                                                                                        {
                                                                                                          Command["WebPageID"].Value = Search.WebPageID;
                                                                                                          Command["SlotID"].Value = Search.SlotID;
                                                                                                          Command["ComponentID"].Value = Search.ComponentID;
                                                                                                          Command["FixedComponentID"].Value = Search.FixedComponentID;
                                                                                                          Command["ComponentClientID"].Value = Search.ComponentClientID;
                                                                                                          Command["IsValid"].Value = Search.IsValid;
                                                                                                          Command["IsFixedValid"].Value = Search.IsFixedValid;
                                                                                                          Command["IsMandatory"].Value = Search.IsMandatory;
                                                                                                        }
                                                                                    );

      // A null command yields 0, so a failed count cannot be told apart from an empty result.
      return Command_Count != null ? Convert.ToInt32(Command_Count["Result"].Value) : 0;
    }

    /// <summary>
    /// Removes the components matching the filter and stamps the edit date and current user
    /// alongside the delete.
    /// </summary>
    internal bool Remove(LORLARIA.WA.N300.WebPageManager.BL.BO.WebPageComponent.Search Search)
    {
      bool Result = false;
      // RemoveBySearch goes through InternalExecuteScalar rather than a delete helper, so its
      // outcome is read from the returned command's ResultParam, as in the update methods below.
      ICommand Command_Result = InternalExecuteScalar((int) DBDWebPageComponent.Commands.RemoveBySearch, delegate (ICommand Command)
                                                                                                   {
                                                                                                     // Because every filter is bound, a Search with no
                                                                                                     // fields set sends all of them unset. Which rows are
                                                                                                     // removed then depends entirely on how the stored
                                                                                                     // command treats those values.
                                                                                                     Command["WebPageID"].Value = Search.WebPageID;
                                                                                                     Command["SlotID"].Value = Search.SlotID;
                                                                                                     Command["ComponentID"].Value = Search.ComponentID;
                                                                                                     Command["FixedComponentID"].Value = Search.FixedComponentID;
                                                                                                     Command["ComponentClientID"].Value = Search.ComponentClientID;
                                                                                                     Command["IsValid"].Value = Search.IsValid;
                                                                                                     Command["IsFixedValid"].Value = Search.IsFixedValid;
                                                                                                     Command["IsMandatory"].Value = Search.IsMandatory;
                                                                                                     
                                                                                                     // Local server time, not UTC, is written as the edit
                                                                                                     // stamp; every write in this class uses the same
                                                                                                     // clock.
                                                                                                     Command["EditDate"].Value = DateTime.Now;
                                                                                                     // EditUser is read from Environment.User.ID, so a
                                                                                                     // current user must be set on the environment when
                                                                                                     // Remove is called.
                                                                                                     Command["EditUser"].Value = Environment.User.ID;
    }
      );

      // Result stays false when no command came back, which treats a failed execution as a failed
      // remove.
      if (Command_Result != null)
      {
        // With no result parameter the call counts as success; otherwise a negative return code
        // means failure and zero or above means success.
        Result = Command_Result.ResultParam != null ? Command_Result.ResultParamValue >= 0 : true; 
      }

      // Example: a ResultParamValue of 0 gives true, -1 gives false, and a missing ResultParam
      // gives true.
      return Result; 
    }

    /// <summary>
    /// Updates the component identified by ComponentID and ComponentClientID, setting its title and
    /// validity and recording who edited it.
    /// </summary>
    internal bool Update(long? ComponentID, long? ComponentClientID, string Title, bool IsValid)
    {
      // Starts as false, so a null command from the helper reports failure.
      bool Result = false;

      // Title and IsValid are written to the row addressed by the two IDs. Both IDs are nullable
      // and are bound as given, so how a null ID is matched is up to the stored command.
      ICommand Command_Result = InternalExecuteScalar((int) DBDWebPageComponent.Commands.UpdateByComponentClientIDComponentID, delegate (ICommand Command) 
                                                                                                  {
                                                                                                    Command["ComponentID"].Value = ComponentID;
                                                                                                    Command["ComponentClientID"].Value = ComponentClientID;
                                                                                                    Command["IsValid"].Value = IsValid;
                                                                                                    // Title is bound as supplied, whether null, empty or
                                                                                                    // set, so the command always receives exactly what
                                                                                                    // the caller passed.
                                                                                                    Command["Title"].Value = Title;

                                                                                                    // The stamp is taken when the binding callback runs,
                                                                                                    // using the same local clock as Remove.
                                                                                                    Command["EditDate"].Value = DateTime.Now;
                                                                                                    Command["EditUser"].Value = Environment.User.ID;
                                                                                                  }
                                                                                              );

      // The null check comes first because reading ResultParam from a missing command would throw.
      if (Command_Result != null)
      {
        // Same success rule as Remove: no result parameter means success, a negative code means
        // failure.
        Result = Command_Result.ResultParam != null ? Command_Result.ResultParamValue >= 0 : true;
      }
      
      // True for a non-negative return code or when there is no result parameter. False for a
      // negative code or when no command came back.
      return Result;
    }

    /// <summary>
    /// Same parameters as Update but runs the UpdateFixed command, which applies to the fixed
    /// component rather than the ordinary one.
    /// </summary>
    internal bool UpdateFixed(long? ComponentID, long? ComponentClientID, string Title, bool IsValid)
    {
      bool Result = false;

      // Differs from Update only in the command ID, since the bindings are identical. The two
      // methods stay consistent only if they are edited together.
      ICommand Command_Result = InternalExecuteScalar((int)DBDWebPageComponent.Commands.UpdateFixedByComponentClientIDComponentID, delegate (ICommand Command)
                                                                                                      {
                                                                                                        // ComponentID and ComponentClientID together address
                                                                                                        // the fixed component, in the same way Update
                                                                                                        // addresses the ordinary one.
                                                                                                        Command["ComponentID"].Value = ComponentID;
                                                                                                        Command["ComponentClientID"].Value = ComponentClientID;
                                                                                                        Command["IsValid"].Value = IsValid;
                                                                                                        Command["Title"].Value = Title;

                                                                                                        // The edit stamp is local server time, like every
                                                                                                        // other write here.
                                                                                                        Command["EditDate"].Value = DateTime.Now;
                                                                                                        Command["EditUser"].Value = Environment.User.ID;
                                                                                                      }
                                                                                                  );

      if (Command_Result != null)
      {
        // Example: a ResultParamValue of 3 gives true, -2 gives false, and no ResultParam gives
        // true.
        Result = Command_Result.ResultParam != null ? Command_Result.ResultParamValue >= 0 : true;
      }

      return Result;
    }

    /// <summary>
    /// Clears the component identified by the two IDs; only the identity and edit stamp are sent,
    /// no filter flags.
    /// </summary>
    internal bool Clear(long? ComponentID, long? ComponentClientID)
    {
      bool Result = false;

      // Runs through the same InternalExecuteScalar path as the updates, so success is judged from
      // the returned command's ResultParam.
      ICommand Command_Result = InternalExecuteScalar((int) DBDWebPageComponent.Commands.ClearByComponentClientIDComponentID, delegate (ICommand Command)
                                                                                                 {
                                                                                                   Command["ComponentID"].Value = ComponentID;
                                                                                                   Command["ComponentClientID"].Value = ComponentClientID;
                                                                                                   Command["EditDate"].Value = DateTime.Now;
                                                                                                   // Needs a current user on Environment, as the other
                                                                                                   // writes do.
                                                                                                   Command["EditUser"].Value = Environment.User.ID;
                                                                                                 }
                                                                                              );

      if (Command_Result != null)
      {
        // A null command returns false; otherwise the negative-code rule from Remove applies.
        Result = Command_Result.ResultParam != null ? Command_Result.ResultParamValue >= 0 : true;
      }

      // Callers get only true or false. The actual return code from the command is not passed on.
      return Result;
    }
  }
}
