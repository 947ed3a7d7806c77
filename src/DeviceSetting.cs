/*
 * Chooses a device quality tier, either fixed from a grade policy or, under the auto policy, from
 * system memory and screen size against thresholds in the profile constant data. Setting policy
 * maps the three fixed grades straight to a Quality and passes any other value to Evaluate.
 * Evaluate writes the shared _level, and level reports it.
 */
using UnityEngine;
using OblaRex;
using Zalvolio;
using PbProtocol;

/// <summary>
/// 设备相关设置
/// </summary>
public class DeviceSetting {

    /// <summary>
    /// Tiers run from best to worst, so Good is 0, which is also what level returns before _level
    /// is ever assigned.
    /// </summary>
    public enum Quality {
        Good = 0,
        Medium,
        Low,

    }
    static DeviceGradeType _policy;//分级策略（指定某一机型分级）
    static Quality _level;//等级

    static DeviceSetting() {

    }
    /// <summary>
    /// 分级策略（指定某一机型级别）
    /// </summary>
    public static DeviceGradeType policy {
        get {
            return _policy;
        }
        set {
            // Assigning the policy it already holds is ignored, so re-evaluating under an
            // unchanged policy needs a direct Evaluate call.
            if (_policy != value) {
                _policy = value;
                if (_policy == DeviceGradeType.DGT_High) {
                    _level = Quality.Good;
                } else if (_policy == DeviceGradeType.DGT_Medium) {
                    _level = Quality.Medium;
                } else if (_policy == DeviceGradeType.DGT_Low) {
                    _level = Quality.Low;
                } else {
                    // _policy is already updated at this point, so Evaluate's auto check sees the
                    // new value; other non-auto values leave _level unchanged.
                    Evaluate();
                }
            }
        }
    }
    /// <summary>
    /// 获取当前设备分级
    /// </summary>
    public static Quality level {
        get {
            return _level;
        }
    }
    /// <summary>
    /// 自动分级评估方法
    /// </summary>
    public static void Evaluate() {
        if (policy != DeviceGradeType.DGT_Auto) {
            return;
        }

        ProfileConstDatas constDatas = Manager.Get<ProfileMgr>().ConstDatas;   //表格数据
        Profile.ConstData constData = null;
        if (constDatas != null) {
            constData = constDatas.GetConstData();
        }
        // Defaults to 3000 and 1500 MB when no profile data exists. A missing constant data
        // entry uses the same defaults.
        int memousageH = (constData == null) ? 3000 : constData.quality_high_memory;   //memory > memousageH = 高品质
        int memousageL = (constData == null) ? 1500 : constData.quality_medium_memory; //memory > memousageL = 中品质

        int memousage = SystemInfo.systemMemorySize;   //获取设备内存大小
        // Memory is in MB. With the default thresholds, 2000 MB on a 1920x1080 screen gives
        // Medium, while the same memory on 960x540 gives Low, because the longer side must exceed
        // 1000.
        if (memousage >= memousageH)
        {
            _level = Quality.Good;
        }
        else if (memousage >= memousageL && Mathf.Max(Screen.width, Screen.height) > 1000)
        {
            _level = Quality.Medium;
        }
        else
        {
            _level = Quality.Low;
        }
        float hscale = (float)((constData == null) ? 1.0f : constData.quality_medium_screen_scale);
        float lscale = (float)((constData == null) ? 1.0f : constData.quality_low_screen_scale);

        // Good keeps a scale of 1; here the scale only decides whether the log line below is
        // written.
        float screenScale = 1;
        switch(_level) {
        case Quality.Medium:
            screenScale = hscale;
            break;
        case Quality.Low:
            screenScale = lscale;
            break;
        }

        if(screenScale < 1) {

			DevLog.LogFormat ("quality={0} memo={1} screen={2}", _level, memousage/1024.0, new Vector2(Screen.width*screenScale, Screen.height*screenScale));
        }


    }
}
