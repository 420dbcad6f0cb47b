using TMPro;
using UnityEngine;

// The menu scene's online panel: its label shows what the matchmaking does.
public class MultiJoiningButtonPanel : MonoBehaviour
{
	public enum MenuState
	{
		NONE,
		// The online join screen, where matchmaking runs.
		JOINONLINE,
		// The private password entry.
		MULTIPRIVATE
	}

	private static MultiJoiningButtonPanel Instance = null;

	public TextMeshProUGUI Label;
	public MenuHands Hands;
	public GameObject[] Buttons;
	public MenuState State = MenuState.NONE;
	// Whether the player has stepped back out of the online menu.
	public bool Back = false;

	// The menu scene's panel, null where there is none.
	public static MultiJoiningButtonPanel Get()
	{
		return Instance;
	}

	private void Awake()
	{
		Instance = this;
	}

	public MenuState GetState()
	{
		return State;
	}

	public bool IsBack()
	{
		return Back;
	}

	public void OnClick(int index)
	{
		// On the online join screen, button 3 is the private option: the connection is dropped so that
		// the next password connects anew, and the password entry opens.
		if (State == MenuState.JOINONLINE && index == 3)
		{
			OSNetController.Get().DisconnectWithoutClearMode();
			State = MenuState.MULTIPRIVATE;
		}
	}
}
