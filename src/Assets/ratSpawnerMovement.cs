using UnityEngine;

public class ratSpawnerMovement : MonoBehaviour
{
   
    
    public float speed = 5;

    public float yBound = 7f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.up * speed * Time.deltaTime); // move up
        // Wraps rather than stops: with yBound 7 it jumps from just over 7 to -7.
        if(transform.position.y > yBound){ // if it has gone off the upper bound
            Vector3 pos = transform.position; 
            pos.y = yBound*-1; // set position to the lower bound
            transform.position = pos; 
        }
        
    }

}
