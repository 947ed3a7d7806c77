/*
 * Writes prefixed messages to the Unity console, dropping any whose level is below the configured
 * one; with the default of Error only errors show.
 */
using System;
using UnityEngine;

namespace Tencent.iMSDK
{
	internal class IMLog
	{
		public enum Level{
			None,
			Log,
			Warning,
			Error
		}
			
		private static Level level = Level.Error;

		private const string header = "iMSDK : ";

		public static void setLevel(Level l)
		{
			IMLog.level = l;
		}

		public static void Log(string message) 
		{
			if(level <= Level.Log)
				Debug.Log(header + message);
		}

		public static void LogWarning(string message) 
		{
			if(level <= Level.Warning)
				Debug.LogWarning(header + message);
		}

		public static void LogError(string message) 
		{
			if(level <= Level.Error)
				Debug.LogError(header + message);
		}

		public static void FullLog(string message)
		{
			try
			{
				// Prints in 512-character chunks regardless of level, so 1100 characters come out
				// as 512, 512 and 76; a null message is caught and reported as a warning.
				int page = 0;
				int MAX_PAGE = 512;
				int length = message.Length;
				while (page < length)
				{
					int idx = page;
					int end = idx + MAX_PAGE <= length ? MAX_PAGE : length - idx;
					Debug.Log(header + message.Substring(idx, end));
					page = page + MAX_PAGE;
				} 
			}
			catch(System.Exception e)
			{
				Debug.LogWarning(e.Message);
			}
		}
	}
}
