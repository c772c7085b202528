using System.Collections.Generic;

namespace JalsaTia
{
    /// <summary>
    /// Request parameters by name; ConnectManager sends each pair as a form parameter.
    /// </summary>
    public class OrderDetail : Dictionary<string, string>
    {
    }
}
