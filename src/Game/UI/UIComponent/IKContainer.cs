using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// A part that holds children reached by path below it.
    /// </summary>
    public interface IKContainer
    {
        GameObject GetChild(string path);
        T GetChildComponent<T>(string path) where T : Component;
        T AddChildComponent<T>(string path) where T : Component;
        Component GetChildComponent(string path, System.Type type);
        Component AddChildComponent(string path, System.Type type);
        bool Visible { get; set; }
    }

    /// <summary>
    /// A part whose look is one of several named states (its children).
    /// </summary>
    public interface IStateChangeable
    {
        string State { get; set; }
        bool HasState(string state);
    }

    /// <summary>
    /// A part that can be switched off as a target of touches.
    /// </summary>
    public interface IRaycastable : ICanvasRaycastFilter
    {
        bool Raycast { get; set; }
    }
}
