namespace Zalvolio
{
    /// <summary>
    /// The sound manager's register of game objects (AudioManager_WwiseImpl.m_soundGameObjMgr, a
    /// field its wrap names); headless no object is registered with the sound engine.
    /// </summary>
    public class SoundGameObjManager
    {
    }
}
