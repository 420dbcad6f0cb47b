using System;
using UnityEngine;

// A screen with a yes or no box, open while the box's object is active: the in-game canvas and the
// start menu.
public class ConfirmBoxController : MonoBehaviour
{
	public GameObject ConfirmBox;

	private Action ConfirmAction = null;

	// Opens the box; the action runs if it is accepted.
	public void ShowConfirmBox(Action confirmAction)
	{
		ConfirmAction = confirmAction;
		ConfirmBox.SetActive(true);
	}

	// Accepts the open box: closes it and carries out its action.
	public void OnConfirm()
	{
		Action action = ConfirmAction;
		OnNonConfirm();
		if (action != null)
			action();
	}

	// Dismisses the open box.
	public void OnNonConfirm()
	{
		ConfirmAction = null;
		ConfirmBox.SetActive(false);
	}
}
