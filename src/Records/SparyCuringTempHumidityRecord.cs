/*
 * Tenant-scoped reading of temperature and humidity from a device, stamped with both the device's
 * record time and the server time. It derives from Entity rather than the audited base, so it
 * carries no creation, modification or deletion audit fields. The node is stored twice, as a code
 * string and as NodeId, so both must be filled from the same node.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Records
{
    /// <summary>
    /// 喷淋养护温湿度记录
    /// </summary>
    public class SparyCuringTempHumidityRecord : Entity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 制梁场id
        /// </summary>
        public Guid ClientId { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        [MaxLength(64)]
        public string DeviceNo { get; set; }

        /// <summary>
        /// 节点工序CODE
        /// </summary>
        [MaxLength(64)]
        public string Node { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        public double Temperature { get; set; }

        public double Humidity { get; set; }

        /// <summary>
        /// Status as a single byte, 0 to 255; no meaning is attached to its values here.
        /// </summary>
        public byte State { get; set; }

        public Guid NodeId { get; set; }

        /// <summary>
        /// Null when no component is linked, matching the optional component on a node.
        /// </summary>
        public Guid? ComponentId { get; set; }

        protected SparyCuringTempHumidityRecord()
        {

        }

        public SparyCuringTempHumidityRecord(Guid id, Guid? tenantId, Guid clientId, DateTime serverTime, string deviceNo, string node, DateTime recordTime, double temperature, double humidity, byte state, Guid nodeId, Guid? componentId)
            : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            ServerTime = serverTime;
            DeviceNo = deviceNo;
            Node = node;
            RecordTime = recordTime;
            Temperature = temperature;
            Humidity = humidity;
            State = state;
            NodeId = nodeId;
            ComponentId = componentId;
        }
    }
}
