// The start: plays Unity's part, building the scenes and running frames.
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>
    /// Builds the objects in place of Unity's scene loading: "gameOver" gets only a button, and any
    /// other name gets the main game layout.
    /// </summary>
    public static void Build(string sceneName)
    {
        if (sceneName == "gameOver") { Make("button", 0, 0, new button()); return; }
        var homeBase = Make("homeBase", 0, 0, new Collider2D());
        homeBase.tag = "homeBase";
        Make("turret", 0, 1, new turretController(), new pivotChanger());
        Make("lazer", -4, 0, new lazer(), new Collider2D());
        var rat = Make("rat", 0, 0, new ratMovement { hb = homeBase }, new despawnOffScreen(), new Collider2D());
        // Make has already run this object's Awake and Start, and spawnRat can still reach it
        // through its rat field.
        SceneManager.objects.Remove(rat); // a prefab, out of the scene
        Make("ratSpawner", -8, 0, new ratSpawnerMovement(), new spawnRat { rat = rat });
    }

    /// <summary>
    /// The new object adds itself to the scene through its constructor, then takes each script in
    /// order, running the script's Awake and Start at once.
    /// </summary>
    static GameObject Make(string name, float x, float y, params MonoBehaviour[] scripts)
    {
        var obj = new GameObject(name);
        obj.transform.position = new(x, y, 0);
        foreach (var script in scripts) obj.AddComponent(script);
        return obj;
    }

    public static void Play(float seconds, float x, float y, bool click)
    {
        Input.mousePosition = new(x, y, 0);
        // The frame count is rounded: 1 second at a deltaTime of 0.02 gives 50 frames, and 0.02
        // seconds gives one.
        for (int frame = 0; frame < MathF.Round(seconds / Time.deltaTime); frame++)
        {
            Input.click = click && frame == 0;
            // This loop runs over a copy, so objects that an Update creates or destroys don't
            // disturb this frame's loop.
            foreach (var obj in SceneManager.objects.ToList())
                obj.scripts.ForEach(script => script.Call("Update"));
            MonoBehaviour.invokes.ForEach(invoke => invoke());
            var colliders = SceneManager.objects.SelectMany(obj => obj.scripts.OfType<Collider2D>()).ToList();
            // Each ordered pair closer than 1 unit, two radius-0.5 circles touching, calls both
            // handlers on both objects, on every frame the overlap lasts.
            foreach (var a in colliders)
                foreach (var b in colliders)
                    if (a != b && (a.transform.position - b.transform.position).magnitude < 1)
                        a.gameObject.scripts.ForEach(script => { script.Call("OnTriggerEnter2D", b); script.Call("OnCollisionEnter2D", new Collision2D()); });
            foreach (var a in colliders)
                if (Input.click && (a.transform.position - Camera.main.ScreenToWorldPoint(Input.mousePosition)).magnitude < 0.5f)
                    a.gameObject.scripts.ForEach(script => script.Call("OnMouseDown"));
            Time.time += Time.deltaTime;
        }
    }

    static void Main()
    {
        SceneManager.LoadScene("mainScene");
        while (Console.ReadLine() is string line)
        {
            var words = line.Split(' ');
            // A line reads "seconds x y", with "click" at the end to click on the first frame,
            // such as "1 -5 2 click".
            Play(float.Parse(words[0]), float.Parse(words[1]), float.Parse(words[2]), line.EndsWith("click"));
            Console.WriteLine(SceneManager.scene);
            foreach (var obj in SceneManager.objects)
                Console.WriteLine($"{obj.name} {obj.transform.position} up {obj.transform.up}");
        }
    }
}
