/*
 * Sets up a gameplay scene for the level number stored in the PlayerPrefs key "LevelSelected".
 * During Awake it resets shared static state, spawns that level's environment prefab, enables its
 * environment container, turns on the matching Level_N object and turns off the other fifteen,
 * detaches the camera and the Control object, moves Control to the level's start point and swaps
 * the skybox. Three seconds later a delayed call marks the mesh-collider objects of active
 * environments as static. Start then either shows and loads an interstitial ad or disables ads,
 * depending on the "RemoveAds" key. Other code can reach this component through the static
 * Instance field.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class TempGameManager : MonoBehaviour
{
    /// <summary>
    /// Awake detaches this object from its parent and then places it at the start position for the
    /// chosen level, taken from Player_Positions_AcordToLevel.
    /// </summary>
    public GameObject Control;
    /// <summary>
    /// Awake detaches this object from its parent but does not move it, so it keeps the world
    /// position it had in the scene.
    /// </summary>
    public GameObject cameraObj;
    public Vector3 Pos;

    /// <summary>
    /// The sixteen level roots. For LevelSelected 1 to 16, ActivateLevel leaves exactly one of them
    /// enabled. Every branch there touches all sixteen fields, so all of them must be assigned.
    /// </summary>
    public GameObject Level_1;
    public GameObject Level_2;
    public GameObject Level_3;
    public GameObject Level_4;
    public GameObject Level_5;
    public GameObject Level_6;
    public GameObject Level_7;
    public GameObject Level_8;
    public GameObject Level_9;
    public GameObject Level_10;
    public GameObject Level_11;
    public GameObject Level_12;
    public GameObject Level_13;
    public GameObject Level_14;
    public GameObject Level_15;
    public GameObject Level_16;

    public GameObject[] PlayerControls;
    /// <summary>
    /// Start positions indexed by level. Levels 1 and 2 both use index 0, and levels 3 to 16 use
    /// index level minus 2, so level 16 reads index 14 and the array needs at least 15 entries.
    /// They are applied after Control has lost its parent, so they act as world coordinates.
    /// </summary>
    public Vector3[] Player_Positions_AcordToLevel;
    /// <summary>
    /// The skybox follows the environment, not the level number. Env1 levels use index 0, Env2
    /// levels use 3, Env3 levels use 2 and Env4 levels use 1, so four entries are required.
    /// </summary>
    public Material[] Skybox_According_To_Level;

    /// <summary>
    /// Environment containers. Awake enables the one for the chosen level, and the parameterless
    /// TurnToStatic only processes those that are active in the hierarchy. Env2 to Env4 also become
    /// the parents of their spawned prefab copies.
    /// </summary>
    public GameObject Env1;
    public GameObject Env2;
    public GameObject Env3;
    public GameObject Env4;

    /// <summary>
    /// Prefabs that the matching EnvNInstantiation method copies into the scene. Awake spawns a
    /// single copy, for the chosen level's environment.
    /// </summary>
    public GameObject InstantiateEnv1;
    public GameObject InstantiateEnv2;
    public GameObject InstantiateEnv3;
    public GameObject InstantiateEnv4;

    /// <summary>
    /// Parent for the spawned Env1 copy. Env1Instantiation attaches its copy here, while the other
    /// three methods attach their copies directly to Env2, Env3 or Env4.
    /// </summary>
    public GameObject Env1Parent;

    /// <summary>
    /// Static, so other code can read it without a reference. Static fields outlive a scene load,
    /// which is why Awake sets this back to false every time the scene starts.
    /// </summary>
    public static bool CutsceneOver;

    /// <summary>
    /// Marks as static every GameObject in obj's hierarchy, obj included, that carries a
    /// MeshCollider. GetComponentsInChildren is called without its includeInactive argument, so
    /// colliders under disabled objects are skipped and left unchanged.
    /// </summary>
    private void TurnToStatic(GameObject obj)
    {
        MeshCollider[] meshes = obj.GetComponentsInChildren<MeshCollider>();
        for (int i = 0; i < meshes.Length; i++)
        {
            // The collider's own GameObject is changed, not obj. An object carrying several
            // MeshColliders is set once per collider, and the extra sets change nothing.
            meshes[i].transform.gameObject.isStatic = true;
        }
    }

    /// <summary>
    /// Runs as the target of the delayed Invoke in Awake, which calls a method by name with no
    /// arguments, so this overload is the one that matches. It checks all four containers, so any
    /// container that was already active in the scene is processed along with the one Awake
    /// enabled.
    /// </summary>
    private void TurnToStatic()
    {
        // activeInHierarchy is false when the container or any of its parents is disabled, so a
        // container under an inactive parent is skipped even if it is enabled itself.
        if (Env1.gameObject.activeInHierarchy)
        {
            TurnToStatic(Env1);
        }
        if (Env2.gameObject.activeInHierarchy)
        {
            TurnToStatic(Env2);
        }
        if (Env3.gameObject.activeInHierarchy)
        {
            TurnToStatic(Env3);
        }
        if (Env4.gameObject.activeInHierarchy)
        {
            TurnToStatic(Env4);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        // GetInt returns 0 for a missing key, so a player who has never stored "RemoveAds" gets
        // ads. Only the exact value 1 turns them off.
        if (PlayerPrefs.GetInt("RemoveAds") != 1)
        {
            // Runs on every scene start while ads are on. The show call comes first and the load
            // call follows, both on the object returned by AdmobAd.Instance().
            AdmobAd.Instance().ShowInterstitialAd();
            AdmobAd.Instance().LoadInterstitialAd();
        }
        else
        {
            // Reached only when "RemoveAds" holds 1. No show or load call is made on this path.
            AdmobAd.Instance().DisableAd();
        }
    }

    /// <summary>
    /// Awake runs before any Start in the scene, so Instance, CutsceneOver and the level layout are
    /// set before Start methods run, this class's ad handling included.
    /// </summary>
    private void Awake()
    {
        CutsceneOver = false;

        // Both settings are global and stay in effect after this scene unloads. They are set again
        // on every scene start, so values changed elsewhere do not carry into this scene.
        Application.targetFrameRate = 30;
        AudioListener.volume = 1;

        // Clears the static reference held by TutorialHandling, then registers this component as
        // the shared instance for this scene.
        TutorialHandling.Instance = null;
        Instance = this;

        // Each branch repeats the same steps with a different environment, position index and
        // skybox index. A missing key (0), a negative value or a value above 16 matches no branch,
        // so the scene stays as authored, no environment is spawned and no TurnToStatic call is
        // scheduled.
        if (PlayerPrefs.GetInt("LevelSelected") == 1)
        {
            // The prefab copy is spawned before the container is enabled. For Env1 the copy goes
            // under Env1Parent, so enabling Env1 on the next line does not by itself affect it.
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            // The parameterless TurnToStatic runs three seconds after Awake. Invoke counts scaled
            // game time, so a time scale of 0 holds the call back.
            Invoke("TurnToStatic", 3);

            // ActivateLevel reads "LevelSelected" again instead of taking the number as an
            // argument, so it relies on the same key value this branch matched.
            ActivateLevel();
            // Setting the parent to null keeps each object's world pose. Once Control has no
            // parent, its localPosition is its world position, which is why the next assignment
            // sets a world coordinate.
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[0];
            // Env1 levels (1, 2, 6, 10 and 14) all use skybox 0.
            RenderSettings.skybox = Skybox_According_To_Level[0];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 2)
        {
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[0];
            RenderSettings.skybox = Skybox_According_To_Level[0];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 3)
        {
            // Level 3 is the first to use Env2. It reads start position index 1, and like every
            // Env2 level it uses skybox 3.
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[1];
            RenderSettings.skybox = Skybox_According_To_Level[3];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 4)
        {
            // Level 4 uses Env3, position index 2 and skybox 2. Levels 9 and 12 repeat this
            // environment and skybox.
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[2];
            RenderSettings.skybox = Skybox_According_To_Level[2];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 5)
        {
            // Level 5 uses Env4, position index 3 and skybox 1. Levels 8, 13 and 16 repeat this
            // environment and skybox.
            Env4Instantiation();
            Env4.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[3];
            RenderSettings.skybox = Skybox_According_To_Level[1];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 6)
        {
            // Level 6 goes back to Env1 with position index 4. From here the index stays at level
            // minus 2.
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[4];
            RenderSettings.skybox = Skybox_According_To_Level[0];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 7)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[5];
            RenderSettings.skybox = Skybox_According_To_Level[3];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 8)
        {
            // Levels 8 and 9 use Env4 and then Env3, the reverse of the order used by levels 4 and
            // 5.
            Env4Instantiation();
            Env4.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3 );

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[6];
            RenderSettings.skybox = Skybox_According_To_Level[1];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 9)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[7];
            RenderSettings.skybox = Skybox_According_To_Level[2];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 10)
        {
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[8];
            RenderSettings.skybox = Skybox_According_To_Level[0];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 11)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[9];
            RenderSettings.skybox = Skybox_According_To_Level[3];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 12)
        {
            Env3Instantiation();
            Env3.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[10];
            RenderSettings.skybox = Skybox_According_To_Level[2];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 13)
        {
            Env4Instantiation();
            Env4.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[11];
            RenderSettings.skybox = Skybox_According_To_Level[1];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 14)
        {
            Env1Instantiation();
            Env1.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[12];
            RenderSettings.skybox = Skybox_According_To_Level[0];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 15)
        {
            Env2Instantiation();
            Env2.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);

            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel[13];
            RenderSettings.skybox = Skybox_According_To_Level[3];
        }

        else if (PlayerPrefs.GetInt("LevelSelected") == 16)
        {
            // Level 16 reads position index 14, the highest index read, and uses Env4 with skybox
            // 1.
            Env4Instantiation(); 
            Env4.gameObject.SetActive(true);
            Invoke("TurnToStatic", 3);
             
            ActivateLevel();
            cameraObj.transform.parent = null;
            Control.transform.parent = null;
            Control.transform.localPosition = Player_Positions_AcordToLevel [ 14 ];
            RenderSettings.skybox = Skybox_According_To_Level [ 1 ];
        }
    }

    /// <summary>
    /// Spawns one copy of InstantiateEnv1 under Env1Parent and gives it zero local position, zero
    /// local rotation and unit local scale, so it lines up with the parent's origin, orientation
    /// and scale.
    /// </summary>
    void Env1Instantiation()
    {
        // The spawn position and rotation given here are overwritten by the local resets below, so
        // the copy's final pose depends only on its parent.
        GameObject Env = Instantiate(InstantiateEnv1, Vector3.zero, this.transform.rotation);
        // Assigning transform.parent keeps the copy's world pose, so the local values must be
        // reset afterwards to place the copy at the parent's origin.
        Env.transform.parent = Env1Parent.transform;
        Env.transform.localPosition = Vector3.zero;
        Env.transform.localEulerAngles = Vector3.zero;
        // A local scale of one means the copy takes the parent's scale exactly, whatever scale the
        // prefab root was saved with.
        Env.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Works like Env1Instantiation, except the copy is attached to the Env2 container itself, so
    /// the copy is shown or hidden together with Env2.
    /// </summary>
    void Env2Instantiation()
    {
        GameObject Env = Instantiate(InstantiateEnv2, Vector3.zero, this.transform.rotation);
        Env.transform.parent = Env2.transform;
        Env.transform.localPosition = Vector3.zero;
        Env.transform.localEulerAngles = Vector3.zero;
        Env.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Same steps for InstantiateEnv3. The copy is attached to Env3 and aligned with it.
    /// </summary>
    void Env3Instantiation()
    {
        GameObject Env = Instantiate(InstantiateEnv3, Vector3.zero, this.transform.rotation);
        Env.transform.parent = Env3.transform;
        Env.transform.localPosition = Vector3.zero;
        Env.transform.localEulerAngles = Vector3.zero;
        Env.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// Same steps for InstantiateEnv4. The copy is attached to Env4 and aligned with it.
    /// </summary>
    void Env4Instantiation()
    {
        GameObject Env = Instantiate(InstantiateEnv4, Vector3.zero, this.transform.rotation);
        Env.transform.parent = Env4.transform;
        Env.transform.localPosition = Vector3.zero;
        Env.transform.localEulerAngles = Vector3.zero;
        Env.transform.localScale = Vector3.one;
    }

    /// <summary>
    /// For a "LevelSelected" value from 1 to 16, enables Level_N and disables the other fifteen, so
    /// the result does not depend on which levels were enabled in the scene before. Any other value
    /// leaves all sixteen objects as they are.
    /// </summary>
    void ActivateLevel()
    {
        if (PlayerPrefs.GetInt("LevelSelected") == 1)
        {
            // Example: with a value of 1, Level_1 is enabled and Level_2 to Level_16 are disabled.
            // Each later branch moves the single true one step down the list.
            Level_1.gameObject.SetActive(true);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 2)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(true);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 3)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(true);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 4)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(true);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 5)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(true);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 6)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(true);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 7)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(true);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 8)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(true);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 9)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(true);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 10)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(true);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 11)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(true);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 12)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(true);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 13)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(true);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 14)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(true);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 15)
        {
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(true);
            Level_16.gameObject.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("LevelSelected") == 16)
        {
            // The last branch, for a value of 16. Here the single enabled level is Level_16, the
            // final field in the list.
            Level_1.gameObject.SetActive(false);
            Level_2.gameObject.SetActive(false);
            Level_3.gameObject.SetActive(false);
            Level_4.gameObject.SetActive(false);
            Level_5.gameObject.SetActive(false);
            Level_6.gameObject.SetActive(false);
            Level_7.gameObject.SetActive(false);
            Level_8.gameObject.SetActive(false);
            Level_9.gameObject.SetActive(false);
            Level_10.gameObject.SetActive(false);
            Level_11.gameObject.SetActive(false);
            Level_12.gameObject.SetActive(false);
            Level_13.gameObject.SetActive(false);
            Level_14.gameObject.SetActive(false);
            Level_15.gameObject.SetActive(false);
            Level_16.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Set by Awake to the component in the current scene. After that scene unloads, the field
    /// still refers to the destroyed component, and Unity's equality check reports it as null until
    /// the next Awake replaces it.
    /// </summary>
    public static TempGameManager Instance = null;
}
