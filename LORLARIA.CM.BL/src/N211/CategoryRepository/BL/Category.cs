/*
 * Business-logic plug-in for categories, keyed by client and business ID, and for the text values
 * that belong to them. Each category and value method works through the nested repository's lazily
 * built DAL accessors, and most restore a record first before creating, updating or removing it.
 * Create methods reuse a record found for the same keys instead of inserting another, and category
 * removal deletes the category's values first.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Base;

namespace LORLARIA.CM.N211.CategoryRepository.BL {

  public class Category: BusinessLogicPlugIn {

    #region Properites  ---------------------------------------------------------

    protected DALRepository     DAL        { get { return _dal; }}
    private   DALRepository     _dal;
    #endregion

    #region Constructor -------------------------------------------------------

    public Category(Gemini.Core.BL.Interface.IEnvironment Environment) : base(Environment) {
      _dal = new DALRepository(this);
    }
    #endregion

    #region Methods Exteranl ------------------------------------------------------------

    public override string Name { get { return "LORLARIA.CM.211.CategoryRepository.BL"; } }    
    #endregion

    #region Methods Category ------------------------------------------------------------

    public BO.Category CategoryRestore(long? ClientID, long? CategoryBID) {
      return DAL.Category.Restore(ClientID, CategoryBID);
    }

    /// <summary>
    /// Upsert keyed on client and business ID: with no match it fills all four fields and inserts;
    /// with a match it overwrites only Name and Flags and updates. The object is returned either
    /// way, without checking the outcome of Create or Update.
    /// </summary>
    public BO.Category CategoryCreate(Nullable<long> ClientID, Nullable<int> CategoryBID, string Name, BO.Category.FlagsType Flags) {
      BO.Category result = DAL.Category.Restore(ClientID, CategoryBID);

      if (result == null) {

        result            = DAL.Category.New();
        result.ClientID   = ClientID;
        result.BID        = CategoryBID;
        result.Name       = Name;
        result.Flags      = Flags;

        DAL.Category.Create(result);
      }
      else {
        result.Name       = Name;
        result.Flags      = Flags;
        DAL.Category.Update(result);
      }
      return result;
    }
    /// <summary>
    /// Only renames, leaving Flags untouched; false comes back both when no category matches and
    /// when the update reports failure.
    /// </summary>
    public bool    CategoryUpdate(Nullable<long> ClientID, Nullable<int> CategoryBID, string Name) {
      bool result = false;
      BO.Category category = DAL.Category.Restore(ClientID, CategoryBID);
      if (category == null) result = false;
      else {
        category.Name = Name;
        result = DAL.Category.Update(category);
      }
      return result;
    }

    /// <summary>
    /// Values are removed one by one before the category, and &amp;= does not short-circuit, so
    /// every removal still runs after one fails; e.g. with three values where the second removal
    /// fails, the third value and the category removals still run but false is returned. A missing
    /// category returns false without touching any values.
    /// </summary>
    public bool    CategoryRemove(Nullable<long> ClientID, Nullable<int> CategoryBID ) {
      bool result = false;
      BO.Category category = DAL.Category.Restore(ClientID, CategoryBID);
      
      if(category == null) 
        result = false;
      else {
        
        result = true;
        
        List <BO.Value> ValueList = DAL.Value.Restore(ClientID, CategoryBID);
        foreach(BO.Value value in ValueList) 
          result        &= DAL.Value.       Remove (value);        
        
        result        &= DAL.Category.    Remove (category);        
      }
      return result;
    }    
    #endregion
    #region Methods Value   ------------------------------------------------------------

    public List <BO.Value>  ValueRestore(Nullable<long> ClientID, Nullable<int> CategoryBID) {
      return DAL.Value.Restore(ClientID, CategoryBID);
    }
    public BO.Value        ValueRestore(long? ValueID) {
      return DAL.Value.Restore(ValueID);
    }
    /// <summary>
    /// Returns an empty string when the ID matches no value, so callers cannot tell a missing value
    /// from one whose text is empty.
    /// </summary>
    public string          TextRestore (Nullable<long> ValueID) {
      BO.Value value = DAL.Value.Restore(ValueID);
      if  (value == null) return string.Empty;
      return  value.Text;
    }
    public BO.Value        ValueRestore(Nullable<long> ClientID, Nullable<int> CategoryBID, string Text) {
      return DAL.Value.Restore(ClientID, CategoryBID, Text);
    }
    /// <summary>
    /// Returns the existing value for these keys if there is one; otherwise it looks up the
    /// category by client and business ID so the new value can be linked to that category's ID
    /// before inserting.
    /// </summary>
    public BO.Value        ValueCreate (Nullable<long> ClientID, Nullable<int> CategoryBID, string Text ) {
      BO.Value result = DAL.Value.Restore(ClientID, CategoryBID, Text);
      if ( result == null ) {
        BO.Category category  = DAL.Category.Restore(ClientID, CategoryBID);
        result              = DAL.Value.New();
        result.CategoryID   = category.ID;
        result.Text         = Text;
        DAL.Value.Create(result);
      }
      return result;
    }
    public bool            ValueRemove (Nullable<long> ClientID, Nullable<int> CategoryBID, string Text) {
      bool result = false;
      BO.Value value   = DAL.Value.Restore(ClientID, CategoryBID, Text);
      if ( value != null )
        result          = DAL.Value.     Remove (value);
      return result;
    }

    public BO.Value        ValueNew() {
      return DAL.Value.New();
    }
    #endregion

    public override long ClientID {
      get { return Dictionary.Clients.PlugIn; }
    }

    #region Classes Internal --------------------------------------------------


    protected class DALRepository {
      #region Constructor ---------------------------------------------------------
      internal DALRepository(BusinessLogicPlugIn BusinessLogicPlugIn) {
        _businessLogicPlugIn = BusinessLogicPlugIn;
      }
      #endregion

      #region Methods BL ----------------------------------------------------------
      /// <summary>
      /// Each accessor is built on first use and then reused by every method of the plug-in.
      /// </summary>
      internal DAL.Category     Category    { get { return _dalCategory      ?? ( _dalCategory      = new DAL.Category      ( _businessLogicPlugIn )); }}
      internal DAL.Value        Value       { get { return _dalValue         ?? ( _dalValue         = new DAL.Value         ( _businessLogicPlugIn )); }}
      #endregion
      
      #region Properties ----------------------------------------------------------
      private   BusinessLogicPlugIn    _businessLogicPlugIn;

      private   DAL.Category           _dalCategory;
      private   DAL.Value              _dalValue;
      #endregion
    }
    #endregion
  }
}
