/*
 * Lists the trigger types a component can pick from by name. GetAllDerivedTypes scans the assembly
 * holding AkTriggerBase for classes derived from it, keys each name by its ShortIDGenerator hash,
 * then adds the Awake, Start and Destroy entries.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Reflection;
using AkCallbackType = AkCallbackManager.AkCallbackType;

#pragma warning disable 0169	// Never used method warning.

public abstract class AkTriggerBase : MonoBehaviour
{	
	public delegate void Trigger( GameObject in_gameObject );
    /// <summary>
    /// Subclasses invoke this from a Unity message, passing the other GameObject or null.
    /// </summary>
    public Trigger triggerDelegate;
     
    public static Dictionary<uint, string> GetAllDerivedTypes()
	{
	    Type aType = typeof(AkTriggerBase);
	    Type[] types = aType.Assembly.GetTypes();
	
	    Dictionary<uint, string> dict = new Dictionary<uint, string>();
		for (int i = 0; i < types.Length; i++)
		{
			if (types[i].IsClass)
			{
				// The abstract base itself is excluded, since both tests reject it.
				if (types[i].IsSubclassOf(aType) || (aType.IsAssignableFrom(types[i]) && aType != types[i]))
				{
					string name = types[i].Name;
					dict.Add(AkUtilities.ShortIDGenerator.Compute(name), name);
				}
			}
		}

		// Dictionary.Add throws if any hash repeats, including a subclass with one of these three
		// names.
		dict.Add(AkUtilities.ShortIDGenerator.Compute("Awake"), "Awake");
		dict.Add(AkUtilities.ShortIDGenerator.Compute("Start"), "Start");
		dict.Add(AkUtilities.ShortIDGenerator.Compute("Destroy"), "Destroy");

		return dict;
	}
		
}
