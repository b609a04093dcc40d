/*
 * Describes one logged SMS send as a tenant-scoped domain entity with a Guid key. Each record
 * holds when the send was logged, which server and module sent it, the phone numbers, the template
 * and its parameters, the resulting state and the result text. All values are set once through the
 * public constructor and stay writable through public setters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.SmsManagement.Enums;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SmsManagement.Records
{
    public class SmsRecord : Entity<Guid>, IMultiTenant
    {

        /// <summary>
        /// A null value marks a host-level record under ABP multi-tenancy rather than one owned by
        /// a tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        public DateTime RecordTime { get; set; }

        /// <summary>
        /// The length limits of 64 and 2048 apply to validation and to column sizing when the
        /// entity is mapped.
        /// </summary>
        [MaxLength(64)]
        public string? SmsServer { get; set; }

        [MaxLength(64)]
        public string? Module { get; set; }

        [MaxLength(2048)]
        public string? PhoneNumbers { get; set; }

        [MaxLength(64)]
        public string? TemplateId { get; set; }

        [MaxLength(2048)]
        public string? TemplateParamSet { get; set; }

        public SmsSendState State { get; set; }

        /// <summary>
        /// Unlike the other strings, this one has no length limit, so result text of any length
        /// fits.
        /// </summary>
        public string? SendResult { get; set; }

        /// <summary>
        /// Lets frameworks create the entity without arguments, while other code must go through
        /// the full constructor.
        /// </summary>
        protected SmsRecord()
        {

        }
        /// <summary>
        /// Stores every argument as given, with no checks, and hands the id to the base entity.
        /// </summary>
        public SmsRecord(Guid id,
            Guid? tenantId,
            DateTime recordTime,
            string? smsServer,
            string? module,
            string? phoneNumbers,
            string? templateId,
            string? templateParamSet,
            SmsSendState state,
            string? sendResult) : base(id)
        {
            TenantId = tenantId;
            RecordTime = recordTime;
            SmsServer = smsServer;
            Module = module;
            PhoneNumbers = phoneNumbers;
            TemplateId = templateId;
            TemplateParamSet = templateParamSet;
            State = state;
            SendResult = sendResult;

        }
    }
}
