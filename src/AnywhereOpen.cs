/*
 * Lets the player open the chests tracked by the object manager from anywhere in game: Ctrl+O
 * opens one, then A and D step backward and forward through the list, closing the current chest
 * first. The static guid holds the open chest's GUID (0 when none), and two Harmony prefixes keep
 * guid and isOpen in step with the game's interaction calls.
 */
using BepInEx;
using HarmonyLib;

using System.Reflection;
using System.Collections.Generic;

using Oc;
using UnityEngine;

namespace AnywhereOpen
{
	[BepInPlugin("com.example.craftopia.mod.AnywhereOpen", "AnywhereOpen", "1.0.0.0")]
	public class AnywhereOpen : BaseUnityPlugin
	{
		public static bool pageControlKeyPressed;
		private static int guid = 0;
		private static bool isOpen = true;
		private int num = 0;
		void Awake()
		{
			new Harmony(GetType().GetCustomAttribute<BepInPlugin>().GUID).PatchAll(Assembly.GetExecutingAssembly());
		}
		public void Update()
		{
			try
			{
				if (SingletonMonoBehaviour<OcGameMng>.Inst.IsInGame)
				{
					if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
					{
						if (Input.GetKeyDown(KeyCode.O) && guid == 0)
						{
							openChest();
						}
					}
					if (guid != 0)
					{
						if (Input.GetKeyDown(KeyCode.A))
						{
							openChest(-1);
						}
						if (Input.GetKeyDown(KeyCode.D))
						{
							openChest(1);
						}
					}

				}
			}
			catch
			{

			}

		}
		private void openChest(int n = 0)
		{
			// isOpen is false after the player opens a chest the normal way, which blocks
			// switching until that chest closes.
			if (!isOpen) return;
			List<OcChestComponent> _ChestBuff = Traverse.Create(SingletonMonoBehaviour<OcInstallObjMng>.Inst).Field("_ChestBuff").GetValue<List<OcChestComponent>>();
			if (_ChestBuff.Count == 0) return;
			// 閉じる
			if (guid != 0)
			{
				// Closing runs the OnInteractEnd prefix, which resets guid to 0 before the next
				// chest's GUID is stored.
				Traverse.Create(SingletonMonoBehaviour<OcInstallObjMng>.Inst.GetChestComponent(guid)).Method("OnInteractEnd").GetValue();
			}
			if (n != 0)
			{
				num = num + n;
			}
			else
			{
				num++;
			}
			// Wraps the index at both ends: with 3 chests, num 0 and n -1 gives 2, and num 2 and n
			// 1 gives 0.
			if (num >= _ChestBuff.Count)
			{
				num = 0;
			}
			else if (num < 0)
			{
				num = _ChestBuff.Count - 1;
			}
			guid = _ChestBuff[num].GUID;
			// 開く
			Traverse.Create(_ChestBuff[num]).Method("OnInteractStart").GetValue();
		}

		[HarmonyPatch(typeof(OcChestComponent), "OnInteractStart")]
		private class PatchOcChestComponentOnInteractStart
		{
			public static void Prefix(OcChestComponent __instance)
			{
				// The chest stays switchable only when openChest started it, since openChest sets
				// guid before this call.
				isOpen = false;
				if (guid != 0)
				{
					isOpen = true;
				}
			}
		}

		[HarmonyPatch(typeof(OcChestComponent), "OnInteractEnd")]
		private class PatchOcChestComponentOnInteractEnd
		{
			public static void Prefix(OcChestComponent __instance)
			{
				if (guid != 0)
				{
					guid = 0;
				}
				isOpen = true;
			}
		}
	}
}
