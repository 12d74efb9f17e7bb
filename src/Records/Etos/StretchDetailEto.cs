using System;
using System.Collections.Generic;
using Zalvotia.Ics.Stretch.Enums;
using Volo.Abp.EventBus;

namespace Zalvotia.Ics.Stretch.Records.Etos;

/// <summary>
/// The event name, not the class name, identifies this message on the distributed bus, so renaming
/// or moving the class leaves subscribers working as long as this string stays the same.
/// </summary>
[Serializable]
[EventName("Ics.Stretch.StretchDetailEto")]
public class StretchDetailEto
{
    /// <summary>
    /// Details travel inside StretchRecordEto.Details; RecordId should equal the parent record's
    /// Id.
    /// </summary>
    public Guid Id { get; set; }
    /// <summary>
    /// This class does not implement IMultiTenant, so ABP does not switch tenant on it; TenantId is
    /// carried only as data.
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 设备编号
    /// </summary>
    public string DeviceNo { get; set; } = null!;

    /// <summary>
    /// 记录编号
    /// </summary>
    public Guid RecordId { get; set; }

    /// <summary>
    /// 记录时间
    /// </summary>
    public DateTime RecordTime { get; set; }

    /// <summary>
    /// 桥梁编号
    /// </summary>
    public string BridgeNo { get; set; } = null!;

    /// <summary>
    /// 穿束孔位
    /// </summary>
    public string HoleLocation { get; set; } = null!;

    /// <summary>
    /// 穿束孔序号
    /// </summary>
    public string Hole { get; set; } = null!;

    /// <summary>
    /// 预应力合格
    /// </summary>
    public bool IsQualified { get; set; }


    /// <summary>
    /// 张拉方式
    /// </summary>
    public StretchRecordMode StretchMode { get; set; }

    /// <summary>
    /// 张拉控制应力
    /// </summary>
    public double TensionControl { get; set; }

    /// <summary>
    /// 预应力合格-1级张拉力
    /// </summary>
    public double ActualLoad { get; set; }

    /// <summary>
    /// 预应力合格-1级理论张拉力
    /// </summary>
    public double TheoryLoad { get; set; }

    /// <summary>
    /// 预应力合格-1级实际伸长量
    /// </summary>
    public double ActualElongation { get; set; }

    /// <summary>
    /// 预应力合格-1级理论伸长量
    /// </summary>
    public double TheoryElongation { get; set; }

    /// <summary>
    /// 预应力合格-1级相对误差
    /// </summary>
    public double ElongationMargin { get; set; }


    /// <summary>
    /// 1锚-0%张拉力
    /// </summary>
    public double A110Load { get; set; }

    /// <summary>
    /// 1锚-0%油表压力值
    /// </summary>
    public double A110Pressure { get; set; }

    /// <summary>
    /// 1锚-0%实际伸长量
    /// </summary>
    public double A110Elongation { get; set; }


    /// <summary>
    /// 1锚-0%2级张拉力
    /// </summary>
    public double A210Load { get; set; }

    /// <summary>
    /// 1锚-0%2级油表压力值
    /// </summary>
    public double A210Pressure { get; set; }

    /// <summary>
    /// 1锚-0%2级实际伸长量
    /// </summary>
    public double A210Elongation { get; set; }


    /// <summary>
    /// 1锚-初应力张拉力
    /// </summary>
    public double A120Load { get; set; }

    /// <summary>
    /// 1锚-初应力油表压力值
    /// </summary>
    public double A120Pressure { get; set; }

    /// <summary>
    /// 1锚-初应力实际伸长量
    /// </summary>
    public double A120Elongation { get; set; }


    /// <summary>
    /// 1锚-初应力2级张拉力
    /// </summary>
    public double A220Load { get; set; }

    /// <summary>
    /// 1锚-初应力2级油表压力值
    /// </summary>
    public double A220Pressure { get; set; }

    /// <summary>
    /// 1锚-初应力2级实际伸长量
    /// </summary>
    public double A220Elongation { get; set; }


    /// <summary>
    /// 1锚-50%张拉力
    /// </summary>
    public double A150Load { get; set; }

