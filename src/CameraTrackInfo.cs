using UnityEngine;  
/// <summary>  
/// 摄像机追踪时 玩家蛇的信息  
/// </summary>  
public class CameraTrackInfo  
{  
    //服务器唯一ID  
    public ulong TargetId;  
}  
