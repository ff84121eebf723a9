// The host's part: the game with the chests given, the plug-in loaded, then a frame a line of input.
using System;
using System.Linq;
using HarmonyLib;
using Oc;
using UnityEngine;

namespace AnywhereOpen
{
	public class Program
	{
		public static void Main(string[] args)
		{
			OcGameMng.Inst = new OcGameMng { IsInGame = true };
			OcInstallObjMng installObjMng = OcInstallObjMng.Inst = new OcInstallObjMng();
			// Each argument becomes one chest, whose GUID is that argument parsed as an integer,
			// written into the private chest list.
			Traverse.Create(installObjMng).Field("_ChestBuff").SetValue(args.Select(guid => new OcChestComponent { GUID = int.Parse(guid) }).ToList());
			AnywhereOpen plugin = new AnywhereOpen();
			Traverse.Create(plugin).Method("Awake").GetValue();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				// Only lines starting "open " or "close " reach a chest; any other line sets one
				// frame's held keys.
				string interaction = line.StartsWith("open ") ? "OnInteractStart" : line.StartsWith("close ") ? "OnInteractEnd" : null;
				if (interaction != null)
				{
					// For "open 7", the chest with GUID 7 runs its private start handler, printing
					// "open chest 7".
					Traverse.Create(installObjMng.GetChestComponent(int.Parse(words[1]))).Method(interaction).GetValue();
				}
				else
				{
					// An empty line gives an empty key set, a frame with no keys held.
					Input.Keys = words.Select(Enum.Parse<KeyCode>).ToHashSet();
					plugin.Update();
				}
			}
		}
	}
}
