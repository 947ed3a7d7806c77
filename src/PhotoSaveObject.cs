using UnityEngine;

/// <summary>The component TakePhoto keeps on its save root while a photo is saved.</summary>
public class PhotoSaveObject : MonoBehaviour
{
}
