/// <summary>
/// 场景类型
/// </summary>
public enum EStageType
{
    /// <summary>
    /// Members take implicit values from 0 in order, so inserting one shifts every later stage.
    /// </summary>
    CreatePlayer,   // 捏脸场景
    Main,           // 主界面
    Dance,          // 舞蹈场景
    InviteRoom,     // 组队准备
	Tutorial,	    // 新手引导
	Wedding,	    // 婚礼场景
    InviteRoomObserver, // 组队准备观察者
    GroundRoom,     // 新手引导的第二个舞台
    Dance_Boss,     // Boss舞蹈场景
    Photo,          // 照片展示场景
    TShow,          // TShow 展示场景
    WeddingWait,    // 婚礼多人操作场景
    /// <summary>
    /// Max counts the stage kinds and must stay last.
    /// </summary>
    Max
}
