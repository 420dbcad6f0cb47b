// The start menu.
public class NewStartController : ConfirmBoxController
{
	public static NewStartController Instance = null;

	private void Awake()
	{
		// The last start menu to wake is the one Instance gives.
		Instance = this;
	}
}