    /// <summary>
    /// 1锚-50%油表压力值
    /// </summary>
    public double A150Pressure { get; set; }

    /// <summary>
    /// 1锚-50%实际伸长量
    /// </summary>
    public double A150Elongation { get; set; }

    
    /// <summary>
    /// 1锚-50%2级张拉力
    /// </summary>
    public double A250Load { get; set; }

    /// <summary>
    /// 1锚-50%2级油表压力值
    /// </summary>
    public double A250Pressure { get; set; }

    /// <summary>
    /// 1锚-50%2级实际伸长量
    /// </summary>
    public double A250Elongation { get; set; }


    /// <summary>
    /// 1锚-100%张拉力
    /// </summary>
    public double A1100Load { get; set; }

    /// <summary>
    /// 1锚-100%油表压力值
    /// </summary>
    public double A1100Pressure { get; set; }

    /// <summary>
    /// 1锚-100%实际伸长量
    /// </summary>
    public double A1100Elongation { get; set; }


    /// <summary>
    /// 1锚-100%2级张拉力
    /// </summary>
    public double A2100Load { get; set; }

    /// <summary>
    /// 1锚-100%2级油表压力值
    /// </summary>
    public double A2100Pressure { get; set; }

    /// <summary>
    /// 1锚-100%2级实际伸长量
    /// </summary>
    public double A2100Elongation { get; set; }


    /// <summary>
    /// 1锚-110%张拉力
    /// </summary>
    public double A1110Load { get; set; }

    /// <summary>
    /// 1锚-110%油表压力值
    /// </summary>
    public double A1110Pressure { get; set; }

    /// <summary>
    /// 1锚-110%实际伸长量
    /// </summary>
    public double A1110Elongation { get; set; }


    /// <summary>
    /// 1锚-110%2级张拉力
    /// </summary>
    public double A2110Load { get; set; }

    /// <summary>
    /// 1锚-110%2级油表压力值
    /// </summary>
    public double A2110Pressure { get; set; }
    /// <summary>
    /// 1锚-110%2级实际伸长量
    /// </summary>
    public double A2110Elongation { get; set; }


    /// <summary>
    /// 1锚-实际伸长量
    /// </summary>
    public double A1ActualElongation { get; set; }

    /// <summary>
    /// 1锚-实际回缩量
    /// </summary>
    public double A1RetractionAmount { get; set; }


    /// <summary>
    /// 2锚-实际伸长量
    /// </summary>
    public double A2ActualElongation { get; set; }

    /// <summary>
    /// 2锚-实际回缩量
    /// </summary>
    public double A2RetractionAmount { get; set; }


    /// <summary>
    /// 张拉记录数组1
    /// </summary>
    public List<double[]> Data1 { get; set; }=null!;

    /// <summary>
    /// 千斤顶编号1
    /// </summary>
    public string? JackNo1 { get; set; }

    /// <summary>
    /// 油压表编号1
    /// </summary>
    public string? OilPressureGaugeNo1 { get; set; }

    /// <summary>
    /// 标定日期1
    /// </summary>
    public DateTime? CalibrationDate1 { get; set; }
    /// <summary>
    /// 张拉记录数组2
    /// </summary>
    public List<double[]> Data2 { get; set; } = null!;
    /// <summary>
    /// 千斤顶编号2
    /// </summary>
    public string? JackNo2 { get; set; }

    /// <summary>
    /// 油压表编号2
    /// </summary>
    public string? OilPressureGaugeNo2 { get; set; }

    /// <summary>
    /// 标定日期2
    /// </summary>
    public DateTime? CalibrationDate2 { get; set; }
    
    /// <summary>
    /// 锚下应力1
    /// </summary>
    public double AnchorStress1 { get; set; }
    /// <summary>
    /// 锚下应力2
    /// </summary>
    public double AnchorStress2 { get; set; }
    /// <summary>
    /// 锚下伸长值1
    /// </summary>
    public double AnchorElongation1 { get; set; }
    /// <summary>
    /// 锚下伸长值2
    /// </summary>
    public double AnchorElongation2 { get; set; }

}
