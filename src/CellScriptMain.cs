/*
 * Fills a 12 by 8 grid with copies of the prefab, all sharing its material.
 */
using UnityEngine;

[System.Serializable]
public class CellScriptMain : MonoBehaviour
{
	public GameObject prefab ;
    public void Start () {
	    int x,y;
	    GameObject tempobject = null;
	    for( y = 0; y < 8; y++)
	        for( x = 0; x < 12; x++)
	    {
	       tempobject = Instantiate(prefab);
            tempobject.renderer.sharedMaterial = prefab.renderer.sharedMaterial;
	        tempobject.active = true;
	        // Centres the grid: x spans -385 to 385, y -224 to 224; z copies the prefab.
	        tempobject.transform.localPosition = new Vector3( (x- 5.5f)*70, (y-3.5f)*64, prefab.transform.localPosition.z);
	    }
	}
	public void Main () 
	{	
	}
}
