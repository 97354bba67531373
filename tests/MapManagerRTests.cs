/*
 * Checks the map manager with xUnit facts, each building a fresh manager. The facts cover the five
 * built-in maps and their data, the one-based current index against the zero-based lookup,
 * unlocking, attaching and destroying MAP-tagged scene objects, and the zombie-mode map for a
 * level.
 */
using System;
using UnityEngine;
using Xunit;

public class MapManagerRTests
{
	[Fact]
	public void NewManagerHoldsFiveMapsAndTheFirstIsCurrent()
	{
		MapManagerR manager = new MapManagerR();
		// Expected values by map position: only the fifth map starts locked, and it has zero
		// player positions.
		string[] names = { "Industrial Park", "Twilight Ruins", "EAR", "Storage base", "map5" };
		int[] prices = { 20000, 20000, 20000, 21000, 22000 };
		string[] sprites = { "map1", "map2", "map3", "map4", "map3t" };
		int[] counts = { 9, 9, 4, 9, 0 };
		Assert.Equal(5, manager.maps.Count);
		for (int i = 0; i < 5; i++)
		{
			MapR map = (MapR)manager.maps[i];
			Assert.Equal(names[i], map.name);
			Assert.Equal(i, map.index);
			Assert.Equal(prices[i], map.price);
			Assert.Equal(sprites[i], map.spriteName);
			Assert.Equal(counts[i], map.playerPosCount);
			Assert.Equal(i < 4, map.active);
		}
		Assert.Same(manager.maps[0], manager.GetCurMap());
	}

	[Fact]
	public void CurrentMapIsOneBasedAndMapByIndexZeroBased()
	{
		MapManagerR manager = new MapManagerR();
		// SetCurMapIndex(4) makes the fourth map, "Storage base", current, while GetMapByIndex(4)
		// returns the fifth; an index of 0 leaves no valid current map, so GetCurMap throws.
		manager.SetCurMapIndex(4);
		Assert.Equal("Storage base", manager.GetCurMap().name);
		Assert.Equal("map5", manager.GetMapByIndex(4).name);
		manager.SetCurMapIndex(0);
		Assert.Throws<ArgumentOutOfRangeException>(() => manager.GetCurMap());
	}

	[Fact]
	public void UnlockAllMapsUnlocksTheFifth()
	{
		MapManagerR manager = new MapManagerR();
		MapR fifth = manager.GetMapByIndex(4);
		manager.SetCurUnlockMap(fifth);
		Assert.Same(fifth, manager.curUnlockMap);
		manager.UnlockAllMaps();
		Assert.All(manager.maps.ToArray(), map => Assert.True(((MapR)map).active));
	}

	[Fact]
	public void MapObjectsAreAttachedAndCleared()
	{
		MapManagerR manager = new MapManagerR();
		GameObject first = new GameObject { tag = "MAP" };
		GameObject second = new GameObject { tag = "MAP" };
		// The Player-tagged object must survive the clearing, which shows that only MAP-tagged
		// objects are removed from the scene.
		GameObject other = new GameObject { tag = "Player" };
		manager.setMapsRref(new GameObject[] { first, second });
		Assert.Same(first, manager.GetMapByIndex(0).pref);
		Assert.Same(second, manager.GetMapByIndex(1).pref);
		manager.ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		Assert.Equal(new[] { other }, GameObject.FindGameObjectsWithTag("Player"));
		// An array of six objects, one more than the five maps, makes attaching throw
		// ArgumentOutOfRangeException.
		Assert.Throws<ArgumentOutOfRangeException>(() => manager.setMapsRref(new GameObject[6]));
	}

	[Fact]
	public void ZombieModeLevelsCycleEveryTen()
	{
		MapManagerR manager = new MapManagerR();
		// Level 1 gives map 10, level 10 gives map 15 and level 12 gives map 11.
		Assert.Equal(10, manager.getZombieModeMap(1));
		Assert.Equal(15, manager.getZombieModeMap(10));
		Assert.Equal(11, manager.getZombieModeMap(12));
	}
}
