// Stand-in for the Unity engine: only the members the plug-in uses. The host sets the keys pressed in each frame.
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
