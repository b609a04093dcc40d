/*
 * Checks that starting the ABP application from SmsManagementDomainModule initializes its
 * dependencies first and registers the settings provider. It also checks that SmsRecord validation
 * accepts values at their length limits and rejects them one character over. Helpers build records
 * whose other arguments are fixed and collect every validation result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.SmsManagement.Enums;
using Zalvotia.Ics.SmsManagement.Records;
using Zalvotia.Ics.SmsManagement.Settings;

namespace Zalvotia.Ics.SmsManagement.Tests
{
    public class SmsManagementTests
    {
        [Fact]
        public void Start_initializes_dependencies_first_and_registers_the_settings_provider()
        {
            using var application = AbpApplicationFactory.Create<SmsManagementDomainModule>();
            application.Initialize();

            var modules = application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules
                .Select(module => module.Type);
            // The order is asserted exactly: dependencies come before the module that depends on
            // them, and the container holds no other modules.
            Assert.Equal(new[] { typeof(AbpDddDomainModule), typeof(SmsManagementDomainSharedModule),
                typeof(SmsManagementDomainModule) }, modules);
            // Resolvable because the provider derives from SettingDefinitionProvider, an
            // ITransientDependency.
            Assert.NotNull(application.ServiceProvider.GetService<SmsManagementSettingDefinitionProvider>());
        }

        [Fact]
        public void Record_within_limits_is_valid_and_values_over_MaxLength_fail()
        {
            // 64 and 2048 characters are the largest lengths expected to pass.
            var tenantRecord = NewRecord(Guid.NewGuid(), new string('s', 64), new string('1', 2048));
            Assert.Empty(Validate(tenantRecord));

            var hostRecord = NewRecord(null, new string('s', 65), new string('1', 2049));
            // Member names are sorted so the assertion holds whatever order validation reports
            // them in; exactly one error each for PhoneNumbers and SmsServer is expected.
            Assert.Equal(new[] { nameof(SmsRecord.PhoneNumbers), nameof(SmsRecord.SmsServer) },
                Validate(hostRecord).SelectMany(result => result.MemberNames).OrderBy(name => name));
        }

        private static SmsRecord NewRecord(Guid? tenantId, string smsServer, string phoneNumbers)
        {
            return new SmsRecord(Guid.NewGuid(), tenantId, DateTime.Now, smsServer, "Login", phoneNumbers,
                "1001", "[\"1234\"]", SmsSendState.Success, null);
        }

        private static List<ValidationResult> Validate(SmsRecord record)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
            return results;
        }
    }
}
