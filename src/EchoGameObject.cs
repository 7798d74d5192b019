/*
 * Wraps the transform of the scene object that GameObject.Find returns for a name.
 */
using UnityEngine;

public class EchoGameObject
{
	public Transform transform;

	public static EchoGameObject Find(string name)
	{
		return new EchoGameObject { transform = GameObject.Find(name).transform };
	}
}
