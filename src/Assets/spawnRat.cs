using UnityEngine;

public class spawnRat : MonoBehaviour
{
    public float spawnDelay = 2;
    
    public GameObject rat;
    
    // Start is called before the first frame update
    void Start()
    {
        // Spawns immediately, then every spawnDelay seconds; the interval is fixed at Start.
        InvokeRepeating("spawnNewRat", 0f,spawnDelay);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void spawnNewRat(){
        Instantiate(rat, transform.position, Quaternion.identity);
    }
}
