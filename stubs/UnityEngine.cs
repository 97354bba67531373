// A plain stand-in for the Unity engine, the host of this code, which is not rebuilt here.
// It holds only what the code calls: the scene is a static list of the live GameObjects.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();

		public string tag;

		public GameObject()
		{
			scene.Add(this);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return scene.FindAll(o => o.tag == tag).ToArray();
		}
	}
}
