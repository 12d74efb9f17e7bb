using System;
using System.Collections.Generic;
using Zalvotia.Ics.Stretch.Enums;
using Volo.Abp.EventBus;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Stretch.Records.Etos;

/// <summary>
/// Publishers and subscribers match on this name; changing it breaks every handler already
/// listening for it.
/// </summary>
[Serializable]
[EventName("Ics.Stretch.StretchRecordEto")]
public class StretchRecordEto: IMultiTenant
{
    /// <summary>
    /// Every property needs a public setter so the event bus serializer can rebuild the object on
    /// the receiving side.
    /// </summary>
    public Guid Id { get; set; }
    /// <summary>
    /// Implementing IMultiTenant lets ABP handlers run in this tenant's scope; null means the host
    /// side.
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 设备编号
    /// </summary>
    public string DeviceNo { get; set; } = null!;

    /// <summary>
    /// 服务端时间
    /// </summary>
    public DateTime ServerTime { get; set; }

    /// <summary>
    /// 施工单位
    /// </summary>
    public string? ContractingUnit { get; set; }

    /// <summary>
    /// 监理单位
    /// </summary>
    public string? SupervisionUnit { get; set; }

    /// <summary>
    /// 工程名称
    /// </summary>
    public string? Project { get; set; }

    /// <summary>
    /// 施工部位
    /// </summary>
    public string? Engineering { get; set; }

    /// <summary>
    /// 桥梁编号
    /// </summary>
    public string BridgeNo { get; set; } = null!;

    /// <summary>
    /// 张拉时间
    /// </summary>
    public DateTime RecordTime { get; set; }

    /// <summary>
    /// 钢束根数
    /// </summary>
    public int SteelStrandCount { get; set; }

    /// <summary>
    /// 钢束型号
    /// </summary>
    public string? Strength { get; set; }

    /// <summary>
    /// 理论回弹量
    /// </summary>
    public double RetractionAmount { get; set; }


    /// <summary>
    /// 质量状态
    /// </summary>
    public bool IsQualified { get; set; }


    /// <summary>
    /// 闭环状态
    /// </summary>
    public bool IsClosed { get; set; }

    /// <summary>
    /// 闭环操作人Id
    /// </summary>
    public Guid? CloserId { get; set; }

    /// <summary>
    /// 闭环操作人姓名
    /// </summary>
    public string? CloserName { get; set; }

    /// <summary>
    /// 闭环时间
    /// </summary>
    public DateTime CloseTime { get; set; }

    /// <summary>
    /// 原因
    /// </summary>
    public string? Reason { get; set; }

    /// <summary>
    /// 处理措施
    /// </summary>
    public string? TreatmentMethod { get; set; }

    /// <summary>
    /// 处理结果
    /// </summary>
    public string? Result { get; set; }


    /// <summary>
    /// 短信发送时间
    /// </summary>
    public DateTime SmsSendTime { get; set; }

    /// <summary>
    /// 短信接收手机号
    /// </summary>
    public string? SmsPhoneNumbers { get; set; }

    /// <summary>
    /// 张拉方式
    /// </summary>
    public StretchRecordMode StretchMode { get; set; }


    /// <summary>
    /// 表尾字段信息
    /// </summary>
    public string? DetailLabels { get; set; }

    /// <summary>
    /// 张拉详情记录
    /// </summary>
    public List<StretchDetailEto> Details { get; set; }=null!;
}
