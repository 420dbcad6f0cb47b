// Stand-in for TextMeshPro's UI text: the text that a label shows.
using UnityEngine;

namespace TMPro
{
	public class TextMeshProUGUI : MonoBehaviour
	{
		public string text { get; private set; }

		public void SetText(string sourceText)
		{
			text = sourceText;
		}
	}
}
