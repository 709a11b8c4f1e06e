// Stand-in for the Unity engine's social platforms namespace: LevelSelection imports it and uses
// nothing from it.
namespace UnityEngine.SocialPlatforms
{
}
