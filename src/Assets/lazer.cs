using UnityEngine;

public class lazer : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Any 2D collision destroys this object, whatever it hits.
    /// </summary>
    void OnCollisionEnter2D(Collision2D col){
            Destroy(gameObject);
    }
}
