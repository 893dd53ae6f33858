/*
 * Registers this module's settings; Define adds none, so it defines no settings.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.Rebound.Settings;

public class ReboundSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
