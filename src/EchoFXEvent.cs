/*
 * Drives a timed material effect: the constructor hooks Step onto an EchoComponent's fxSteps, so
 * each Update adds deltaTime to the clock, and once it passes zero a one-shot started callback
 * fires and apply gets the elapsed time.
 */
using UnityEngine;

public class EchoFXEvent
{
	private float time = float.NegativeInfinity;
	private string property = "_echoUV";
	private System.Action<float> apply;
	private System.Action started;

	private EchoFXEvent(EchoComponent ec)
	{
		ec.fxSteps += Step;
	}

	private void Step()
	{
		time += Time.deltaTime;
		if (time < 0) return;
		started?.Invoke();
		started = null;
		apply(time);
	}

	public EchoFXEvent StartDelay(float delay, System.Action started)
	{
		time = -delay;
		this.started = started;
		return this;
	}

	public void Use_MainTex_ST()
	{
		property = "_MainTex_ST";
	}

	public static EchoFXEvent CellAnimate_echoUV(EchoComponent ec, float width, float height, int columns, int first, int count, float frameTime, float delay)
	{
		ec.UVSetMake(width, height, columns, first + count);
		var fx = new EchoFXEvent(ec);
		// Cycles through cells first to first+count-1; for example first 2, count 4, frameTime 0.1
		// and t 0.65 give 6 % 4 = 2, so cell 4.
		fx.apply = t => ec.UVSet(first + (int)(t / frameTime) % count);
		return fx.StartDelay(delay, null);
	}

	public static EchoFXEvent Scroll_echoUV(EchoComponent ec, Vector4 speed, float delay)
	{
		var fx = new EchoFXEvent(ec);
		var material = ec.renderer.sharedMaterial;
		fx.apply = t => material.SetVector(fx.property, material.GetVector(fx.property) + speed * Time.deltaTime);
		return fx.StartDelay(delay, null);
	}

	public static EchoFXEvent Dissolve_echoShader(EchoComponent ec, float from, float to, float duration)
	{
		var fx = new EchoFXEvent(ec);
		// Min holds the value at to once t passes duration; 0 to 1 over 2 s gives 0.25 at t 0.5.
		fx.apply = t => ec.renderer.sharedMaterial.SetFloat("_echoDissolve", from + (to - from) * System.Math.Min(t / duration, 1));
		return fx;
	}
}
