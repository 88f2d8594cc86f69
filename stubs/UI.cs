// A plain stand-in for Unity's UI components: a label and an input field, each with its text.
namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}

	public class InputField
	{
		public string text;
	}
}
