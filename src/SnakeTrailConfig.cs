/*
 * Names a trail and derives its prefab path, e.g. Name "Fire" gives "SnakeSkin/Trail/Fire".
 */
using UnityEngine;
using System;

[Serializable]
public class SnakeTrailConfig
{
    public string Name;

    public SnakeTrailConfig(string name)
    {
        this.Name = name;
    }

    public string PrefabPath
    {
        get
        {
            return string.Format("{0}/{1}", SnakeSkinMgr.TrailResRoot, Name);
        }
    }
}
