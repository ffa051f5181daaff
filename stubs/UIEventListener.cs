// Stand-in for NGUI's UIEventListener: one listener per GameObject, whose onClick gets the clicked object.
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public class UIEventListener
{
	private static ConditionalWeakTable<GameObject, UIEventListener> listeners = new();

	public Action<GameObject> onClick;

	public static UIEventListener Get(GameObject go)
	{
		return listeners.GetOrCreateValue(go);
	}
}
