// Stand-in for ABP's IdentityUserLogin.
using System;

namespace Volo.Abp.Identity;

/// <summary>
/// ABP's version fills these through its constructor, not public setters.
/// </summary>
public class IdentityUserLogin
{
    public Guid UserId { get; set; }

    public string LoginProvider { get; set; }

    public string ProviderKey { get; set; }
}
