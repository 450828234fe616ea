using System;
using Gemini.Core.WinForms.Interface;

namespace Gemini.Core.WinForms.Base
{
    /// <summary>
    /// Defines base class for classes that implements IEnvironmentSupport interface.
    /// See IEnvironmentSupport for more details.
    /// </summary>
    public abstract class EnvironmentSupport : CDisposable, IEnvironmentSupport
    {
        protected IEnvironment _environment;
        public IEnvironment Environment { get { return this._environment; } }

        /// <summary>
        /// Stores the environment before calling DoInitialize, so overrides can read Environment.
        /// </summary>
        public void Initialize(IEnvironment Environment)
        {
            _environment = Environment;
            DoInitialize();
        }

        protected virtual void DoInitialize()
        {

        }

    }
}
