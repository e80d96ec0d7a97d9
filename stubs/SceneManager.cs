// Stands in for the Unity engine's scene manager.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static string scene;
    public static List<GameObject> objects = new();

    public static void LoadScene(string sceneName)
    {
        // The scene loads at once, unlike Unity, which finishes loading in the next frame.
        objects.Clear();
        MonoBehaviour.invokes.Clear();
        scene = sceneName;
        Program.Build(sceneName);
    }
}
