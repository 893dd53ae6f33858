// Stands in for the ABP framework (Volo.Abp.Core, Volo.Abp.Ddd.Domain, Volo.Abp.Settings), which the package registry here does not serve.
using System;

namespace Volo.Abp.Modularity
{
    /// <summary>
    /// Unlike ABP's AbpModule, this stub has no lifecycle methods.
    /// </summary>
    public abstract class AbpModule
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DependsOnAttribute : Attribute
    {
        public Type[] DependedTypes { get; }

        public DependsOnAttribute(params Type[] dependedTypes)
        {
            DependedTypes = dependedTypes;
        }
    }
}

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Settings
{
    public interface ISettingDefinitionContext
    {
    }

    public abstract class SettingDefinitionProvider
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
