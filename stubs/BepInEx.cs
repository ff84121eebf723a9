// Stand-in for the BepInEx loader parts that the plug-in uses.
using System;
using UnityEngine;

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public string GUID;
		public BepInPlugin(string guid, string name, string version) => GUID = guid;
	}
	public class BaseUnityPlugin : MonoBehaviour
	{
	}
}
