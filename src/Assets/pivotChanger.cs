using UnityEngine;

public class pivotChanger : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GameObject pivot = new GameObject("Pivot"); // create gameobject at 0,0,0
        // Abs mirrors a negative y, so a turret at y -3 gets its pivot at 2.5.
        pivot.transform.position = new Vector3(this.transform.position.x, Mathf.Abs(this.transform.position.y) - 0.5f, 0f); // set it to be slightly below, so it doesn't hit the barrel
        // Rotating the pivot now swings the turret around it.
        transform.parent = pivot.transform; // set pivot to be the turret's parent
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
