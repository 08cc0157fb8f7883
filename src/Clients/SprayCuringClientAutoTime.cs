/*
 * Audited, tenant-scoped entity holding five numbered pairs of work and wait times for one client,
 * referenced through ClientId. The pairs are plain fields set together by the constructor, and
 * nothing here orders them, bounds them or ties a pair to a condition.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    /// <summary>
    /// 自动补水自动时间记录
    /// </summary>
    public class SprayCuringClientAutoTime : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// Tenant the record belongs to; ABP's multi-tenant data filter reads this value.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 制梁场Id
        /// </summary>
        public Guid ClientId { get; set; }

        /// <summary>
        /// 工作时间1
        /// </summary>
        public double WorkTime1 { get; set; }

        /// <summary>
        /// 等待时间1
        /// </summary>
        public double WaitTime1 { get; set; }

        /// <summary>
        /// 工作时间2
        /// </summary>
        public double WorkTime2 { get; set; }

        /// <summary>
        /// 等待时间2
        /// </summary>
        public double WaitTime2 { get; set; }

        /// <summary>
        /// 工作时间3
        /// </summary>
        public double WorkTime3 { get; set; }

        /// <summary>
        /// 等待时间3
        /// </summary>
        public double WaitTime3 { get; set; }

        /// <summary>
        /// 工作时间4
        /// </summary>
        public double WorkTime4 { get; set; }

        /// <summary>
        /// 等待时间4
        /// </summary>
        public double WaitTime4 { get; set; }

        /// <summary>
        /// 工作时间5
        /// </summary>
        public double WorkTime5 { get; set; }

        /// <summary>
        /// 等待时间5
        /// </summary>
        public double WaitTime5 { get; set; }

        /// <summary>
        /// Parameterless constructor kept protected for reflection-based creation; application code
        /// uses the full constructor.
        /// </summary>
        protected SprayCuringClientAutoTime()
        {

        }
        /// <summary>
        /// Parameters come in pair order, workTime1 then waitTime1 up to waitTime5, so swapping two
        /// arguments of the same double type still compiles.
        /// </summary>
        public SprayCuringClientAutoTime(Guid id, Guid? tenantId, Guid clientId, double workTime1, double waitTime1, double workTime2, double waitTime2, double workTime3, double waitTime3, double workTime4, double waitTime4, double workTime5, double waitTime5)
            : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            // No unit is fixed here, and the values are stored exactly as passed, including zero
            // or negative ones.
            WorkTime1 = workTime1;
            WaitTime1 = waitTime1;
            WorkTime2 = workTime2;
            WaitTime2 = waitTime2;
            WorkTime3 = workTime3;
            WaitTime3 = waitTime3;
            WorkTime4 = workTime4;
            WaitTime4 = waitTime4;
            WorkTime5 = workTime5;
            WaitTime5 = waitTime5;
        }
    }
}
