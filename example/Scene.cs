// Does the Unity engine's part: builds the scene, plays its frames, tells hits, and prints what each script did.
using System.Linq;
using UnityEngine;

new CellScriptMain { prefab = new CellBrain { name = "cell", active = false } };
new CellBrainUVSet { name = "uvset" };
new SphereBrain { name = "sphere" };
new Widescreen { name = "widescreen" };
new GameObject { name = "target" }.transform.position = new Vector3(3, 0, 0);
new CubeManager { speed = 2, prefab = new CubeBrain { active = false } };

// 80 frames of 0.1 s each cover 8 simulated seconds.
for (int frame = 1; frame <= 80; frame++)
{
	GameObject.Frame(0.1f);
	// This list also feeds the printed count, so a cube hit in this frame is still counted as
	// flying.
	var flying = CubeManager.mypool.Where(cube => cube.active && cube.renderer.enabled).ToList();
	// A cube within 1 unit of the target counts as a hit; no collider is passed.
	foreach (var cube in flying)
		if (Vector3.Distance(cube.transform.position, CubeManager.target.transform.position) < 1)
			cube.OnTriggerEnter(null);
	// Prints only on frames 10, 20 and so on up to 80, once per simulated second.
	if (frame % 10 > 0) continue;
	var cells = GameObject.all.Count(o => o is CellBrain && o.active);
	var named = GameObject.all.Where(o => o.name != null).Select(o => $"{o.name} {string.Join(" ", o.renderer.sharedMaterial.values)}");
	System.Console.WriteLine($"{frame / 10} s: {cells} cells, {flying.Count} cubes flying; {string.Join("; ", named)}");
}
