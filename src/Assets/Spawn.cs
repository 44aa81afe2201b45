/*
 * Two independent timers add up frame time; when one passes its threshold, its prefab spawns at a
 * random x between -height and height at y 5, is destroyed two seconds later, and that timer
 * returns to zero.
 */
using UnityEngine;

public class Spawn : MonoBehaviour
{
    public GameObject uva;
    public GameObject bomba;

    public float height;
    public float maxtime;
    public float maxtime2;
    public float timer;
    public float timer2;

    void Start()
    {
        // Undoes the zero time scale set on game over, because reloading a scene keeps it.
        Time.timeScale = 1;
    }

    void Update()
    {
        if (timer > maxtime)
        {
            GameObject newuva = Instantiate(uva);
            newuva.transform.position = new Vector3(Random.Range(-height, height), 5, 0);
            Destroy(newuva, 2f);
            timer = 0;
        }

        if (timer2 > maxtime2)
        {
            GameObject newbomba = Instantiate(bomba);
            newbomba.transform.position = new Vector3(Random.Range(-height, height), 5, 0);
            Destroy(newbomba, 2f);
            timer2 = 0;
        }

        timer += Time.deltaTime;
        timer2 += Time.deltaTime;
    }
}
