using UnityEngine;

public class despawnOffScreen : MonoBehaviour
{
    public float xBound = 12f;
    public float yBound = 7f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Bounds are symmetric around the origin: by default, leaving x -12..12 or y -7..7
        // destroys the object.
        if(transform.position.x < xBound * -1 || transform.position.x > xBound ||
            transform.position.y < yBound * -1 || transform.position.y > yBound){
            Destroy(gameObject);
        }

    }
}
