using System;
using UnityEngine;
using w.snake.lockstep;

public class InGameCamera : MonoBehaviour
{
    public enum TargetWrapType : int
    {
        Legacy = 0,
        LockStep = 1,
    }

    interface ITargetWrap
    {
        UInt64 Id { get; set; }
        string Name { get; }
        Transform transform { get; }
        bool IsAcc { get; }

        bool IsMainSnake { get; }

        void OnDestroy();

        void SetMainSnakeNameScale(float scale);

        float Width { get; }
    }

    class LegacyTargetWrap : ITargetWrap
    {
        UInt64 _id = InvalidHostId;
        bool isTransformFound;
        ZennemexUnitView _target;
        ZennemexMgr _zennemexMgr;

        public UInt64 Id
        {
            get { return _id; }
            set
            {
                _id = value;
                _target = null;
                isTransformFound = false;
            }
        }

        ZennemexUnitView target
        {
            get
            {
                if (_target != null && _target.zennemexUnit == null)
                    _target = null;

                if (_target == null)
                {
                    ZennemexUnit snake = zennemexMgr.FindPlayer(_id);
                    if (snake != null)
                        _target = snake.View as ZennemexUnitView;
                }

                return _target;
            }
        }

        ZennemexMgr zennemexMgr
        {
            get
            {
                if (_zennemexMgr == null)
                    _zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr>();

                return _zennemexMgr;
            }
        }

        public string Name { get { return target ? target.baseInfo.szNickname : string.Empty; } }
        public Transform transform
        {
            get
            {
                Transform trans = target != null ? target.transform : null;
                if (!isTransformFound && trans != null)
                {
                    isTransformFound = true;
                    Zalvolio.Manager.Get<Zalvolio.EventManager>().Dispatch( EventId.MainPlayerEnterCamera, Name);

                    if (Instance.IsFollowImmediately)
                        Instance.ResetScale();
                }
                return trans;
            }
        }
        public bool IsAcc { get { return target != null ? target.isAcc : false; } }

        public bool IsMainSnake { get { return target != null ? zennemexMgr.MainSnake == target.zennemexUnit : false; } }

        public void OnDestroy()
        {
            _target = null;
            _zennemexMgr = null;
        }

        public void SetMainSnakeNameScale(float scale)
        {
            if (zennemexMgr.MainSnake != null)
            {
                var view = zennemexMgr.MainSnake.View as ZennemexUnitView;
                if (view)
                    view.name_hook.localScale = new Vector3(scale, scale, 1);
            }
        }

        public float Width { get { return target ? target.moveStatus.wWidth : 0; } }
    }

    class LockStepTargetWrap : ITargetWrap
    {
        UInt64 _id = InvalidHostId;
        bool isTransformFound;
        w.snake.lockstep.Snake _target;

        public UInt64 Id
        {
            get { return _id; }
            set
            {
                _id = value;
                _target = null;
                isTransformFound = false;
            }
        }

        w.snake.lockstep.Snake target
        {
            get
            {
                if (_target == null)
                    _target = w.snake.lockstep.World.inst.GetSnake(Id);

                return _target;
            }
        }

        public string Name { get { return target == null ? string.Empty : target.Name; } }
        public Transform transform
        {
            get
            {
                Transform trans = target == null || target.view == null ? null : target.view.transform;
                if (!isTransformFound && trans != null)
                {
                    isTransformFound = true;

                    if (Instance.IsFollowImmediately)
                        Instance.ResetScale();
                }
                return trans;
            }
        }
        public bool IsAcc { get { return target != null ? target.Acc : false; } }

        public bool IsMainSnake { get { return target != null ? w.snake.lockstep.World.inst.mySnake == target : false; } }

        public void OnDestroy()
        {
            _target = null;
        }

        public void SetMainSnakeNameScale(float scale)
        {
            if (World.inst.mySnake != null && World.inst.mySnake.view != null)
            {
                World.inst.mySnake.view.SetNameScale(scale);
            }
        }

