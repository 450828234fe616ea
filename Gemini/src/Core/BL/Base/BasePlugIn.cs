using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL;

namespace Gemini.Core.BL.Base
{
  /// <summary>
  /// Abstrakcyjna klasa przedstawiaj¹ca plugin'a do biblioteki lub klienta.
  /// </summary>
  public abstract class BasePlugIn<TEnvironment, TDescription> : IClientStub, IBasePlugIn<TEnvironment, TDescription>
    where TEnvironment : IEnvironment
    where TDescription : IBaseDescription
  {
    /// <summary>
    /// Stays default until Initialize runs from the constructor.
    /// </summary>
    private TEnvironment _environment = default(TEnvironment);
    private TDescription _description = default(TDescription);
    private XmlNode _extededConfig;

    /// <summary>
    /// Initialize is virtual and is called from this constructor, so a subclass override runs
    /// before that subclass's own constructor body and field setup.
    /// </summary>
    public BasePlugIn(TEnvironment Environment)
    {
      Initialize(Environment);
    }

    /// <summary>
    /// Nazwa klienta, podawana np. do wyœwietlenia na liœcie klientów.
    /// </summary>
    public virtual string ClientDesc
    {
      // The default is the runtime type name, so each subclass shows its own class name unless it
      // overrides this.
      get { return this.GetType().Name; }
    }

    /// <summary>
    /// Unikalny opis biblioteki, dostêpny po literze 'Z'
    /// </summary>
    public TDescription Description
    {
      get { return _description; }
      protected set { _description = value; }
    }

    /// <summary>
    /// Konfiguracja 
    /// </summary>
    public TEnvironment Environment
    {
      get { return _environment; }
      protected set { _environment = value; }
    }

    /// <summary>
    /// Obs³uga rozszerzonych plików konfiguracyjnych
    /// </summary>
    public XmlNode ExtededConfig
    {
      // The file is loaded on first access only and then cached. A failed load leaves the cache
      // null, so the next access tries again.
      get
      {
        if (_extededConfig == null)
        {
          try
          {
            string url = String.Concat(this.Name, Dictionary.FileExtention.XML);
            XmlDocument xmlDoc = new XmlDocument();
            // Path is ApplicationDirectory + "/config/" + ProjectPath + Name + the XML extension.
            // ProjectPath is joined with no separator, so it must end with one itself or be empty.
            xmlDoc.Load(this.Environment.ApplicationDirectory + @"/config/" + this.Environment.ProjectPath + url);
            _extededConfig = xmlDoc.DocumentElement;
          }
          catch (Exception exception)
          {
            // Any load or parse error is wrapped with the plug-in name, and the cause is kept as
            // the inner exception.
            throw new Exception(String.Format(Dictionary.Text.ErrorLoadRemoteConfig.Value, this.Name), exception);
          }
        }
        return _extededConfig;
      }
    }

    /// <summary>
    /// Nazwa biblioteki
    /// </summary>
    public abstract string Name { get; }


    protected virtual void Initialize(TEnvironment Environment)
    {
      _environment = Environment;
    }

    /// <summary>
    /// Unikalne ID biblioteki
    /// </summary>
    public abstract long ClientID { get; }
  }
}
