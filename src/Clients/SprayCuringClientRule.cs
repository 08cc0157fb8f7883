/*
 * Audited, tenant-scoped entity pairing a temperature with a work time and a wait time for one
 * client; a client's rules are listed through the rule repository by ClientId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    /// <summary>
    /// 喷淋养护制梁场自动补水大于温度
    /// </summary>
    public class SprayCuringClientRule : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 制梁场Id
        /// </summary>
        public Guid ClientId { get; set; }

        /// <summary>
        /// Threshold that the class summary ties to readings above it; its unit is not fixed here.
        /// </summary>
        public double Temperature { get; set; }

        public double WorkTime { get; set; }

        public double WaitTime { get; set; }

        protected SprayCuringClientRule()
        {

        }
        public SprayCuringClientRule(Guid id, Guid? tenantId, Guid clientId, double temperature, double workTime, double waitTime)
            : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            Temperature = temperature;
            WorkTime = workTime;
            WaitTime = waitTime;
        }
    }
}