        public float Width { get { return target == null ? 0 : target.Width; } }
    }

    [SerializeField]
    TargetWrapType targetWrapType;
#if UNITY_EDITOR
    [HideInInspector]
#endif
    ITargetWrap targetWrap;

    private const UInt64 InvalidHostId = 0xffffffffffffffff;
    static InGameCamera inst;
    public bool IsAutoUpdate = true;
    public Camera MainCamera;
    Zalvolio.AudioManager_WwiseImpl wwiseMgr;
    public float acc_scale_camera_cur_passed_time = 0;

    public bool m_IsInAccScaleChanging = false;
    protected Vector3 lastframePos = Vector3.zero;
    public float curSpeed = 0f;
    public bool forceFollow;

    float FollowTime = 0.5f;
    protected float tolerance = 100;
    Vector2 m_LeftRange;
    Vector2 m_RightRange;
    private Vector3 velocity = Vector3.zero;
    private float screenRatio = 1.0f;

    [NonSerialized]
    float camera_default_size = 375;
    [NonSerialized]
    float acc_camera_scale_relat_should = 1.1f;
    [NonSerialized]
    float acc_camera_scale_begin_speed = 0.15f;
    [NonSerialized]
    float acc_camera_scale_back_speed = -0.08f;
    [NonSerialized]
    float acc_scale_camera_need_passed_time = 0.7f;
    [NonSerialized]
    float camera_scale = 1f;
    [NonSerialized]
    float camera_scale_speed = 0.2f;

    public static InGameCamera Instance { get { return inst; } }
    public bool IsFollowImmediately { get; private set; }

    float lastTargetWidth = -1;

    public float m_CurScale { get; private set; }

    #region Base Implement
    void Awake()
    {
        inst = this;
        if (targetWrapType == TargetWrapType.Legacy)
            targetWrap = new LegacyTargetWrap();
        else
            targetWrap = new LockStepTargetWrap();

        IsFollowImmediately = true;
        wwiseMgr = Zalvolio.Manager.Get<Zalvolio.AudioManager_WwiseImpl>();
        InitCameraScaleArg();
        lastframePos = transform.position;
        MainCamera.farClipPlane = GameData.Instance.CameraFarClipPlane;
        screenRatio = (float)Screen.width / Screen.height;
    }

    void Start()
    {
        Zalvolio.Manager.Get<Zalvolio.EventManager>().AddListen( EventId.OnMainSnakeCreated, OnMainSnakeCreated, this);
        Zalvolio.Manager.Get<ScreenCaptureManager>().BeginCapture(MainCamera);
    }

    void OnDestroy()
    {
        inst = null;
        targetWrap.OnDestroy();
        wwiseMgr = null;
    }

    #endregion

    public void Follow(UInt64 id, bool isFollowImmediately = true)
    {
        targetWrap.Id = id;
        IsFollowImmediately = isFollowImmediately;
    }

    public void SetPosition(Vector2 pos)
    {
        transform.position = pos;
    }

    public void StopFollow()
    {
        targetWrap.Id = InvalidHostId;
    }

