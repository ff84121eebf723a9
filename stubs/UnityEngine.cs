// Stand-in for the Unity engine parts that the plug-in uses; the host sets each frame's keys.
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
	public enum KeyCode
	{
		LeftControl, RightControl, O, A, D
	}
	public static class Input
	{
		public static HashSet<KeyCode> Keys = new HashSet<KeyCode>();
		public static bool GetKey(KeyCode key) => Keys.Contains(key);
		public static bool GetKeyDown(KeyCode key) => Keys.Contains(key);
	}
}
