/*
 * Builds a small scene for TempGameManager and reads it back. Build creates the manager, a Player
 * with Control and Main Camera children, sixteen inactive Level_ objects, four inactive Env
 * objects each holding a Ground mesh collider, four InstantiateEnv prefabs each holding a Rock
 * mesh collider, fifteen positions and four skyboxes. It stores the named objects in the manager's
 * fields by reflection on their names. Field, ActiveNames and Path then look objects up by those
 * same names for the example and the tests.
 */
using System.Linq;
using UnityEngine;

// Does Unity's part of loading the scene: builds what TempGameManager's public fields point to, with blank
// placeholders for the levels, environments, prefabs, positions and skyboxes, and fills the fields by name.
public static class ExampleScene
{
    public static TempGameManager Build()
    {
        TempGameManager manager = new GameObject("GameManager").AddComponent<TempGameManager>();
        GameObject player = new GameObject("Player");
        manager.Control = Child("Control", player);
        manager.cameraObj = Child("Main Camera", player);
        for (int i = 1; i <= 16; i++)
        {
            GameObject level = new GameObject("Level_" + i);
            level.SetActive(false);
            // The object's name is used as the field name, so each of Level_1 to Level_16 must
            // match a public field exactly; otherwise GetField gives null and SetValue throws.
            typeof(TempGameManager).GetField(level.name).SetValue(manager, level);
        }
        for (int i = 1; i <= 4; i++)
        {
            GameObject env = new GameObject("Env" + i);
            env.SetActive(false);
            Child("Ground", env).AddComponent<MeshCollider>();
            typeof(TempGameManager).GetField(env.name).SetValue(manager, env);
            GameObject prefab = new GameObject("InstantiateEnv" + i);
            Child("Rock", prefab).AddComponent<MeshCollider>();
            typeof(TempGameManager).GetField(prefab.name).SetValue(manager, prefab);
        }
        // Env1Parent sits under Env1, so anything parented to it is active only while Env1 is.
        manager.Env1Parent = Child("Env1Parent", manager.Env1);
        manager.Player_Positions_AcordToLevel = new Vector3[15];
        for (int i = 0; i < 15; i++)
        {
            // Index 0 gives (10, 0, 0) and index 14 gives (150, 0, 14), so every entry differs and
            // IndexOf can tell which one Control received.
            manager.Player_Positions_AcordToLevel[i] = new Vector3(10 * (i + 1), 0, i);
        }
        manager.Skybox_According_To_Level = new Material[4];
        for (int i = 0; i < 4; i++)
        {
            manager.Skybox_According_To_Level[i] = new Material("Skybox_" + i);
        }
        return manager;
    }

    public static GameObject Field(TempGameManager manager, string name)
    {
        return (GameObject)typeof(TempGameManager).GetField(name).GetValue(manager);
    }

    public static string[] ActiveNames(TempGameManager manager, string prefix, int count)
    {
        // With prefix Env and count 4, this checks Env1 to Env4 in order and keeps only those that
        // are active along with all their parents.
        return Enumerable.Range(1, count).Select(i => prefix + i)
            .Where(name => Field(manager, name).activeInHierarchy).ToArray();
    }

    public static string Path(Transform transform)
    {
        // Recurses up to the root, so a Rock copied under Env1Parent gives
        // Env1/Env1Parent/InstantiateEnv1(Clone)/Rock.
        return transform.parent == null ? transform.gameObject.name : Path(transform.parent) + "/" + transform.gameObject.name;
    }

    private static GameObject Child(string name, GameObject parent)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }
}
