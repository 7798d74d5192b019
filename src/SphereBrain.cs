/*
 * On start, begins a UV scroll and queues two dissolve effects over opposite ranges, each after
 * its own delay.
 */
using UnityEngine;

[System.Serializable()]
public class SphereBrain : EchoComponent
{

    public override void Start()
    {
        EchoFXEvent echoFX = null;

        EchoFXEvent.Scroll_echoUV(this, new Vector4(0.01f, 0, 0.02f, 0), 0);

        echoFX = 
        EchoFXEvent.Dissolve_echoShader(this, -0.5f, 1.5f, 2f);
        echoFX.StartDelay(2f, null);

        // Reuses the variable for the reverse range, -0.5 to 1.5 then 1.5 to -0.5; its 5 delay
        // against the first's 2 starts it later.
        echoFX = 
        EchoFXEvent.Dissolve_echoShader(this, 1.5f, -0.5f, 2f);
        echoFX.StartDelay(5f, null);
    }
}
