/*
 * Declares part of a partial class that stores the Util type object in a static field.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Ionic.Zip;

public partial class UtilWrap
{
	public UtilWrap()
	{
	}

	/// <summary>
	/// Set once by the static initializer, before the field is first read.
	/// </summary>
	static System.Type classType = typeof(Util);
}
