using UnityEngine;

/// <summary>
/// Where SnakeSkinData loads its configs, sprites, shaders and trails from (SnakeSkinLibrary).
/// </summary>
public interface ISnakeSkinResProvider
{
    SnakeSkinConfig GetSkinConfig(string skinName);
    SnakeAccFxConfig GetAccFxConfig(string accFxName);
    SnakeClothConfig GetClothConfig(string clothName);
    SnakeDecorationConfig GetDecorationConfig(string decorationName);
    SnakeTrailConfig GetTrailConfig(string trailName);
    SnakeTrailFx GetTrailFx(string name);
    Sprite GetSprite(string path);
    Material GetSpriteMaterial(string spritePath);
    Shader GetShader(string path);
    void GetTextureAsync(string path, System.Action<UnityEngine.Object> callBack);
}
