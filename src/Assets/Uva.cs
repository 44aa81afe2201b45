/*
 * Moves the body sideways from input, counts Uva-tagged triggers in a text label and takes a life
 * for each Bomb-tagged one. Update reads input and hides life icons; FixedUpdate applies velocity.
 */
using UnityEngine;
using UnityEngine.UI;

public class Uva : MonoBehaviour
{
    public Rigidbody2D barril;
    public Spawn variaveisdeath;
    public float speed;
    private float direction;
    public GameObject Life3;
    public GameObject Life2;
    public GameObject Life1;


    public int uvinha;

    public int lifebomb;
    public Text uvinhatext;

    public GameObject GameOver;
    // Start is called before the first frame update
    void Start()
    {
        barril = GetComponent<Rigidbody2D>();
        lifebomb = 3;
        uvinha = 0;
    }

    void Update()
    {

        direction = Input.GetAxis("Horizontal");

        // At zero lives, shows the game over object and freezes time until Restart reloads the
        // scene.
        if (lifebomb == 0)
        {
            Life3.SetActive(false);
            GameOver.SetActive(true);
            Time.timeScale = 0;
        }

        // Example: after two bombs lifebomb is 1, so Life2 and Life1 are both hidden.
        if (lifebomb <= 1)
        {
            Life2.SetActive(false);
        }

        if (lifebomb <= 2)
        {
            Life1.SetActive(false);
         
        }


    }
    void FixedUpdate()
    {
    
        // Keeps the current vertical velocity, so gravity still acts.
        barril.velocity = new Vector2(direction * speed, barril.velocity.y);
    }


    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Uva")
        {
            Destroy(collision.gameObject);
            uvinha = uvinha + 1;
            uvinhatext.text = uvinha.ToString();            
        }

        if (collision.gameObject.tag == "Bomb")
        {
            Destroy(collision.gameObject);
            lifebomb = lifebomb - 1;
        }
    }
}
