using UnityEngine;

/// <summary>
/// The scene group picker. sceneNo (1 to 3) is the group whose ten levels LevelSelection shows.
/// </summary>
public class SceneSelection : MonoBehaviour {
	public static int sceneNo;
}
