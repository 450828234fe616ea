using System;
using System.Collections.Generic;

namespace Gemini.Core.BL.Interface
{
    /// <summary>
    /// Named entry of the configuration, with its attributes and parameters.
    /// </summary>
    public interface IBaseDescription
    {
        string Name { get; }
        string this[string AttributeName] { get; }
        bool ContainsKey(string AttributeName);
        IParamConfig Params { get; }
    }

    /// <summary>
    /// Configuration entry that names a class in an assembly.
    /// </summary>
    public interface IBaseAssemblyDescription : IBaseDescription
    {
        string Assembly { get; }
        string Namespace { get; }
        string Class { get; }
    }

    /// <summary>
    /// Configuration list whose entries are found by name.
    /// </summary>
    public interface IBaseNamedConfig<T> : BO.IBaseConfig<T>
    {
        T this[string Name] { get; }
        bool ContainsKey(string DescriptionName);
    }

    public interface IBusinessLogicPlugInDecription : IBaseDescription
    {
        string DriverName { get; }
    }

    public interface IBusinessLogicPlugInConfig : IBaseNamedConfig<IBusinessLogicPlugInDecription> { }

    public interface IApplicationDescription : IBaseDescription
    {
        List<string> DomainList { get; }
    }

    public interface IApplicationConfig : IBaseNamedConfig<IApplicationDescription>
    {
        string Application(string Domain);
    }

    public interface IUserConfig : IBaseNamedConfig<IUserDescription> { }

    /// <summary>
    /// A plug-in of a library or client, with its environment and configuration entry.
    /// </summary>
    public interface IBasePlugIn<TEnvironment, TDescription>
    {
        TEnvironment Environment { get; }
        TDescription Description { get; }
        string Name { get; }
        long ClientID { get; }
        System.Xml.XmlNode ExtededConfig { get; }
    }

    /// <summary>
    /// A business logic plug-in as its data access objects see it.
    /// </summary>
    public interface IBusinessLogicPlugIn
    {
        IEnvironment Environment { get; }
        string DriverName { get; }
    }

    /// <summary>
    /// Environment of the business logic: data access plus plug-in configuration, sessions and rights.
    /// </summary>
    public interface IEnvironment : DAL.IEnvironment
    {
        IContext Context { get; }
        IMessage Message { get; }
        IBusinessLogicPlugInConfig BusinessLogicPlugInConfig { get; }
        int SessionTimeOut { get; }
        ISessionManager SessionManager { get; }
        bool AllowSetup { get; }
        bool CheckAccess(BO.IUser User, long? ClientID, int ObjectBID, string ObjectName, int Right);
        void SetupGroup(long ClientID, long EnumID, Func<IGroupStub> GroupStubCreate);
        void SetupUser(long ClientID, long EnumID, Func<IUserStub> UserStubCreate);
        void SetupClient(long ClientID, Func<IClientStub> ClientStubCreate);
    }

    public interface IContext
    {
        bool Add(string ClientName, string PropertyName, object Value);
    }

    public interface IMessage { }

    public interface IClientStub
    {
        string Name { get; }
        long ClientID { get; }
        string ClientDesc { get; }
    }

    public interface IUserStub
    {
        long? ClientID { get; }
        long? EnumID { get; }
        string Login { get; }
        string Email { get; }
        string Password { get; }
        string Name { get; }
        long? GroupID { get; }
    }

    public interface IGroupStub
    {
        long? ID { get; }
        long? ClientID { get; }
        int? EnumID { get; }
        string Name { get; }
        bool? IsWinForms { get; }
        bool? IsWebApplication { get; }
        bool? IsWinFormsOnly { get; }
        bool? IsHidden { get; }
    }

    /// <summary>
    /// Marker of the search parameters of a business object.
    /// </summary>
    public interface IParamSearch { }

    /// <summary>
    /// Object whose properties a bound control reads, writes and validates by name.
    /// </summary>
    public interface IBindObject
    {
        object GetObjectPropertyValue(string PropertyName);
        void SetObjectPropertyValue(string PropertyName, object Value);
        bool GetPropetyRequired(string PropertyName);
        bool ValidateValue(string PropertyName, ref object Value, out DBD.IPropertyValidationDescription PropertyValidationDescription);
        DBD.IProperty GetProperty(string PropertyName);
    }

    /// <summary>
    /// Business logic that restores one object by its ID.
    /// </summary>
    public interface IBORestoreByID
    {
        BO.IBaseUnique<long?> RestoreByID(long? ID);
    }
}

namespace Gemini.Core.BL.Interface.DAL
{
    public interface IDriverDecription : IBaseAssemblyDescription { }

    public interface IDriverConfig : IBaseNamedConfig<IDriverDecription> { }
}

namespace Gemini.Core.BL.Interface.Crypto
{
    public interface ICryptoDescription : IBaseAssemblyDescription { }

    public interface ICryptoConfig : IBaseNamedConfig<ICryptoDescription> { }
}
