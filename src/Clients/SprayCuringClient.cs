/*
 * Audited, tenant-scoped entity for a client device with a name, code and remark, built through
 * its public constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    /// <summary>
    /// 喷淋养护制梁场设备管理
    /// </summary>
    public class SprayCuringClient : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 制梁场设备名称
        /// </summary>
        [MaxLength(64)]
        public string Name { get; set; }

        /// <summary>
        /// 制梁场设备编号（唯一）
        /// </summary>
        [MaxLength(64)]
        public string Code { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(2048)]
        public string Remark { get; set; }

        /// <summary>
        /// Protected so other code must supply an Id and values, while frameworks that create
        /// instances by reflection can still reach it.
        /// </summary>
        protected SprayCuringClient()
        {

        }
        /// <summary>
        /// Copies each argument as given; neither the MaxLength limits nor the uniqueness of the
        /// code are checked here.
        /// </summary>
        public SprayCuringClient(Guid id, Guid? tenantId, string name, string code, string remark)
            : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Code = code;
            Remark = remark;
        }
    }
}
