// The player's saved data: the counts of online matches.
public class GameStateData
{
	public int MultiWinsCount = 0;
	public int MultiLosesCount = 0;
	public int MultiAbandonedCount = 0;
}
