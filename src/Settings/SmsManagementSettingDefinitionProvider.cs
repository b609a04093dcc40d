/*
 * Defines no settings, because Define leaves the context unchanged.
 */
using Volo.Abp.Localization;
using Volo.Abp.Settings;


namespace Zalvotia.Ics.SmsManagement.Settings
{
    public class SmsManagementSettingDefinitionProvider:SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
        }
    }
}
