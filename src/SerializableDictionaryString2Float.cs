/*
 * Declares an empty serializable abstract base and a string-to-float type closed over
 * SerializableDictionaryBase.
 */
using UnityEngine;
using System;

[System.Serializable]
public abstract class DrawableDictionary
{
}

[System.Serializable]
public class SerializableDictionaryString2Float : SerializableDictionaryBase<string, float>
{
}
