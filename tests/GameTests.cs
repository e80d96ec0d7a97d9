/*
 * Drives the game with Program.Play and checks positions, scene changes and removals through
 * SceneManager's object list. Each test loads mainScene first, because the scene state is static
 * and shared between tests.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Gives null once no object of that name is left in the scene, which the Assert.Null checks
    /// rely on.
    /// </summary>
    static Transform Find(string name) => SceneManager.objects.Find(obj => obj.name == name)?.transform;

    [Fact]
    public void MainScenePlays()
    {
        SceneManager.LoadScene("mainScene");
        Program.Play(1, -5, 2, false);
        Assert.Equal(5, Find("ratSpawner").position.y, 1);
        Assert.Equal(-3.1f, Find("rat").position.x, 1);
        Assert.Null(Find("lazer"));
        Assert.Equal(new Vector3(-5, 2, 0), Find("turret").up);
        Assert.Equal(new Vector3(0, 0.5f, 0), Find("turret").parent.position);
        // The click lands 0.1 from the rat, which is at -3.1 after the first second, inside the
        // 0.5 click radius.
        Program.Play(0.02f, -3, 0, true);
        Assert.Null(Find("rat"));
        Program.Play(1.1f, 0, 0, false);
        Assert.Equal(-3.5f, Find("ratSpawner").position.y, 1);
        Find("rat").position = new(0, 8, 0);
        Program.Play(0.02f, 0, 0, false);
        Assert.Null(Find("rat"));
    }

    [Fact]
    public void RatAtBaseEndsGameAndClickRestarts()
    {
        SceneManager.LoadScene("mainScene");
        Program.Play(1.5f, 0, 0, false);
        Assert.Equal("gameOver", SceneManager.scene);
        Program.Play(0.02f, 0, 0, true);
        Assert.Equal("mainScene", SceneManager.scene);
        SceneManager.objects.Last().scripts.OfType<ratMovement>().Single().die();
        Assert.Null(Find("rat"));
    }
}
