/*
 * Builds a UV set at start, then switches to a random entry every tenth second.
 */
using UnityEngine;

[System.Serializable]
public class CellBrainUVSet : EchoComponent
{
    private float _time;
    public override void Start()
    {
        UVSetMake(0.5f, 0.5f, 2, 4);
    }

    public override void Update()
    {
        _time += Time.deltaTime;
        if (_time > 0.1f)
        {
            _time = 0;
            // Picks index 0 to 3.
            this.UVSet(Random.Range(0, 4));
        }
    }
}
