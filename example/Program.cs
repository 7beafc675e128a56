// The start: does the engine's part and nothing more.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static public class Program
{
    /// <summary>
    /// Open fills these fields and Play reads them, so Open must run before any Play call.
    /// </summary>
    static Carrotate platform;
    static Ontrigger trigger;
    static NextSceneopener next;
    static MainLoadScript revive;

    static public string Open()
    {
        // AddComponent runs Awake now and Start on the next frame.
        new GameObject("Loader").AddComponent<MainsceneIntializer>();
        // Up to ten one-second frames run until Main is active; past that, Open returns whatever
        // scene is active.
        for (int frame = 0; frame < 10 && SceneManager.active != "Main"; frame++)
        {
            Engine.Frame(1f);
        }
        UIGaragePage garage = new GameObject("UIGaragePage").AddComponent<UIGaragePage>();
        // Seven sprites named car1 to car7, so index 0 is car1 and an index of 6 shows car7.
        garage.CarSprites = Enumerable.Range(1, 7).Select(car => new Sprite { name = "car" + car }).ToArray();
        garage.SelectedCarImage = new GameObject("SelectedCar").AddComponent<Image>();
        platform = new GameObject("Platform").AddComponent<Carrotate>();
        trigger = new GameObject("Trigger").AddComponent<Ontrigger>();
        next = new GameObject("Next").AddComponent<NextSceneopener>();
        revive = new GameObject("Revive").AddComponent<MainLoadScript>();
        revive.ReviveCountText = new GameObject("ReviveCount").AddComponent<Text>();
        revive.b2 = new GameObject("b2");
        Engine.Frame(1f);
        return "scene " + SceneManager.active;
    }

    static public string Play(string arg)
    {
        if (arg == "rot")
        {
            platform.rot();
            return "platform at " + platform.transform.eulerAngles.y;
        }
        if (arg == "next")
        {
            next.nextsceneopen();
            return "scene " + SceneManager.active;
        }
        // A number sets the static counter and samples the text once a second: for 3, readings are
        // taken at 0, 1, 2 and 3 seconds.
        if (int.TryParse(arg, out int counter))
        {
            MainLoadScript.reviveCounter = counter;
            // The stub runs the coroutine's first step at once, so the 0s reading needs no frame.
            revive.StartCoroutine(revive.five());
            string lines = "";
            for (int second = 0; second <= counter; second++)
            {
                if (second > 0)
                {
                    Engine.Frame(1f);
                }
                lines += "\n" + second + "s: " + revive.ReviveCountText.text + (revive.b2.activeSelf ? "" : ", b2 hidden");
            }
            return lines.Substring(1);
        }
        // Any other argument names a new object whose collider goes to OnTriggerEnter; the reply
        // reads the shared garage's sprite name, empty if unset.
        trigger.OnTriggerEnter(new GameObject(arg).AddComponent<Collider>());
        return arg + ": selected " + UIGaragePage.instance.SelectedCarImage.sprite?.name;
    }

    static void Main(string[] args)
    {
        System.Console.WriteLine(Open());
        foreach (string arg in args)
        {
            System.Console.WriteLine(Play(arg));
        }
    }
}
