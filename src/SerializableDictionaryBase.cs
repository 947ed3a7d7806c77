using System;

/// <summary>
/// Base of the concrete dictionaries the skin configs keep (string to float, string to a
/// decoration's per-skin placement): the project's SerializableDictionary.
/// </summary>
[Serializable]
public class SerializableDictionaryBase<TKey, TValue> : SerializableDictionary<TKey, TValue>
{
}
