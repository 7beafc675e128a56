/*
 * xUnit tests drive Program through the stub engine: first-launch loading, platform turning, car
 * selection by trigger, the next-scene action and the revive countdown. The static constructor
 * opens the game once, so every test shares one set of components, PlayerPrefs and active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JobTests
{
    static readonly string opened;

    static JobTests()
    {
        opened = Program.Open();
    }

    [Fact]
    public void FirstLaunchOpensMainOnce()
    {
        Assert.Equal("scene Main", opened);
        Assert.Equal(1, PlayerPrefs.GetInt("FirstLoad"));
        SceneManager.LoadScene(1);
        new GameObject("Loader").AddComponent<MainsceneIntializer>();
        for (int frame = 0; frame < 5; frame++)
        {
            Engine.Frame(1f);
        }
        Assert.Equal("1", SceneManager.active);
        // Once FirstLoad is 0, a new loader keeps scene 1 after one frame and reaches Main on the
        // second.
        PlayerPrefs.SetInt("FirstLoad", 0);
        new GameObject("Loader").AddComponent<MainsceneIntializer>();
        Engine.Frame(1f);
        Assert.Equal("1", SceneManager.active);
        Engine.Frame(1f);
        Assert.Equal("Main", SceneManager.active);
    }

    [Fact]
    public void PlatformTurnsTenDegreesAPress()
    {
        Assert.Equal("platform at 10", Program.Play("rot"));
        // With the first and last press this makes 36 presses of 10 degrees, 360, which the stub's
        // modulo turns back to 0.
        for (int press = 2; press < 36; press++)
        {
            Program.Play("rot");
        }
        Assert.Equal("platform at 0", Program.Play("rot"));
    }

    [Fact]
    public void TriggerPicksOnlyTheExactCarNames()
    {
        Assert.Equal("Car7: selected car7", Program.Play("Car7"));
        Assert.Equal(6, PlayerPrefs.GetInt("SelectedCar"));
        Assert.Equal("Car1(Clone): selected car7", Program.Play("Car1(Clone)"));
        Assert.Equal(6, PlayerPrefs.GetInt("SelectedCar"));
    }

    [Fact]
    public void NextOpensBuildIndexTwo()
    {
        Assert.Equal("scene 2", Program.Play("next"));
    }

    [Fact]
    public void ReviveHidesB2ASecondAfterZero()
    {
        Assert.Equal("0s: 2\n1s: 1\n2s: 0\n3s: 0, b2 hidden", Program.Play("3"));
    }
}
