// Stand-in for ABP's ConnectionStringNameAttribute.
using System;

namespace Volo.Abp.Data;

public class ConnectionStringNameAttribute : Attribute
{
    public ConnectionStringNameAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }
}
