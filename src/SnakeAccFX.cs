/// <summary>
/// One accelerate effect prefab of an accelerate-effect config; ResSuffix names it beside the config's name.
/// </summary>
[System.Serializable]
public class SnakeAccFX
{
    public string ResSuffix;
}
