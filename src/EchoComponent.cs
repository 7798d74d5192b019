/*
 * Base for effect objects: each Update runs every step chained onto fxSteps, EchoActive shows or
 * hides the renderer, and UVSet writes one precomputed UV rectangle to the material's _echoUV.
 */
using UnityEngine;

[System.Serializable]
public class EchoComponent : MonoBehaviour
{
	internal System.Action fxSteps;
	private Vector4[] uvSets;

	public Transform cachedTransform => transform;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		fxSteps?.Invoke();
	}

	public virtual void OnTriggerEnter(Collider col)
	{
	}

	public virtual void Shoot(Vector3 startPos, Vector3 direction, Transform target, float speed)
	{
	}

	public void EchoActive(bool on)
	{
		renderer.enabled = on;
	}

	/// <summary>
	/// Cells run row by row; with width 0.25, height 0.5 and 4 columns, cell 5 is (0.25, 0.5, 0.25,
	/// 0.5).
	/// </summary>
	public void UVSetMake(float width, float height, int columns, int count)
	{
		uvSets = new Vector4[count];
		for (int i = 0; i < count; i++)
			uvSets[i] = new Vector4(width, height, (i % columns) * width, (i / columns) * height);
	}

	public void UVSet(int i)
	{
		renderer.sharedMaterial.SetVector("_echoUV", uvSets[i]);
	}
}
