// The online game's controller on the room's creator.
public class MultiMasterGameController : GameBaseController
{
	public int LocalPlayerIndex = 0;
}
