/*
 * Tenant-scoped record of one water cycle from a device, with work and wait times, a status, the
 * temperature and humidity at that moment, and the node both as a code string and as NodeId. Like
 * the temperature and humidity record, it derives from Entity and so has no audit fields. A
 * separate plain report class carries a total work time per device and node.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Records
{
    /// <summary>
    /// 喷淋养护水记录
    /// </summary>
    public class SparyCuringWaterRecord : Entity<Guid>, IMultiTenant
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

        /// <summary>
        /// Whole numbers here, while nodes and rules hold their times as double.
        /// </summary>
        public int WorkTime { get; set; }
        public int WaitTime { get; set; }
        public int State { get; set; }

        public double Temperature { get; set; }

        public double Humidity { get; set; }

        public Guid NodeId { get; set; }

        public Guid? ComponentId { get; set; }
        /// <summary>
        /// Protected for reflection-based creation.
        /// </summary>
        protected SparyCuringWaterRecord()
        {

        }

        public SparyCuringWaterRecord(Guid id, Guid? tenantId, Guid clientId, DateTime serverTime, string deviceNo, string node, DateTime recordTime, int workTime, int waitTime, int state, double temperature, double humidity, Guid nodeId, Guid? componentId)
            : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            ServerTime = serverTime;
            DeviceNo = deviceNo;
            Node = node;
            RecordTime = recordTime;
            WorkTime = workTime;
            WaitTime = waitTime;
            State = state;
            Temperature = temperature;
            Humidity = humidity;
            NodeId = nodeId;
            ComponentId = componentId;
        }
    }

    /// <summary>
    /// Plain result shape, not an entity, pairing a device number and node code with a summed work
    /// time.
    /// </summary>
    public class SparyCuringWaterRecordReport
    {
        /// <summary>
        /// 设备编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 节点工序CODE
        /// </summary>
        public string Node { get; set; }

        public int TotleWorkTime { get; set; }
    }
}
