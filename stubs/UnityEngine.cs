// Stand-in for the Unity engine: a scene as a list of objects, with only the members this project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal static List<Object> scene = new();

		public Object()
		{
			scene.Add(this);
		}

		public static Object FindObjectOfType(Type type)
		{
			return scene.Find(type.IsInstanceOfType);
		}

		public static implicit operator bool(Object obj)
		{
			return scene.Contains(obj);
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class GameObject : Object
	{
		public string name;
		public string tag;
		public bool activeSelf = true;
		public Camera camera;

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return (GameObject)scene.Find(obj => obj is GameObject go && go.activeSelf && go.tag == tag);
		}
	}

	public class Camera
	{
		public CameraClearFlags clearFlags;
		public float farClipPlane;
	}

	public enum CameraClearFlags
	{
		Skybox,
		Color
	}

	public static class RenderSettings
	{
		public static bool fog;
		public static float fogDensity;
	}

	public static class Application
	{
		public static string loadedLevelName;

		//destruye los objetos de la escena anterior
		public static void LoadLevel(string name)
		{
			// Empties the whole scene list at once and at the call, unlike Unity, which spares
			// objects marked DontDestroyOnLoad.
			Object.scene.Clear();
			loadedLevelName = name;
		}
	}
}
