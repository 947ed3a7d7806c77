using Zalvolio;

/// <summary>
/// Manager of the share QR codes; registered with the game managers, it holds nothing until a
/// code is asked for.
/// </summary>
public class QRCodeMgr : IManager
{
    public bool Init()
    {
        return true;
    }

    public void Shutdown()
    {
    }

    public void Reset()
    {
    }
}
