/*
 * Command-line demo of the map manager. It lists every map, sets the current map from the first
 * argument, prints the zombie-mode map for each further level argument, then attaches, clears and
 * unlocks maps and prints each result.
 */
using System;
using UnityEngine;

public class Example
{
	public static void Main(string[] args)
	{
		MapManagerR manager = new MapManagerR();
		foreach (MapR map in manager.maps)
		{
			Console.WriteLine(map.index + " " + map.name + " " + map.price + " " + map.spriteName + " " + (map.active ? "unlocked" : "locked"));
		}
		// The current-map index is one-based, so an argument of 1 selects the first map.
		manager.SetCurMapIndex(int.Parse(args[0]));
		Console.WriteLine("current: " + manager.GetCurMap().name);
		for (int i = 1; i < args.Length; i++)
		{
			Console.WriteLine("level " + args[i] + ": map " + manager.getZombieModeMap(int.Parse(args[i])));
		}
		manager.setMapsRref(new GameObject[] { new GameObject { tag = "MAP" }, new GameObject { tag = "MAP" } });
		manager.ClearAllMaps();
		Console.WriteLine("MAP objects left: " + GameObject.FindGameObjectsWithTag("MAP").Length);
		manager.UnlockAllMaps();
		Console.WriteLine("fifth map unlocked: " + manager.GetMapByIndex(4).active);
	}
}
