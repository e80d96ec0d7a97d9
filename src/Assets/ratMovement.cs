using UnityEngine;
using UnityEngine.SceneManagement;

public class ratMovement : MonoBehaviour
{
    public float speed = 5;
    public GameObject hb;
    // Start is called before the first frame update
    void Start()
    {
        
      
    }

    // Update is called once per frame
    void Update()
    {
        
        // Normalized so speed stays constant at any distance; hb must be assigned.
        Vector3 direction = (hb.transform.position - transform.position).normalized;
        transform.Translate(direction * speed * Time.deltaTime);
    }
    void OnTriggerEnter2D(Collider2D collider){
        // Touching anything tagged homeBase ends the game.
        if(collider.gameObject.CompareTag("homeBase")){
            SceneManager.LoadScene("gameOver");
        }
    }
    public void die(){
        Destroy(gameObject);
    }
    void OnMouseDown(){
        Destroy(gameObject);
    }
}
