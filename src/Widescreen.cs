/*
 * Starts two UV scroll effects at start; the second is flagged with Use_MainTex_ST.
 */
using UnityEngine;

[System.Serializable]
public class Widescreen : EchoComponent
{
	public override void Start()
	{
		  EchoFXEvent.Scroll_echoUV(this, new Vector4(0.01f, 0, 0.02f, 0), 0);
         EchoFXEvent.Scroll_echoUV(this, new Vector4(0.001f, 0,0, 0), 0).Use_MainTex_ST();
	}
}
