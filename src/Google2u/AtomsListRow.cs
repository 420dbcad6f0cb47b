namespace Google2u
{
	// One insult atom of AtomsList: its 12 columns, kept as given.
	public class AtomsListRow : IGoogle2uRow
	{
		public string Key;
		// The text for a third person: "is", "acts like", "mate!".
		public string ThirdPersonText;
		// The text for "you" and plurals: "are", "act like"; some objects have only this one.
		public string YouText;
		// CONNECTOR, CONTINUATION, FAIL, FINISHER, OBJECT, PREDICATE or VERBPHRASE.
		public string AtomType;
		// THING, PERSON or PLACE, with _GROSS or _CLOSE.
		public string ObjectKind;
		public string ShortText;
		// The vulnerability tags, joined by '|'.
		public string Vulnerabilities;
		// 3 to 6 on finishers, else 0.
		public string FinisherStrength;
		// The wording for a lady: "honey!".
		public string LadyText;
		// Parrot, Lake, Train, Hospital or Heaven.
		public string Scene;
		// John, Margaret, God, Juri, Oldtimer, Fatman or LoWang.
		public string Gentelman;
		// 1 to 50.
		public string Weight;

		public AtomsListRow(string key, string thirdPersonText, string youText, string atomType, string objectKind, string shortText, string vulnerabilities, string finisherStrength, string ladyText, string scene, string gentelman, string weight)
		{
			Key = key;
			ThirdPersonText = thirdPersonText;
			YouText = youText;
			AtomType = atomType;
			ObjectKind = objectKind;
			ShortText = shortText;
			Vulnerabilities = vulnerabilities;
			FinisherStrength = finisherStrength;
			LadyText = ladyText;
			Scene = scene;
			Gentelman = gentelman;
			Weight = weight;
		}
	}
}
