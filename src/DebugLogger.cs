#if UNITY_EDITOR
#define DEBUG_LEVEL_LOG
#elif DEVELOPMENT_BUILD
#define DEBUG_LEVEL_ERROR
#endif

using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;

public class DebugLogger
{
	[Conditional ("DEBUG_LEVEL_LOG")]
	public static void log(object format, params object[] paramList)
	{
		if (format is string)
			UnityEngine.Debug.Log(string.Format((format as string), paramList));	
		else
			UnityEngine.Debug.Log(format);	
	}

	[Conditional ("DEBUG_LEVEL_LOG")]
	[Conditional ("DEBUG_LEVEL_WARN")]
	public static void warn(object format, params object[] paramList)
	{
		if (format is string)
			UnityEngine.Debug.LogWarning(string.Format((format as string), paramList));	
		else
			UnityEngine.Debug.LogWarning(format);	
	}

	[Conditional ("DEBUG_LEVEL_LOG")]
	[Conditional ("DEBUG_LEVEL_WARN")]
	[Conditional ("DEBUG_LEVEL_ERROR")]
	public static void error(object format, params object[] paramList)
	{
		if (format is string)
			UnityEngine.Debug.LogError(string.Format((format as string), paramList));	
		else
			UnityEngine.Debug.LogError(format);	
	}

	[Conditional ("DEBUG_LEVEL_LOG"), Conditional ("UNITY_EDITOR")]
	public static void assert(bool condition)
	{
		assert(condition, string.Empty, true);
	}

	[Conditional ("DEBUG_LEVEL_LOG"), Conditional ("UNITY_EDITOR")]
	public static void assert(bool condition, string assertString)
	{
		assert(condition, assertString, false);
	}

	[Conditional ("DEBUG_LEVEL_LOG"), Conditional ("UNITY_EDITOR")]
	public static void assert(bool condition, string assertString, bool pauseOnFail)
	{
		if (!condition)
		{
			UnityEngine.Debug.LogError("assert failed! " + assertString);
			if (pauseOnFail)
				UnityEngine.Debug.Break();
		}
	}
}
