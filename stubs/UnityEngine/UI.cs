// Stand-in for the Unity engine's UI module (UnityEngine.UI.dll is not here): a text label and an
// image with its fill.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public float fillAmount = 1;
	}
}
