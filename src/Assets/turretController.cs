using UnityEngine;

public class turretController : MonoBehaviour
{

    public float rotationSpeed = 5f;
    public Transform turretRotationPoint;
    private Camera _cam;

    void Awake(){
       
       _cam = Camera.main; // get camera (this is expensive, so once is better)
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 mouse = _cam.ScreenToWorldPoint(Input.mousePosition); // set mouse to world point
        // Keeps the rotation in the 2D plane.
        mouse.z = 0f; // set z to 0
        // Direction is taken from the world origin, not the turret's position.
        transform.up = mouse; // turret's up = mouse
    }
}
