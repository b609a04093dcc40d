/*
 * Starts an ABP application from SmsManagementDomainModule and prints each loaded module. It then
 * builds one SmsRecord from six command-line arguments and validates it with data annotations. It
 * prints the record if valid and every error message otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SmsManagement;
using Zalvotia.Ics.SmsManagement.Enums;
using Zalvotia.Ics.SmsManagement.Records;

using var application = AbpApplicationFactory.Create<SmsManagementDomainModule>();
application.Initialize();
foreach (var module in application.ServiceProvider.GetRequiredService<IModuleContainer>().Modules)
{
    Console.WriteLine($"Module: {module.Type.FullName}");
}

// args[5] must name an SmsSendState member such as Success, or Enum.Parse throws; fewer than six
// arguments throws before validation.
var record = new SmsRecord(Guid.NewGuid(), null, DateTime.Now, args[0], args[1], args[2], args[3], args[4],
    Enum.Parse<SmsSendState>(args[5]), null);
var results = new List<ValidationResult>();
if (Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true))
{
    Console.WriteLine($"Recorded {record.Id}: {record.State} via {record.SmsServer} to {record.PhoneNumbers}");
}
foreach (var result in results)
{
    Console.WriteLine(result.ErrorMessage);
}
