/*
 * Sets up the game once per run: the first context registers itself statically, sets the package
 * and interface, creates any missing manager singletons and resets time scale, while any later
 * context destroys its own object.
 */
using UnityEngine;

public class GameContext : MonoBehaviour
{

    public static GameContext gameContext;


    public GameObject[] prefabs;

    void Awake()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // A context already registered means this one is a duplicate, so it removes itself and
        // skips setup.
        if (gameContext)
        {
            Destroy(gameObject);
        }
        else
        {
            gameContext = this;
            GameManager.SetPackage("com.games.hd.drift.city");

            GameInterface gameInterface = new GameInterfaceImp();
            gameInterface.SetInterface(gameInterface);

            // The car manager is sized by the number of prefabs assigned to this context.
            if (CarManager.Instance == null)
                new CarManager(gameContext.prefabs.Length);

            if (PlayerManager.Instance == null)
                new PlayerManager();

            if (SetManager.Instance == null)
                new SetManager();

            if (MapManager.Instance == null)
                new MapManager();

            if (GameMgr.Instance == null)
                new GameMgr();

            if (ResManager.Instance == null)
                new ResManager();

            Time.timeScale = 1;
        }
    }
}
