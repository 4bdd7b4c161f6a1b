/*
 * Checks TempGameManager against the built scene. StartLevel stores a level, clears the skybox and
 * runs Awake on a fresh scene. The tests then read back which levels and environments are active,
 * where prefab copies landed, the Control position and the skybox. They also check static flags
 * before and after the clock passes the delay, and which ad calls Start makes.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so its tests run one after another: Unity's state (PlayerPrefs, RenderSettings, the clock and
// the ad stand-in) is static.
public class TempGameManagerTests
{
    private static TempGameManager StartLevel(int level)
    {
        PlayerPrefs.SetInt("LevelSelected", level);
        // Clearing the skybox stops a value left by an earlier level from passing a later level's
        // null or sameness check.
        RenderSettings.skybox = null;
        TempGameManager manager = ExampleScene.Build();
        manager.SendMessage("Awake");
        return manager;
    }

    [Fact]
    public void EachLevelSetsUpItsEnvironmentPositionAndSkybox()
    {
        // These tables are indexed by level minus one: level 3 expects Env2, position index 1 and
        // skybox 3, while levels 1 and 2 share position 0 and skybox 0.
        int[] envs = { 1, 1, 2, 3, 4, 1, 2, 4, 3, 1, 2, 3, 4, 1, 2, 4 };
        int[] positions = { 0, 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };
        int[] skyboxes = { 0, 0, 3, 2, 1, 0, 3, 1, 2, 0, 3, 2, 1, 0, 3, 1 };
        for (int level = 1; level <= 16; level++)
        {
            TempGameManager manager = StartLevel(level);
            int env = envs[level - 1];

            Assert.Equal(new[] { "Level_" + level }, ExampleScene.ActiveNames(manager, "Level_", 16));
            Assert.Equal(new[] { "Env" + env }, ExampleScene.ActiveNames(manager, "Env", 4));
            // Env1's copy goes under Env1Parent and the others go straight under their Env; the
            // Rock in the path shows that the prefab was cloned together with its child.
            string copyParent = env == 1 ? "Env1/Env1Parent" : "Env" + env;
            Assert.Contains(copyParent + "/InstantiateEnv" + env + "(Clone)/Rock",
                ExampleScene.Field(manager, "Env" + env).GetComponentsInChildren<MeshCollider>().Select(collider => ExampleScene.Path(collider.transform)));
            // For a valid level both objects lose their parent, whereas level 17 leaves Control
            // under Player.
            Assert.Null(manager.cameraObj.transform.parent);
            Assert.Null(manager.Control.transform.parent);
            Assert.Equal(manager.Player_Positions_AcordToLevel[positions[level - 1]], manager.Control.transform.localPosition);
            Assert.Same(manager.Skybox_According_To_Level[skyboxes[level - 1]], RenderSettings.skybox);
        }
    }

    [Fact]
    public void LevelOutsideOneToSixteenSetsUpNoLevel()
    {
        TempGameManager manager = StartLevel(17);

        Assert.Empty(ExampleScene.ActiveNames(manager, "Level_", 16));
        Assert.Empty(ExampleScene.ActiveNames(manager, "Env", 4));
        // A single collider per environment means only the Ground, so no prefab was copied for an
        // unknown level.
        Assert.All(Enumerable.Range(1, 4), i => Assert.Single(ExampleScene.Field(manager, "Env" + i).GetComponentsInChildren<MeshCollider>()));
        Assert.NotNull(manager.Control.transform.parent);
        Assert.Null(RenderSettings.skybox);
    }

    [Fact]
    public void ActiveEnvironmentTurnsStaticThreeSecondsAfterAwake()
    {
        TempGameManager manager = StartLevel(3);
        MeshCollider[] active = manager.Env2.GetComponentsInChildren<MeshCollider>();
        MeshCollider[] inactive = manager.Env3.GetComponentsInChildren<MeshCollider>();

        Time.Advance(2.9f);
        // The two colliders are Env2's Ground and the Rock of its prefab clone; 2.9 seconds is
        // still short of the delay, so neither is static yet.
        Assert.Equal(2, active.Length);
        Assert.DoesNotContain(active, collider => collider.gameObject.isStatic);
        Time.Advance(0.1f);
        Assert.All(active, collider => Assert.True(collider.gameObject.isStatic));
        // Only the active environment turns static; Env3's colliders keep their flag.
        Assert.DoesNotContain(inactive, collider => collider.gameObject.isStatic);
    }

    [Fact]
    public void StartShowsAndLoadsTheInterstitialUnlessAdsAreRemoved()
    {
        // Built without StartLevel, because only the ad calls from Start are checked here.
        TempGameManager manager = ExampleScene.Build();
        AdmobAd.Instance().Calls.Clear();
        manager.SendMessage("Start");
        Assert.Equal(new[] { "ShowInterstitialAd", "LoadInterstitialAd" }, AdmobAd.Instance().Calls);

        AdmobAd.Instance().Calls.Clear();
        PlayerPrefs.SetInt("RemoveAds", 1);
        // The finally block restores RemoveAds so later tests, which share the static PlayerPrefs,
        // see ads enabled even if Start throws.
        try
        {
            manager.SendMessage("Start");
        }
        finally
        {
            PlayerPrefs.SetInt("RemoveAds", 0);
        }
        Assert.Equal(new[] { "DisableAd" }, AdmobAd.Instance().Calls);
    }
}
