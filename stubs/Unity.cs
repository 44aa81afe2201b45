// Stands in for Unity: the engine members the scripts call, and the player.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    /// <summary>
    /// Imitates engine calls the game scripts make; Player runs each input character as one frame
    /// of 0.1 scaled seconds, sending Update and FixedUpdate by reflection.
    /// </summary>
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y, float z);
    public class Transform { public Vector3 position; }
    public class Rigidbody2D { public Vector2 velocity; }
    public class Collider2D { public GameObject gameObject; }

    public class GameObject
    {
        public string tag;
        public bool activeSelf = true;
        public float? death;
        public Transform transform = new();
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Returns a fresh T on each call, unlike Unity, which returns the component already
        /// attached.
        /// </summary>
        public T GetComponent<T>() where T : new() => new T();
        public static void Destroy(GameObject target, float t = 0) => target.death = Time.time + t;
        /// <summary>
        /// Copies only the tag, unlike Unity, which clones the whole object.
        /// </summary>
        public static GameObject Instantiate(GameObject original) { Player.live.Add(new() { tag = original.tag }); return Player.live.Last(); }
        public void SendMessage(string name, params object[] args) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
    }

    public static class Time { public static float timeScale = 1, deltaTime, time; }
    public static class Input { public static float axis; public static float GetAxis(string name) => axis; }
    public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
}

namespace UnityEngine.UI { public class Text { public string text; } }
namespace UnityEngine.SceneManagement { public static class SceneManager { public static void LoadScene(int scene) => Player.Load(); } }

public static class Player
{
    public static System.Collections.Generic.List<GameObject> live = new();
    static Spawn spawn;
    static Uva uva;

    public static void Main()
    {
        Load();
        for (string keys; (keys = Console.ReadLine()) != null;)
        {
            Console.WriteLine(Play(keys));
        }
    }

    public static void Load()
    {
        live.Clear();
        spawn = new Spawn { uva = new() { tag = "Uva" }, bomba = new() { tag = "Bomb" }, height = 4, maxtime = 1, maxtime2 = 3 };
        uva = new Uva { speed = 5, Life1 = new(), Life2 = new(), Life3 = new(), uvinhatext = new() { text = "0" }, GameOver = new() { activeSelf = false } };
        spawn.SendMessage("Start");
        uva.SendMessage("Start");
    }

    public static string Play(string keys)
    {
        foreach (char key in keys)
        {
            Input.axis = key == 'a' ? -1 : key == 'd' ? 1 : 0;
            if (key == 'c' && live.Any())
            {
                uva.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = live.Last() });
            }
            if (key == 'r' && uva.GameOver.activeSelf)
            {
                new GameOver().Restart();
            }
            Time.deltaTime = 0.1f * Time.timeScale;
            Time.time += Time.deltaTime;
            spawn.SendMessage("Update");
            uva.SendMessage("Update");
            uva.SendMessage("FixedUpdate");
            live.RemoveAll(o => o.death <= Time.time);
        }
        return $"speed {uva.barril.velocity.x}, grapes {uva.uvinhatext.text}, lives {uva.lifebomb}, falling{string.Concat(live.Select(o => " " + o.tag))}{(uva.GameOver.activeSelf ? ", game over" : "")}";
    }
}