    void InitCameraScaleArg()
    {
        string[] args = Util.GetSplit(DataManager.Instance.AccCameraScaleArg, ",");
        if (args.Length == 5)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (!string.IsNullOrEmpty(args[i]))
                {
                    float tempValue = 0;
                    if (float.TryParse(args[i], out tempValue))
                    {
                        if (i == 0 && tempValue >= 1f)
                        {
                            this.acc_camera_scale_relat_should = tempValue;
                        }
                        if (i == 1 && tempValue >= 0f)
                        {
                            acc_camera_scale_begin_speed = tempValue;
                        }
                        if (i == 2 && tempValue <= 0f)
                        {
                            acc_camera_scale_back_speed = tempValue;
                        }
                        if (i == 3 && tempValue >= 0f)
                        {
                            acc_scale_camera_need_passed_time = tempValue;
                        }
                        if (i == 4 && tempValue > 0f)
                        {
                            camera_default_size = tempValue;
                        }
                    }
                }
            }
        }
        else
        {
            Profile.ConstData constData = Zalvolio.Manager.Get<Zalvolio.Data>().ConstData;

            if (constData.acc_camera_scale_relat_should >= 1f)
            {
                acc_camera_scale_relat_should = constData.acc_camera_scale_relat_should;
            }
            if (constData.acc_camera_scale_begin_speed >= 0f)
            {
                acc_camera_scale_begin_speed = constData.acc_camera_scale_begin_speed;
            }
            if (constData.acc_camera_scale_back_speed <= 0f)
            {
                acc_camera_scale_back_speed = constData.acc_camera_scale_back_speed;
            }
            if (constData.acc_scale_camera_need_passed_time >= 0f)
            {
                acc_scale_camera_need_passed_time = constData.acc_scale_camera_need_passed_time;
            }
            if (constData.camera_default_size > 0f)
            {
                camera_default_size = constData.camera_default_size;
            }
        }
    }

    public void UpdateCameraScale(float deltaTime)
    {
        if (targetWrap.Id == InvalidHostId)
            return;

        if (targetWrap.Width != lastTargetWidth && targetWrap.Width > 0)
        {
            camera_scale = Mathf.Pow(targetWrap.Width / 26f, 0.42f);
            lastTargetWidth = targetWrap.Width;
        }

        var curentScale = m_CurScale;
        bool shouldScale = IsInAccAddScaleCamera();

        if (shouldScale && !m_IsInAccScaleChanging)
        {
            acc_scale_camera_cur_passed_time += deltaTime;
            if (shouldScale && acc_scale_camera_cur_passed_time > acc_scale_camera_need_passed_time)
            {
                m_IsInAccScaleChanging = true;
            }
        }
        if (!shouldScale)
        {
            acc_scale_camera_cur_passed_time = 0;
        }

        float expectedScale = GetCurCameraTargetScale();
        var scaleSpeed = GetCurCameraScaleSpeed();
        var diff = scaleSpeed * deltaTime;
        var offsetScale = curentScale + diff;
        if (((expectedScale - offsetScale) * scaleSpeed) <= 0)
        {
            curentScale = expectedScale;
            OnFinishedCameraScale(scaleSpeed);
        }
        else
        {
            curentScale = offsetScale;
        }

        SetScale(curentScale);
    }

    private void SetScale(float curScale)
    {
        m_CurScale = curScale; 
        MainCamera.orthographicSize = camera_default_size * curScale;
        targetWrap.SetMainSnakeNameScale(curScale);
    }


    private void OnFinishedCameraScale(float curSpeed)
    {
        if (m_IsInAccScaleChanging && curSpeed < 0)
        {
            m_IsInAccScaleChanging = false;
            acc_scale_camera_cur_passed_time = 0f;
        }
    }

    float GetCurCameraTargetScale()
    {
        bool shouldScale = IsInAccAddScaleCamera();
        if (shouldScale && m_IsInAccScaleChanging && acc_scale_camera_cur_passed_time > acc_scale_camera_need_passed_time)
        {
            return camera_scale * acc_camera_scale_relat_should;
        }
        return camera_scale;
    }

    bool IsInAccAddScaleCamera()
    {
        if (targetWrap.Id != InvalidHostId)
        {
            bool isacc = targetWrap.IsAcc;
            bool isw = GameData.Instance.WatchGameInfo.InWatchGameStatus;
            bool ism = targetWrap.IsMainSnake;
            if ((isacc) && !(isw) && ism)
            {
                return true;
            }
        }
        return false;
    }

    float GetCurCameraScaleSpeed()
    {
        bool shouldScale = IsInAccAddScaleCamera();
        if (shouldScale && m_IsInAccScaleChanging && acc_scale_camera_cur_passed_time > acc_scale_camera_need_passed_time)
        {
            return acc_camera_scale_begin_speed;
        }
        float temp_camera_scale_cur = m_CurScale;
        float target_camera_scale_temp = GetCurCameraTargetScale();
        if (m_IsInAccScaleChanging && (!shouldScale || acc_scale_camera_cur_passed_time <= acc_scale_camera_need_passed_time))
        {
            return acc_camera_scale_back_speed;
        }
        if (temp_camera_scale_cur > target_camera_scale_temp)
        {
            return -camera_scale_speed;
        }
        if (temp_camera_scale_cur < target_camera_scale_temp)
        {
            return camera_scale_speed;
        }

        return camera_scale_speed;
    }

    void ResetScale()
    {
        float targetScale = GetCurCameraTargetScale();
        SetScale(targetScale);
    }

    void LateUpdate()
    {
        if (IsAutoUpdate)
            DoUpdate();
    }

    public void DoUpdate()
    {
        if (targetWrap.Id == InvalidHostId)
            return;

        Transform target = targetWrap.transform;
        if (target != null)
        {
            Vector3 expectPos;
            if (IsFollowImmediately || GameData.Instance.GameMode == 2)
            {
                expectPos = target.position;
            }
            else
            { 
                int MaxDistance = 600;
                float distance = Vector3.Distance(this.transform.position, target.position);
                if (distance > MaxDistance)
                {
                    expectPos = target.position + (transform.position - target.position).normalized * (MaxDistance - 10);
                }
                else
                {
                    expectPos = Vector3.SmoothDamp(this.transform.position, target.position, ref velocity, FollowTime);

                    if (distance < 3)
                        IsFollowImmediately = true;
                }
            }
            transform.position = expectPos;
            wwiseMgr.SetGlobalListenerPos(transform.position);
        }
        RefreshCameraRange();
    }

    protected void RefreshCameraRange()
    {
        Vector3 center = transform.position;
        Vector2 range = new Vector2(MainCamera.orthographicSize * screenRatio, MainCamera.orthographicSize);
        m_LeftRange.x = center.x - range.x - tolerance;
        m_LeftRange.y = center.y + range.y + tolerance;
        m_RightRange.x = center.x + range.x + tolerance;
        m_RightRange.y = center.y - range.y - tolerance;
    }

    public bool IsCanSeeSnart(Vector2 pos1, Vector2 pos2)
    {
        float maxX = Mathf.Max(pos1.x, pos2.x);
        float minX = Mathf.Min(pos1.x, pos2.x);

        float maxY = Mathf.Max(pos1.y, pos2.y);
        float minY = Mathf.Min(pos1.y, pos2.y);

        if (IsPointInView(maxX, maxY))
        {
            return true;
        }

        if (IsPointInView(maxX, minY))
        {
            return true;
        }

        if (IsPointInView(minX, maxY))
        {
            return true;
        }

        if (IsPointInView(minX, minY))
        {
            return true;
        }

        if (minY > m_LeftRange.y || maxY < m_RightRange.y || minX > m_RightRange.x || maxX < m_LeftRange.x)
        {
            return false;
        }
        return true;
    }

    private bool IsPointInView(float x, float y)
    {
        if (x < m_LeftRange.x || x > m_RightRange.x || y < m_RightRange.y || y > m_LeftRange.y)
            return false;
        return true;
    }

    public bool IsTarget(UInt64 id)
    {
        return targetWrap.Id == id;
    }

    void OnMainSnakeCreated(Zalvolio.Event evt)
    {
        if (GameData.Instance.CurGameMode == Protocol.BattleMode.BM_PVE)
        {
            if (SpGameData.MainSnakeCreatedJustNow)
            {
                ResetScale();
                SpGameData.MainSnakeCreatedJustNow = false;
            }
        }
        else
        {
            ResetScale();
        }
    }

    public void ResetTarget()
    {
        targetWrap.Id = InvalidHostId;
    }
}
