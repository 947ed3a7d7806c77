/// <summary>
/// Tip kinds the TipsWindow takes as its second argument; error tips are 2, as the callers that
/// pass the number show (TakePhoto, ShareUtility).
/// </summary>
public class Alert
{
    public enum AlertType
    {
        Error = 2,
    }
}
