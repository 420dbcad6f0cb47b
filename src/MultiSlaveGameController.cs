// The online game's controller on the player who joined the room.
public class MultiSlaveGameController : GameBaseController
{
	public int LocalPlayerIndex = 1;
}
