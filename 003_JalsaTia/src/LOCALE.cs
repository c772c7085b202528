/*
 * Declares two locale members, each tagged with a Description attribute holding its language code.
 */
using System.ComponentModel;

namespace JalsaTia
{
    /// <summary>
    /// The member zh_CN uses an underscore because C# identifiers cannot contain hyphens, while its
    /// Description keeps the hyphenated form.
    /// </summary>
    public enum LOCALE { [Description("en")] en, [Description("zh-CN")] zh_CN }
}
