// Stand-in for the Unity engine's UI components: a label's text and a button that can be disabled.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Button : Component
	{
		public bool interactable = true;
	}
}
