/*
 * Pooled cube that, once shot, flies forward, gradually turns toward a target, and deactivates
 * itself on any trigger contact.
 */
using UnityEngine;

[System.Serializable]
public class CubeBrain : EchoComponent
{
	[HideInInspector] public Transform targetTransform ;
	[HideInInspector] public float speed;
	
	public override void OnTriggerEnter( Collider col)
	{
	     EchoActive(false);
		 
	}
	public override void Shoot( Vector3 istartpos, Vector3 idirection,Transform itargettransform,float ispeed )
	{
	     EchoActive( true) ; 
        cachedTransform.position = istartpos; 
        cachedTransform.rotation = Quaternion.LookRotation(idirection);
        speed = ispeed;
        targetTransform = itargettransform;
	}
	
	public override void Update() 
	{
	   	// Only moves while its renderer is enabled.
	   	if( renderer.enabled)
		{
	     
        Quaternion quat ;
        cachedTransform.Translate(Vector3.forward * Time.deltaTime * speed);
        
        quat = Quaternion.LookRotation(targetTransform.position - cachedTransform.position);
        // Turns by a fraction of deltaTime times 0.5 toward the target each frame, so it homes
        // slowly.
        cachedTransform.rotation = Quaternion.Slerp(cachedTransform.rotation, quat,Time.deltaTime * 0.5f);
		
		}
	}
}
