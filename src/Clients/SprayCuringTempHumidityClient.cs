/*
 * Audited, tenant-scoped entity for a temperature and humidity device attached to a client through
 * ClientId, with its own name, code and remark.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    /// <summary>
    /// 喷淋养护温湿度 制梁场设备管理
    /// </summary>
    public class SprayCuringTempHumidityClient : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 制梁场Id
        /// </summary>
        public Guid ClientId { get; set; }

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
        /// Protected parameterless constructor for reflection-based creation; other code uses the
        /// full constructor.
        /// </summary>
        protected SprayCuringTempHumidityClient()
        {

        }
        /// <summary>
        /// Stores clientId without checking that such a client exists, and does not enforce the
        /// uniqueness the code's summary describes.
        /// </summary>
        public SprayCuringTempHumidityClient(Guid id, Guid? tenantId, Guid clientId, string name, string code, string remark)
            : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            Name = name;
            Code = code;
            Remark = remark;
        }
    }
}
