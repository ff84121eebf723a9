// Stand-in for the game's classes that the plug-in uses; a chest's window is a line of output.
using System;
using System.Collections.Generic;

namespace Oc
{
	public class SingletonMonoBehaviour<T>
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
	public class OcChestComponent
	{
		public int GUID;
		private void OnInteractStart() => Console.WriteLine("open chest " + GUID);
		private void OnInteractEnd() => Console.WriteLine("close chest " + GUID);
	}
}
