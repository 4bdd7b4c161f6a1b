using System;
using UnityEngine;

// The start: does Unity's part for one level. The level menu stores the chosen level, Unity loads the scene
// and calls Awake then Start on the manager, and frames move the clock on past the static-environment delay.
PlayerPrefs.SetInt("LevelSelected", int.Parse(args[0]));
TempGameManager manager = ExampleScene.Build();
manager.SendMessage("Awake");
manager.SendMessage("Start");
// Three seconds reaches the static-environment delay because Advance runs every call due at or
// before the new time.
Time.Advance(3);

string[] levels = ExampleScene.ActiveNames(manager, "Level_", 16);
Console.WriteLine("Active levels: " + (levels.Length == 0 ? "none, no level is active" : string.Join(", ", levels)));
int staticColliders = 0;
for (int i = 1; i <= 4; i++)
{
    GameObject env = ExampleScene.Field(manager, "Env" + i);
    foreach (MeshCollider collider in env.GetComponentsInChildren<MeshCollider>())
    {
        // Inactive environments are counted too; only the printing is limited to active ones.
        staticColliders += collider.gameObject.isStatic ? 1 : 0;
        if (env.activeInHierarchy)
        {
            Console.WriteLine("Active environment: " + ExampleScene.Path(collider.transform) + (collider.gameObject.isStatic ? " (static)" : ""));
        }
    }
}
Vector3 position = manager.Control.transform.localPosition;
// Gives -1 when Control is at none of the listed positions, which prints as none.
int index = Array.IndexOf(manager.Player_Positions_AcordToLevel, position);
Console.WriteLine("Control: " + position + ", position index " + (index < 0 ? "none" : index)
    + ", parent " + (manager.Control.transform.parent?.gameObject.name ?? "none"));
Console.WriteLine("Camera parent: " + (manager.cameraObj.transform.parent?.gameObject.name ?? "none"));
Console.WriteLine("Skybox: " + (RenderSettings.skybox?.name ?? "none"));
Console.WriteLine("Static mesh colliders in the environments: " + staticColliders);
Console.WriteLine("Ads asked: " + string.Join(", ", AdmobAd.Instance().Calls));
