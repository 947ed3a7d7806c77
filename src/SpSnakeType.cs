#if NO_UNITY_ENGINE
#else
using UnityEngine.UI;
#endif

/// <summary>类型</summary>
public enum SpSnakeType
{
    Normal = 0,
    Suicide = 1,    //垂死的
    Boos = 2,   //boos
    AI = 3,
}
