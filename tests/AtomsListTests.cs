/*
 * Checks AtomsList lookups by string key, by a key made of digits and by the rowIds enum, through
 * both GetRow and GetGenRow, whose result is cast to AtomsListRow. Misses must log an error and
 * give null: World.Errors runs the lookup and gives what it logged as errors.
 */
using Google2u;
using Xunit;

public class AtomsListTests
{
	[Fact]
	public void LooksUpAnAtomByKey()
	{
		AtomsListRow mate = AtomsList.Instance.GetRow("MATE");
		Assert.Equal(("mate!", "FINISHER", "5", "honey!", "8"), (mate.ThirdPersonText, mate.AtomType, mate.FinisherStrength, mate.LadyText, mate.Weight));
		AtomsListRow predicate = (AtomsListRow)AtomsList.Instance.GetGenRow("IS");
		Assert.Equal(("is", "are"), (predicate.ThirdPersonText, predicate.YouText));
		// A key of digits also finds a row: "5" gives the row whose Key is AND_I_DONT_LOVE_YOU,
		// while "300" below finds none.
		AtomsListRow byNumber = AtomsList.Instance.GetRow("5");
		Assert.Equal(("AND_I_DONT_LOVE_YOU", "God"), (byNumber.Key, byNumber.Gentelman));
	}

	[Fact]
	public void LooksUpAnAtomByRowId()
	{
		AtomsListRow parrot = AtomsList.Instance.GetRow(AtomsList.rowIds.THIS_PARROT);
		Assert.Equal(("this parrot", "OBJECT", "THING", "Parrot", "20"), (parrot.ThirdPersonText, parrot.AtomType, parrot.ObjectKind, parrot.Scene, parrot.Weight));
		AtomsListRow you = (AtomsListRow)AtomsList.Instance.GetGenRow(AtomsList.rowIds.YOU);
		Assert.Equal(("", "you"), (you.ThirdPersonText, you.YouText));
	}

	[Fact]
	public void UnknownKeysAndOutOfRangeIdsLogTheErrorAndGiveNull()
	{
		// The lowercase word, the empty key and a number past the rows all log "is not a member"
		// through both lookups.
		foreach (string key in new[] { "and", "", "300" })
		{
			Assert.Contains("is not a member", World.Errors(() => Assert.Null(AtomsList.Instance.GetRow(key))));
			Assert.Contains("is not a member", World.Errors(() => Assert.Null(AtomsList.Instance.GetGenRow(key))));
		}
		// Casting 300 gives an enum value with no member, which the rowIds overloads report with
		// "300 not found" rather than the string overloads' message.
		AtomsList.rowIds outside = (AtomsList.rowIds)300;
		Assert.Contains("300 not found", World.Errors(() => Assert.Null(AtomsList.Instance.GetRow(outside))));
		Assert.Contains("300 not found", World.Errors(() => Assert.Null(AtomsList.Instance.GetGenRow(outside))));
	}
}
