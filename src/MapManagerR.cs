/*
 * Builds a fixed list of five MapR entries at construction and tracks which one is current through
 * a 1-based index. Lookups, unlocking and prefab binding all address that list by position, so its
 * order from InitMaps is what every index refers to. getZombieModeMap turns a level number into a
 * map number through a repeating ten-entry table.
 */
using System.Collections;
using UnityEngine;

public class MapManagerR
{
	private GameResR gameRes;

	public MapR curUnlockMap;

	public ArrayList maps = new ArrayList();

	private int curMapIndexValue = 3;

	public bool[] posPlayerAtUpMap1 = new bool[20]
	{
		false,
		false,
		false,
		false,
		true,
		false,
		false,
		true,
		true,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false
	};

	public bool[] posPlayerAtUpMap2 = new bool[20]
	{
		true,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		false
	};

	public bool[] posPlayerAtUpMap3 = new bool[20];

	public bool[] posPlayerAtUpMap4 = new bool[20]
	{
		false,
		false,
		false,
		false,
		false,
		true,
		false,
		false,
		false,
		false,
		false,
		false,
		false,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	/// <summary>
	/// Indexed by (level - 1) % 10 in getZombieModeMap; each entry has 1 added before it is
	/// returned.
	/// </summary>
	public int[] mapMaping = new int[10] { 9, 10, 7, 8, 5, 6, 11, 12, 13, 14 };

	public int curMapIndex
	{
		get
		{
			return curMapIndexValue;
		}
		set
		{
			curMapIndexValue = value;
		}
	}

	public MapManagerR()
	{
		InitMaps();
	}

	public void SetCurMapIndex(int cmi)
	{
		curMapIndex = cmi;
	}

	public int GetCurMapIndex()
	{
		return curMapIndex;
	}

	public MapR GetCurMap()
	{
		// curMapIndex is 1-based, so a value of 1 selects the first map added in InitMaps.
		return (MapR)maps[curMapIndex - 1];
	}

	public MapR GetMapByIndex(int index)
	{
		// Unlike GetCurMap, this index is 0-based.
		return (MapR)maps[index];
	}

	public void InitMaps()
	{
		MapR mapR = new MapR();
		mapR.setName("Industrial Park");
		mapR.setIndex(0);
		mapR.setPrice(20000);
		mapR.setSpriteName("map1");
		mapR.playerPosCount = 9;
		mapR.setActive(true);
		mapR.posPlayerAtUp = posPlayerAtUpMap1;
		mapR.initMap();
		maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Twilight Ruins");
		mapR.setIndex(1);
		mapR.setPrice(20000);
		mapR.setSpriteName("map2");
		mapR.playerPosCount = 9;
		mapR.setActive(true);
		mapR.posPlayerAtUp = posPlayerAtUpMap2;
		mapR.initMap();
		maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("EAR");
		mapR.setIndex(2);
		mapR.setPrice(20000);
		mapR.setSpriteName("map3");
		mapR.playerPosCount = 4;
		mapR.setActive(true);
		mapR.posPlayerAtUp = posPlayerAtUpMap3;
		mapR.initMap();
		maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Storage base");
		mapR.setIndex(3);
		mapR.setPrice(21000);
		mapR.setSpriteName("map4");
		mapR.playerPosCount = 9;
		mapR.setActive(true);
		mapR.posPlayerAtUp = posPlayerAtUpMap4;
		mapR.initMap();
		maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("map5");
		mapR.setIndex(4);
		mapR.setPrice(22000);
		mapR.setSpriteName("map3t");
		// The fifth map is given the same array as the second, so changing one map's flags through
		// that array affects both.
		mapR.posPlayerAtUp = posPlayerAtUpMap2;
		mapR.initMap();
		maps.Add(mapR);
		// Replaces the field's starting value of 3, so after construction the first map is
		// current.
		curMapIndex = 1;
	}

	public void CreateMap()
	{
	}

	public void ClearAllMaps()
	{
		// Only removes scene objects tagged MAP; the maps list is left unchanged.
		GameObject[] mapObjects = GameObject.FindGameObjectsWithTag("MAP");
		foreach (GameObject gameObject in mapObjects)
		{
			Object.Destroy(gameObject);
		}
	}

	public void SetCurUnlockMap(MapR map)
	{
		curUnlockMap = map;
	}

	public void UnlockAllMaps()
	{
		for (int i = 0; i < maps.Count; i++)
		{
			((MapR)maps[i]).setActive(true);
		}
	}

	public void setMapsRref(GameObject[] mapsO)
	{
		// Pairs objects with maps by position, so mapsO must not be longer than maps.
		for (int i = 0; i < mapsO.Length; i++)
		{
			((MapR)maps[i]).setPref(mapsO[i]);
		}
	}

	public int getZombieModeMap(int level)
	{
		// For example, level 11 gives (11 - 1) % 10 = 0 and returns 9 + 1 = 10. Level must be at
		// least 1, because C# keeps the sign of the remainder and level 0 would give -1.
		int cycleIndex = (level - 1) % 10;
		return mapMaping[cycleIndex] + 1;
	}
}
