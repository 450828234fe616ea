using System.Collections.Generic;
using Gemini.Core.WinForms.Controls.Interface;

namespace Gemini.Core.WinForms.Interface
{
    /// <summary>
    /// The toolbar actions of a screen, each under a group name; the main window builds its ribbon
    /// from the groups.
    /// </summary>
    public interface IControlActionContainer
    {
        void Add(string GroupName, IControlActionDescription ControlActionDescription);
        void Remove(IControlActionDescription ControlActionDescription);
        void Clear();
        IList<IControlActionDescription> Get();
        IList<IControlActionDescription> Get(string GroupName);
        int Count { get; }
        string[] Groups { get; }
    }
}
