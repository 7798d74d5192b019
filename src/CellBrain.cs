/*
 * Starts one UV animation effect on this component at start.
 */
using UnityEngine;

[System.Serializable]
public class CellBrain : EchoComponent
{
	public override void Start()
	{
	     EchoFXEvent.CellAnimate_echoUV(this, 0.25f, 0.25f, 4,0,16,0.15f,0);
		
	}
}
