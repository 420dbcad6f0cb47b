// Stand-in for the Google2u plug-in's runtime interfaces, which its generated tables implement. No line
// of the game calls a member through them.
namespace Google2u
{
	public interface IGoogle2uDB
	{
	}

	public interface IGoogle2uRow
	{
	}
}
