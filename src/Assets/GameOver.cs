/*
 * Restart reloads the scene at build index 0 through SceneManager.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameOver : MonoBehaviour
{
    public void Restart()
    {
        SceneManager.LoadScene(0);
    }
}
