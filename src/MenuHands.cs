using UnityEngine;

// The pointing hands over the chosen button of a menu panel.
public class MenuHands : MonoBehaviour
{
	public bool IsShowed
	{
		get { return gameObject.activeSelf; }
	}
}
