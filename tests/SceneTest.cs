using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene with no saved values, and reads what the game logged.
/// </summary>
public abstract class SceneTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();

	protected string Log { get { return output.ToString(); } }

	protected SceneTest()
	{
		foreach (GameObject go in UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
			UnityEngine.Object.Destroy(go);
		FrameLoop.Run(Time.deltaTime);
		PlayerPrefs.DeleteAll();
		Console.SetOut(output);
	}

	protected static float Alpha(GameObject item)
	{
		return item.GetComponent<UIWidget>().alpha;
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}
}
