/*
 * Builds a WidgetClip grid when the "quad.tree.build" event fires, from the lt and rb markers,
 * gridSize, the five groups and the current quality level's explore sizes, then refreshes it every
 * frame with the actor's position. A quality-change event swaps in another explore set, and
 * OnDestroy disposes the clip and unregisters both listeners.
 */
using UnityEngine;

public class QuadTreeBuild : MonoBehaviour
{
    private WidgetClip clip;

    public GameObject lt;
    public GameObject rb;

    public GameObject actor;
    public GameObject[] groupArray = new GameObject[5];

    [Range(1, 50)]
    public int gridSize = 0;

    public int[] quality1_ExploreSize = new int[]{0, 0, 0, 0, 0};
    public int[] quality2_ExploreSize = new int[]{0, 0, 0, 0, 0};
    public int[] quality3_ExploreSize = new int[]{0, 0, 0, 0, 0};

    private bool builded = false;

    private double qualityListenId = -1;
    private double buildListenId = -1;

    void Start ()
    {
        builded = false;

        qualityListenId = EventDispatcher.AddEventListener("change.explore.by.quality", ChangeDisplayQuality);
        buildListenId = EventDispatcher.AddEventListener("quad.tree.build", Build);
    }
	
	void Update ()
    {
        if (!builded)
            return;

        // With no actor assigned, asks the scene for the main player each frame until one exists.
        if (actor == null)
        {
            var mainPlayer = mitevex.game.GameScene.Instance.getMainPlayer();
            if (mainPlayer != null)
                actor = mainPlayer.transform.gameObject;

            if (actor == null)
                return;
        }

        if (clip != null)
            clip.Refresh(actor.transform.position);
    }

    void Build(params object[] arg)
    {
        clip = new WidgetClip();

        int qualityId = GameQualityCtrl.curQualityLevel;
        int[] exploreArray = GetCurQualityList(qualityId);

        LuaFramework.LuaUtil.BeginSample("CreateGrid");
        clip.CreateGrid(lt, rb, gridSize, groupArray, exploreArray);
        LuaFramework.LuaUtil.EndSample();
        builded = true;
    }

    int[] GetCurQualityList(int id)
    {
        // Levels 1 to 3 return the matching inspector array itself; any other level gets an empty
        // array.
        if (id == 1)
            return quality1_ExploreSize;
        else if (id == 2)
            return quality2_ExploreSize;
        else if (id == 3)
            return quality3_ExploreSize;
        else 
            return new int[0];
    }

    void ChangeDisplayQuality(params object[] arg)
    {
        // The first argument must be a boxed int, or the cast throws; before Build the event is
        // ignored.
        int qualityId = (int)arg[0];
        if (clip != null)
        {
            int[] exploreArray = GetCurQualityList(qualityId);
            clip.SetExplore(exploreArray);
        }
    }

    void RemoveListener()
    {
        // -1 marks a listener that is not registered, so repeated calls remove nothing twice.
        if (qualityListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("change.explore.by.quality", qualityListenId);
            qualityListenId = -1;
        }

        if (buildListenId >= 0)
        {
            EventDispatcher.RemoveEventListener("quad.tree.build", buildListenId);
            buildListenId = -1;
        }
    }

    void OnDestroy()
    {
        if (clip != null)
            clip.Dispose();

        clip = null;

        RemoveListener();
    }
}
