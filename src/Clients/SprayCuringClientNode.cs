/*
 * Audited, tenant-scoped entity for one node of a client, carrying its order, work and wait times,
 * work state, an optional component link and refill rule settings. The constructor covers
 * everything except the rule fields, which start at their defaults and must be set afterwards
 * through the property setters. The node repository finds a node by its client Id together with a
 * string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.SprayCuring.Enums;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SprayCuring.Clients
{
    /// <summary>
    /// 喷淋养护制梁场节点管理
    /// </summary>
    public class SprayCuringClientNode : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 制梁场Id
        /// </summary>
        public Guid ClientId { get; set; }
        /// <summary>
        /// 节点名称
        /// </summary>
        [MaxLength(64)]
        public string Name { get; set; }

        /// <summary>
        /// 节点编号
        /// </summary>
        [MaxLength(64)]
        public string Code { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 工作时间
        /// </summary>
        public double WorkTime { get; set; }

        /// <summary>
        /// 等待时间
        /// </summary>
        public double WaitTime { get; set; }

        /// <summary>
        /// 工作状态：0工作，1等待
        /// </summary>
        public SparyCuringNodeState WorkState { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(2048)]
        public string Remark { get; set; }
        /// <summary>
        /// 是否自动设置时间
        /// </summary>
        public bool IsAutoTime { get; set; }

        /// <summary>
        /// 构件类型
        /// </summary>
        public Guid? ComponentId { get; set; }

        /// <summary>
        /// 补水规则类型
        /// </summary>
        public SparyCuringNodeRule Rule { get; set; }

        /// <summary>
        /// 补水参考值
        /// </summary>
        public double RuleTime { get; set; }

        /// <summary>
        /// 补水参考值
        /// </summary>
        public int RuleCount { get; set; }
        /// <summary>
        /// Protected parameterless constructor for reflection-based creation.
        /// </summary>
        protected SprayCuringClientNode()
        {

        }
        /// <summary>
        /// Order is stored as given, so duplicates or gaps among one client's nodes are not
        /// prevented here.
        /// </summary>
        public SprayCuringClientNode(Guid id, Guid? tenantId, Guid clientId, string name, string code, int order, double workTime, double waitTime, SparyCuringNodeState workState, string remark, bool isAutoTime, Guid? componentId)
            : base(id)
        {
            TenantId = tenantId;
            ClientId = clientId;
            Name = name;
            Code = code;
            Order = order;
            WorkTime = workTime;
            WaitTime = waitTime;
            WorkState = workState;
            Remark = remark;
            IsAutoTime = isAutoTime;
            ComponentId = componentId;
            // Rule, RuleTime and RuleCount are not constructor parameters, so a new node starts
            // with the enum's zero value and both reference values at 0.
            Rule = default(SparyCuringNodeRule);
            RuleTime = 0;
            RuleCount = 0;
        }
    }
}
