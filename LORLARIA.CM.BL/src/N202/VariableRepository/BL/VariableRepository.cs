/*
 * Stores and reads named values for each client across eight value types: int, long, float,
 * double, decimal, bool, string and DateTime. Each public method first looks up the row for Name
 * and ClientID through that type's RestoreByClientIDAndName. It then returns the value, falls back
 * to a default, updates or creates the row, or removes it. The plug-in owns one DALRepository,
 * built in the constructor and reached through the DAL property, which creates each typed accessor
 * on first use. Each method asks only its own type's accessor, so a name stored through one type
 * is not found by another type's getter, setter or remover.
 */
using System;
using Gemini.Core.BL.Base;
using Gemini.Core.BL.Interface;
using LORLARIA.CM.N202.VariableRepository.BL.DAL;


namespace LORLARIA.CM.N202.VariableRepository.BL
{
  /// <summary>
  /// Plug-in that stores named settings per client, one table per value type; every call reads the
  /// stored row by name and client before acting.
  /// </summary>
  public class VariableRepository : BusinessLogicPlugIn
  {
    /// <summary>
    /// Assigned once in the constructor and never replaced, so DAL is never null in any public
    /// method.
    /// </summary>
    private DALRepository _dal;

    /// <summary>
    /// Fixed name of this plug-in, separate from the setting names the methods take.
    /// </summary>
    public override string Name { get { return "LORLARIA.CM.202.VariableRepository.BL"; } }

    /// <summary>
    /// Identifies the plug-in itself; it is unrelated to the ClientID parameters of the methods,
    /// which choose whose settings are read or written.
    /// </summary>
    public override long ClientID { get { return LORLARIA.CM.N202.VariableRepository.BL.Dictionary.Clients.PI_CM_202_VariableRepository_BL ; } }

    /// <summary>
    /// The data-access holder is built once per plug-in; the per-type accessors inside it are
    /// created lazily on first use.
    /// </summary>
    public VariableRepository( IEnvironment Environment ) : base( Environment )
    {
      // Built before any method can run; the holder keeps this plug-in and passes it to each
      // accessor it later creates.
      _dal = new DALRepository( this ) ;
    }

    #region Obtain( Name, ClientID )

    /// <summary>
    /// Returns null both when no row exists and when the row holds a null value; the two cases
    /// cannot be told apart here.
    /// </summary>
    public int? GetInt( string Name, long? ClientID )
    {
      // RestoreByClientIDAndName returns one object, so if the table held several rows for the
      // same name and client, which one is used depends on that lookup.
      BO.RepositoryInt OInt = DAL.Int.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OInt == null )
        return null ;

      // The stored nullable value is returned unchanged, so a row holding null gives the same
      // result as a missing row.
      return OInt.Value ;
    }

    /// <summary>
    /// Looks only in the long table; a name saved through Set with an int? lives in the int table
    /// and gives null here.
    /// </summary>
    public long? GetLong( string Name, long? ClientID )
    {
      BO.RepositoryLong OLong = DAL.Long.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OLong == null )
        return null ;

