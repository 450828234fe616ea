using System;

namespace LORLARIA.WA.N300.WebPageManager.ComponentInterface
{
    /// <summary>
    /// Exposes a lead text both as-is and as plain text.
    /// </summary>
    public interface ILead
    {
        String Lead { get; }
        String LeadPlainText { get; }
    }
}
