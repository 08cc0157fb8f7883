/*
 * Audited, tenant-scoped record of one curing run for a beam number, tying together a client, a
 * process node and a temperature and humidity device by their Ids, with begin and end times, a
 * status and a remark. Every value is set once by the constructor and kept as a plain property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Records
{
    /// <summary>
    /// 喷淋养护记录
    /// </summary>
    public class SparyCuringRecord : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 梁片编号
        /// </summary>
        [MaxLength(64)]
        public string BridgeNo { get; set; }

        /// <summary>
        /// 制梁场Id
        /// </summary>
        public Guid ClientId { get; set; }

        /// <summary>
        /// 工序节点Id
        /// </summary>
        public Guid NodeId { get; set; }

        /// <summary>
        /// 温湿度设备Id
        /// </summary>
        public Guid TempHumidityId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 状态：0正常1异常
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(2048)]
        public string Remark { get; set; }

        /// <summary>
        /// Protected for reflection-based creation.
        /// </summary>
        protected SparyCuringRecord()
        {

        }
        /// <summary>
        /// No ordering check is made between beginTime and endTime, and state is an int, so values
        /// other than the documented 0 and 1 are stored as given.
        /// </summary>
        public SparyCuringRecord(Guid id, Guid? tenantId, string bridgeNo, Guid clientId, Guid nodeId, Guid tempHumidityId, DateTime beginTime, DateTime endTime, int state, string remark)
            : base(id)
        {
            TenantId = tenantId;
            BridgeNo = bridgeNo;
            ClientId = clientId;
            NodeId = nodeId;
            TempHumidityId = tempHumidityId;
            BeginTime = beginTime;
            EndTime = endTime;
            State = state;
            Remark = remark;
        }
    }
}