      return OLong.Value ;
    }

    /// <summary>
    /// Float and double are separate tables, so a value saved as double is not seen here and is not
    /// narrowed into a float.
    /// </summary>
    public float? GetFloat( string Name, long? ClientID )
    {
      BO.RepositoryFloat OFloat = DAL.Float.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OFloat == null )
        return null ;

      return OFloat.Value ;
    }

    public double? GetDouble( string Name, long? ClientID )
    {
      BO.RepositoryDouble ODouble = DAL.Double.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODouble == null )
        return null ;

      return ODouble.Value ;
    }

    public decimal? GetDecimal( string Name, long? ClientID )
    {
      BO.RepositoryDecimal ODecimal = DAL.Decimal.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODecimal == null )
        return null ;

      return ODecimal.Value ;
    }

    public bool? GetBool( string Name, long? ClientID )
    {
      BO.RepositoryBool OBool = DAL.Bool.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OBool == null )
        return null ;

      return OBool.Value ;
    }

    /// <summary>
    /// An empty string is a real stored value and comes back as is; only a missing row or a stored
    /// null gives null.
    /// </summary>
    public string GetString( string Name, long? ClientID )
    {
      BO.RepositoryString OString = DAL.String.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OString == null )
        return null ;

      return OString.Value ;
    }

    /// <summary>
    /// Returns the DateTime exactly as the accessor restored it; no time zone or Kind conversion
    /// happens here.
    /// </summary>
    public DateTime? GetDateTime( string Name, long? ClientID )
    {
      BO.RepositoryDateTime ODateTime = DAL.DateTime.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODateTime == null )
        return null ;

      return ODateTime.Value ;
    }

    #endregion

    #region OptainWithDefault( Name, ClientID )

    /// <summary>
    /// Falls back to Default when the row is missing or its value is null, so a stored null never
    /// reaches the caller.
    /// </summary>
    public int GetInt( string Name, long? ClientID, int Default )
    {
      // Example: with no row, GetInt(name, client, 5) gives 5; a row holding 7 gives 7; a row
      // holding null also gives 5.
      BO.RepositoryInt OInt = DAL.Int.RestoreByClientIDAndName( Name, ClientID ) ;
      // The null check on the object comes first, and the short-circuit stops Value from being
      // read on a missing row.
      if( OInt == null || OInt.Value == null )
        return Default ;

      // Both kinds of null were excluded above, so unwrapping the nullable here cannot throw.
      return OInt.Value.Value ;
    }

    public long GetLong( string Name, long? ClientID, long Default )
    {
      BO.RepositoryLong OLong = DAL.Long.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OLong == null || OLong.Value == null )
        return Default ;

      return OLong.Value.Value ;
    }

    public float GetFloat( string Name, long? ClientID, float Default )
    {
      BO.RepositoryFloat OFloat = DAL.Float.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OFloat == null || OFloat.Value == null )
        return Default ;

      return OFloat.Value.Value ;
    }

    public double GetDouble( string Name, long? ClientID, double Default )
    {
      BO.RepositoryDouble ODouble = DAL.Double.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODouble == null || ODouble.Value == null )
        return Default ;

      return ODouble.Value.Value ;
    }

    public decimal GetDecimal( string Name, long? ClientID, decimal Default )
    {
      BO.RepositoryDecimal ODecimal = DAL.Decimal.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODecimal == null || ODecimal.Value == null )
        return Default ;

      return ODecimal.Value.Value ;
    }

    public bool GetBool( string Name, long? ClientID, bool Default )
    {
      BO.RepositoryBool OBool = DAL.Bool.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OBool == null || OBool.Value == null )
        return Default ;

      return OBool.Value.Value ;
    }

    public string GetString( string Name, long? ClientID, string Default )
    {
      // Only a null falls back, so an empty stored string is returned instead of Default; Default
      // itself may be null, which then reaches the caller.
      BO.RepositoryString OString = DAL.String.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OString == null || OString.Value == null )
        return Default ;

      return OString.Value ;
    }

    public DateTime GetDateTime( string Name, long? ClientID, DateTime Default )
    {
      BO.RepositoryDateTime ODateTime = DAL.DateTime.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODateTime == null || ODateTime.Value == null )
        return Default ;

      return ODateTime.Value.Value ;
    }

    #endregion

    #region Set( Name, ClientID, Value )

    /// <summary>
    /// Updates only when the value differs, and returns true without a write when it is unchanged.
    /// Creates a row when none exists, including for a null value.
    /// </summary>
    public bool Set( string Name, long? ClientID, int? Value )
    {
      // Example: with a stored 3, Set(name, client, 3) returns true with no write, and Set(name,
      // client, 4) changes the object and returns the result of Update.
      BO.RepositoryInt OInt = DAL.Int.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OInt != null )
      {
        // Lifted comparison: null equals null, so setting null over a stored null makes no write.
        if( OInt.Value != Value )
        {
          // The new value goes into the restored object before Update, which writes that object
          // back; the object is local to this call, so a failed Update leaves nothing changed
          // outside it.
          OInt.Value = Value ;

          return DAL.Int.Update( OInt ) ;
        }

        return true;
      }

      // Reached only when no row exists; Create in RepositoryBase builds a new object with Name,
      // ClientID and Value and returns the result of inserting it, without checking again for a
      // row with the same name.
      return DAL.Int.Create( Name, ClientID, Value ) ;
    }

    public bool Set( string Name, long? ClientID, long? Value )
    {
      BO.RepositoryLong OLong = DAL.Long.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OLong != null )
      {
        // Same flow as the int setter: unchanged value returns true, a changed value is written
        // with Update, and a missing row is created.
        if( OLong.Value != Value )
        {
          OLong.Value = Value ;

          return DAL.Long.Update( OLong ) ;
        }

        return true ;
      }

      return DAL.Long.Create( Name, ClientID, Value ) ;
    }

    /// <summary>
    /// Float equality is exact; a value that differs only in its last bits still counts as a change
    /// and is written.
    /// </summary>
    public bool Set( string Name, long? ClientID, float? Value )
    {
      BO.RepositoryFloat OFloat = DAL.Float.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OFloat != null )
      {
        if( OFloat.Value != Value )
        {
          OFloat.Value = Value ;

          return DAL.Float.Update( OFloat ) ;
        }

        return true ;
      }

      return DAL.Float.Create( Name, ClientID, Value ) ;
    }

    public bool Set( string Name, long? ClientID, double? Value )
    {
      BO.RepositoryDouble ODouble = DAL.Double.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODouble != null )
      {
        // Equality on double is exact as with float, so NaN never equals itself and a stored NaN
        // is written again on every Set with NaN.
        if( ODouble.Value != Value )
        {
          ODouble.Value = Value ;

          return DAL.Double.Update( ODouble ) ;
        }

        return true ;
      }

      return DAL.Double.Create( Name, ClientID, Value ) ;
    }

    public bool Set( string Name, long? ClientID, decimal? Value )
    {
      BO.RepositoryDecimal ODecimal = DAL.Decimal.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODecimal != null )
      {
        // Decimal equality compares by value, so 1.0 and 1.00 count as equal, no write happens and
        // the stored scale is kept.
        if( ODecimal.Value != Value )
        {
          ODecimal.Value = Value ;

          return DAL.Decimal.Update( ODecimal ) ;
        }

        return true ;
      }

      return DAL.Decimal.Create( Name, ClientID, Value ) ;
    }

    public bool Set( string Name, long? ClientID, bool? Value )
    {
      BO.RepositoryBool OBool = DAL.Bool.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OBool != null )
      {
        // A bool? has three states, so moving from null to false is a change and is written, while
        // false to false is not.
        if( OBool.Value != Value )
        {
          OBool.Value = Value ;

          return DAL.Bool.Update( OBool ) ;
        }

        return true ;
      }

      return DAL.Bool.Create( Name, ClientID, Value ) ;
    }

    public bool Set( string Name, long? ClientID, string Value )
    {
      BO.RepositoryString OString = DAL.String.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OString != null )
      {
        // String comparison here is by content and case-sensitive, so an equal string from another
        // source makes no write, but "A" replacing "a" does.
        if( OString.Value != Value )
        {
          OString.Value = Value ;

          return DAL.String.Update( OString ) ;
        }

        return true ;
      }

      return DAL.String.Create( Name, ClientID, Value ) ;
    }

    public bool Set( string Name, long? ClientID, DateTime? Value )
    {
      BO.RepositoryDateTime ODateTime = DAL.DateTime.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODateTime != null )
      {
        // DateTime equality compares ticks only, so a value with the same ticks but a different
        // Kind counts as unchanged and is not written.
        if( ODateTime.Value != Value )
        {
          ODateTime.Value = Value;

          return DAL.DateTime.Update( ODateTime ) ;
        }

        return true ;
      }

      return DAL.DateTime.Create( Name, ClientID, Value ) ;
    }

    #endregion

    #region RemoveInt( Name, ClientID )

    /// <summary>
    /// Removing a setting that does not exist counts as success and returns true.
    /// </summary>
    public bool RemoveInt( string Name, long? ClientID )
    {
      // The row is restored first because Remove takes the business object, not the name and
      // client.
      BO.RepositoryInt OInt = DAL.Int.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OInt == null )
        return true ;

      // The result of Remove is returned as is, so false here means a row existed and removing it
      // failed.
      return DAL.Int.Remove( OInt ) ;
    }

    public bool RemoveLong( string Name, long? ClientID )
    {
      BO.RepositoryLong OLong = DAL.Long.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OLong == null )
        return true ;

      return DAL.Long.Remove( OLong ) ;
    }

    public bool RemoveFloat( string Name, long? ClientID )
    {
      BO.RepositoryFloat OFloat = DAL.Float.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OFloat == null )
        return true ;

      return DAL.Float.Remove( OFloat ) ;
    }

    public bool RemoveDouble( string Name, long? ClientID )
    {
      BO.RepositoryDouble ODouble = DAL.Double.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODouble == null )
        return true ;

      return DAL.Double.Remove( ODouble ) ;
    }

    public bool RemoveDecimal( string Name, long? ClientID )
    {
      BO.RepositoryDecimal ODecimal = DAL.Decimal.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODecimal == null )
        return true ;

      return DAL.Decimal.Remove( ODecimal ) ;
    }

    public bool RemoveBool( string Name, long? ClientID )
    {
      BO.RepositoryBool OBool = DAL.Bool.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OBool == null )
        return true ;

      return DAL.Bool.Remove( OBool ) ;
    }

    public bool RemoveString( string Name, long? ClientID )
    {
      BO.RepositoryString OString = DAL.String.RestoreByClientIDAndName( Name, ClientID ) ;
      if( OString == null )
        return true ;

      return DAL.String.Remove( OString ) ;
    }

    /// <summary>
    /// Each remover touches only its own type's table, so a value stored under the same name
    /// through another type stays in place.
    /// </summary>
    public bool RemoveDateTime( string Name, long? ClientID )
    {
      BO.RepositoryDateTime ODateTime = DAL.DateTime.RestoreByClientIDAndName( Name, ClientID ) ;
      if( ODateTime == null )
        return true ;

      return DAL.DateTime.Remove( ODateTime ) ;
    }

    #endregion

    #region Local params

    #region protected DAL dal
    /// <summary>
    /// protected DAL dal
    /// </summary>
    protected DALRepository DAL { get { return _dal ; } }
    #endregion

    #endregion

    #region protected class DALRepository
    /// <summary>
    /// Holds one accessor per value type. Each one is created on first access and reused after
    /// that.
    /// </summary>
    protected class DALRepository
    {
      /// <summary>
      /// Each field stays null until its property is first read and is never reset afterwards, so
      /// one accessor per type serves this holder for its whole life.
      /// </summary>
      private RepositoryBool         _dalRepositoryBool;
      private RepositoryDateTime     _dalRepositoryDateTime;
      private RepositoryDecimal      _dalRepositoryDecimal;
      private RepositoryDouble       _dalRepositoryDouble;
      private RepositoryFloat        _dalRepositoryFloat;
      private RepositoryInt          _dalRepositoryInt;
      private RepositoryLong         _dalRepositoryLong;
      private RepositoryString       _dalRepositoryString;
      
      /// <summary>
      /// Kept only to be handed to the constructor of each accessor as it is created.
      /// </summary>
      private Gemini.Core.BL.Base.BusinessLogicPlugIn _businessLogicPlugIn ;

      /// <summary>
      /// The plug-in is passed to every accessor it creates.
      /// </summary>
      internal DALRepository( Gemini.Core.BL.Base.BusinessLogicPlugIn BusinessLogicPlugIn )
      {
        // No accessor is built here; construction stays cheap and only the types a caller actually
        // uses get an accessor.
        _businessLogicPlugIn = BusinessLogicPlugIn ;
      }

      internal RepositoryBool Bool
      {
        get
        {
          // Lazy creation without a lock; two threads racing on first access may each build an
          // instance.
          if( _dalRepositoryBool == null )
            _dalRepositoryBool = new RepositoryBool( _businessLogicPlugIn ) ;

          return _dalRepositoryBool ;
        }
      }

      /// <summary>
      /// Same pattern as Bool: the first read creates the accessor and later reads return that same
      /// object.
      /// </summary>
      internal RepositoryDateTime DateTime
      {
        get
        {
          if( _dalRepositoryDateTime == null )
            _dalRepositoryDateTime = new RepositoryDateTime( _businessLogicPlugIn ) ;

          return _dalRepositoryDateTime ;
        }
      }

      internal RepositoryDecimal Decimal
      {
        get
        {
          if( _dalRepositoryDecimal == null )
            _dalRepositoryDecimal = new RepositoryDecimal( _businessLogicPlugIn ) ;

          return _dalRepositoryDecimal ;
        }
      }

      internal RepositoryDouble Double
      {
        get
        {
          if( _dalRepositoryDouble == null )
            _dalRepositoryDouble = new RepositoryDouble( _businessLogicPlugIn ) ;

          return _dalRepositoryDouble ;
        }
      }

      internal RepositoryFloat Float
      {
        get 
        {     
          if( _dalRepositoryFloat == null )
            _dalRepositoryFloat = new RepositoryFloat( _businessLogicPlugIn ) ;

          return _dalRepositoryFloat ;
        }
      }

      /// <summary>
      /// Int, Long, String and the others are property names of this class, so calls such as
      /// DAL.String in the outer class reach these accessors, not the system types.
      /// </summary>
      internal RepositoryInt Int
      {
        get 
        { 
          if( _dalRepositoryInt == null )
            _dalRepositoryInt = new RepositoryInt( _businessLogicPlugIn ) ;

          return _dalRepositoryInt ;
        }
      }

      internal RepositoryLong Long
      {
        get
        {
          if( _dalRepositoryLong == null )
            _dalRepositoryLong = new RepositoryLong( _businessLogicPlugIn ) ;

          return _dalRepositoryLong ;
        }
      }

      /// <summary>
      /// A string accessor is created only when a string setting is first read, written or removed
      /// through this holder.
      /// </summary>
      internal RepositoryString String
      {
        get
        {
          if( _dalRepositoryString == null )
            _dalRepositoryString = new RepositoryString( _businessLogicPlugIn ) ;

          return _dalRepositoryString ;
        }
      }
    }
    #endregion
  }
}
