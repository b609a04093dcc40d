// Stand-in for the parts of ABP's Volo.Abp.Settings package that this module uses; no registry here serves it.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings
{
    public interface ISettingDefinitionContext
    {
    }

    /// <summary>
    /// ITransientDependency lets an application started from the module register each provider.
    /// </summary>
    public abstract class SettingDefinitionProvider : ITransientDependency
    {
        public abstract void Define(ISettingDefinitionContext context);
    }
}
