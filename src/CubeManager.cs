/*
 * Shoots one pooled cube from a fixed point toward the object named target about once per second.
 * Start must run before ShootCube, which uses the static fields Start fills.
 */
using UnityEngine;

[System.Serializable]
public class CubeManager : EchoPoolManager
{
	public float speed;
	[System.NonSerialized] public static EchoPoolList mypool;
	[System.NonSerialized] public static EchoGameObject target;
	[System.NonSerialized] public static float time;
	[System.NonSerialized] public static float sSpeed;
	
	public CubeManager(){ speed = 0.5f; }
	public override void Start()
	{
		sSpeed = speed;
		mypool = echoObjectPool;
		target = EchoGameObject.Find("target");
	}
	
	public static void ShootCube()
	{
		 // Nothing is shot when the pool yields null or a non-CubeBrain.
		 var acube = mypool.Inactive2Active() as CubeBrain;
	     if (acube != null) acube.Shoot(new Vector3(0, 0.2f, -10), new Vector3(0, 0, 1), target.transform,sSpeed); 
	     
	}
	
    public override void Update()
    {
        time += Time.deltaTime;
        if (time > 1)
        {
            time = 0;
            ShootCube();
        }
    }
}
