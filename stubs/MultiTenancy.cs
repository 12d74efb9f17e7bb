// Stand-in for the ABP package Volo.Abp.MultiTenancy, which NuGet does not serve here:
// only the interface that marks an object as belonging to a tenant.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
