// Stand-in for ABP's IdentityUser.
using System;

namespace Volo.Abp.Identity;

/// <summary>
/// Public setters here; ABP's IdentityUser keeps them non-public.
/// </summary>
public class IdentityUser
{
    public Guid Id { get; set; }

    public string UserName { get; set; }

    public string Email { get; set; }
}
