/*
 * Declares the ABP domain module, which ABP initializes after its two declared dependencies.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Rebound;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(ReboundDomainSharedModule)
)]
public class ReboundDomainModule : AbpModule
{

}
