/// <summary>
/// The halo drawn around a skin part: its alpha texture, a file beside the part's resources (empty for none).
/// </summary>
[System.Serializable]
public class HaloData
{
    public string AlphaTex = string.Empty;
}
