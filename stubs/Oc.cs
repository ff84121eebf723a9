// Stand-in for the game's classes: only the members the plug-in uses. A chest's window is a line on standard output.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Oc
{
	public class SingletonMonoBehaviour<T> : MonoBehaviour
	{
		public static T Inst;
	}
	public class OcGameMng : SingletonMonoBehaviour<OcGameMng>
	{
		public bool IsInGame;
	}
	public class OcInstallObjMng : SingletonMonoBehaviour<OcInstallObjMng>
	{
		private List<OcChestComponent> _ChestBuff = new List<OcChestComponent>();
		public OcChestComponent GetChestComponent(int guid) => _ChestBuff.Find(chest => chest.GUID == guid);
	}
	public class OcChestComponent : MonoBehaviour
	{
		public int GUID;
		private void OnInteractStart() => Console.WriteLine("open chest " + GUID);
		private void OnInteractEnd() => Console.WriteLine("close chest " + GUID);
	}
}
