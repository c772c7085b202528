using System.Collections.Generic;

namespace JalsaTia
{
    /// <summary>
    /// A remote-config text, one entry per language code (the LOCALE descriptions).
    /// </summary>
    public class LangDict : Dictionary<string, string>
    {
    }
}
