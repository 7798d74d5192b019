/*
 * Builds poolSize hidden copies of prefab in Awake; Inactive2Active then shows and returns the
 * first copy whose renderer is off, or null when every copy is showing.
 */
using UnityEngine;

[System.Serializable]
public class EchoPoolManager : MonoBehaviour
{
	public EchoComponent prefab;
	public int poolSize = 10;
	public EchoPoolList echoObjectPool = new EchoPoolList();

	public virtual void Awake()
	{
		for (int i = 0; i < poolSize; i++)
		{
			var ec = Instantiate(prefab);
			ec.EchoActive(false);
			echoObjectPool.Add(ec);
		}
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}

public class EchoPoolList : System.Collections.Generic.List<EchoComponent>
{
	public EchoComponent Inactive2Active()
	{
		var ec = Find(e => !e.renderer.enabled);
		ec?.EchoActive(true);
		return ec;
	}
}
