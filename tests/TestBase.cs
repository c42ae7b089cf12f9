using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts with empty PlayerPrefs and reads the lines that the stand-ins write.
/// </summary>
public class TestBase {
	private readonly StringWriter output = new StringWriter();

	public TestBase () {
		PlayerPrefs.DeleteAll();
		GameSettings.unlockAll = false;
		GameManager.currentLevelId = 0;
		Host.SetScreen(1920, 1080);
		Host.SetPointer(0f, 0f, false);
		Console.SetOut(output);
	}

	protected string log { get { return output.ToString(); } }

	protected int count (string line) {
		return Array.FindAll(log.Split(Environment.NewLine), l => l == line).Length;
	}
}
