/*
 * Holds a fixed, in-memory table of 224 text rows and hands them out by name or by numeric id. A
 * single AtomsList is built lazily on the first read of Instance, and its private constructor
 * fills Rows by passing twelve strings per row to the AtomsListRow constructor. Three parallel
 * sequences must stay aligned: the rowNames array, the order of the Rows.Add calls and the rowIds
 * enum, so that enum value i, rowNames[i] and Rows[i] all name the same entry. The GetRow and
 * GetGenRow lookups turn a string or enum value into that index and read Rows directly. When the
 * index cannot be resolved they log through Unity's Debug.LogError and return null; nothing in the
 * class changes Rows after construction.
 */
using System.Collections.Generic;
using UnityEngine;



namespace Google2u
{
	/*----------------------------------------------------
	Main class for Google2uDB
	You can access the DB from [DBName].Instance.
	----------------------------------------------------*/
	public sealed class AtomsList : IGoogle2uDB
	{
		/// <summary>
		/// Names every row as a string, in the same order as rowIds and the Rows.Add calls, so
		/// rowNames[i] equals the first argument of the i-th Add and the name of enum value i. For
		/// example, rowNames[24] is "TOVARISHCH", matching rowIds.TOVARISHCH = 24. Adding, removing
		/// or reordering a row means editing this array, the constructor and the enum together.
		/// </summary>
		public string[] rowNames = new string[] {"AND","CONTINUATION","BLA_BLA","AND_EVERYBODY_KNOWS_THAT","AND_I_DAMN_YOU","AND_I_DONT_LOVE_YOU","AND_I_HAVE_PROOF","AND_ITS_SCIENTIFICALLY_PROVEN","AND_PISS_OFF","AND_YOU_CANT_DENY_IT","AND_YOU_KNOW_ITS_TRUE","BECAUSE_I_DONT_EXIST","BECAUSE_YOU_ARE_A_SPOILED_BRAT","COCKWOMBLE","I_BET","I_YA_ZNAYU_CHTO_TY_SHPION","LIKE_A_MINGING_PEASANT","MATE","MISTER","NUDGE_NUDGE","PARDON_MY_FRENCH","SIR","SO_GO_BACK_TO_YOUR_SEAT","SO_YOU_KNOW_WELL_INNIT_EH","TOVARISHCH","WHICH_MIGHT_CAUSE_DEATH","YOU_CHEEKY_BASTARD","YOU_COMMONER","YOU_CROSSEYED_INBRED_MUCKSPOUT","YOU_INBRED_TWIT","YOU_LYING_GIT","YOU_NUMPTY","YOU_PILLOCK","YOU_PITIFUL_MORTAL","YOU_POSH_FOPDOODLE","YOU_SON_OF_A_WASHERWOMAN","YOU_TOTTERING_FOOL_BORN_HEDGE_PIG","YOUNG_MAN","WHICH_IS_AN_ANCIENT_CHINESE_SECRET","SAYS_THE_FORTUNE_COOKIE","WHICH_MAKES_ME_STIFF","YOU_DICKBAG","A_BUCKET_OF_VOMIT","A_CHEAP_SUIT","A_CHEESE_SHOP","A_CIDER_DRINKING_CHAV","A_COLD_PASTY","A_COLD_SAUSAGE_WITHOUT_MUSTARD","A_CREAM_FACED_LOON","A_DEAD_PARROT","A_DUCK_HUNTER","A_FRIGHTENED_SCHOOLBOY","A_GRUNTING_SOW","A_HALF_EATEN_CRUMPET","A_HAMSTER","A_LAZY_OLD_CODGER","A_LUMBERJACK","A_MUPPET","A_PIECE_OF_BATTERED_COD","A_PLATYPUS","A_PUBLIC_LOO","A_RED_ARSED_BABOON","A_RUTTISH_FISHMONGER","A_STEWED_PRUNE","A_STRANGE_WOMAN_LYING_IN_A_POND","ALL_OF_THOSE_ANIMALS","AN_ENGLISH_PIG_DOG","AN_ORDINARY_PIGSTY","ANGRY_MOB","DEFENSELESS_YOUNG_MEN","ELDERBERRIES","FISH_N_CHIPS","HOMELESS_MANS_SOCKS","SATAN","SOME_BLOODY_MINGER","SOME_DIRTY_RAG","SOME_DOG","SOMEONE_INSANE","SPAM","STALINS_JOCKSTRAP","THE_AFRICAN_SWALLOW","THE_AFTERLIFE","THE_COMMUNISTS","THE_HELLS_GRANNIES_GANG","THE_MEANING_OF_LIFE","THE_NAZIS","THE_QUEEN","THE_ROYAL_FAMILY","THE_THING_YOU_HAD_FOR_LUNCH","THIS_BLOODY_PET_SHOP","THIS_CONVERSATION","THIS_LAKE","THIS_PARROT","THIS_PLACE","THIS_POOR_MAN","THIS_TRAIN","VODKA","YOU","YOUR_BELOVED_AUNTIE","YOUR_COUNTRY","YOUR_COUSINS_CAR","YOUR_FACE","YOUR_FATHER","YOUR_FAVOURITE_BOND_ACTOR","YOUR_FAVOURITE_COLOUR","YOUR_HAT","YOUR_HOUSE","YOUR_HOVERCRAFT","YOUR_HUSBAND","YOUR_LIVER","YOUR_MATH_TEACHER","YOUR_MOTHER","YOUR_SEAT","YOUR_SENSE_OF_STYLE","YOUR_SINS","YOUR_SISTER","YOUR_SON","YOUR_WIFE","A_HORNY_LITTLE_BUNNY","A_DEMONS_ASSHOLE","ACTS_LIKE","ADMIRES_PICTURES_OF","CANT_EXERCISE_BECAUSE_OF","CHANGES_INTO","DANCES_LIKE","DIED_BECAUSE_OF","DOESNT_LIKE","DONATED_ORGANS_FOR","DRUNK_WITH","FARTED_ON","HAS_A_STEAMING_ROMP_WITH","HAS_WORSE_HAIR_THAN","IS","LOOKS_LIKE","SECRETLY_ADORES","POSES_NUDE_FOR","PROBABLY_MURDERED","SITS_NEXT_TO","SMELLS_OF","STALKED","SUPPORTS","TASTES_LIKE","WANTED_TO_BE","WAS","WAS_BORN_IN","WAS_DEFEATED_BY","WORKED_WITH","BELONGS_IN_ONE_OF_THOSE_CAGES","BOTHERS_ME","CAN_BE_FOUND_IN_POKEMON_GO","CAN_NOT_BUY_A_STAIRWAY_TO_HEAVEN","CANT_DANCE","CANT_HOLD_LIQUOR","CANT_TIE_A_TIE","DOESNT_OWN_A_COLOUR_TELLY","EATS_ONLY_NON_GLUTEN_LEMBAS","ENJOYED_BATMAN_V_SUPERMAN","FARTS_IN_YOUR_GENERAL_DIRECTION","GOES_AROUND_MURDERING_PEOPLE","HAS_AN_UNSIGHTLY_FACE","HAS_BAD_BREATH","HAS_BUM_CANCER","HAS_NO_LIFE_EXPERIENCE","HAS_NOT_FINISHED_PUBERTY","HAS_NOT_SO_MUCH_BRAIN_AS_EAR_WAX","HAS_ONLY_LOCAL_MULTIPLAYER","HAS_TINY_FEET","HIDES_IN_THIS_SHRUBBERY","IS_AN_ILL_NURTURED_WHEY_FACE","IS_AN_OLD_BUGGER","IS_AN_ORGAN_IN_YOUR_ABDOMEN","IS_AN_UNEDUCATED_NINCOMPOOP","IS_DECEASED","IS_DULL_AND_UGLY","IS_FULL_OF_EELS","IS_GETTING_FAT","IS_INTERESTED_IN_PHOTOGRAPHY","IS_MINGING","IS_NO_MORE","IS_NOT_A_PART_OF_EUROPE","IS_NOT_INTERESTING","IS_NOT_MIGRATORY","IS_NOT_MY_CREATION","IS_OLD","IS_RATHER_PLAIN","IS_RUDE","IS_SCRATCHED","IS_SILLY","IS_SINFUL","IS_STONE_DEAD","IS_VERY_NAUGHTY","IS_VILE","IS_WHERE_YOU_CAN_SIT","IS_WORTHLESS","LIKES_TO_FLASH_IN_THE_PARK","LOOKS_LIKE_A_DROPPED_SCONE","LOOKS_LIKE_A_SAD_LEMUR","MAKES_FUN_OF_THE_POPE","MAKES_ME_SICK","MUST_BE_FUN_AT_PARTIES","NEEDS_A_LIVER_TRANSPLANT","NEVER_PARTIED_IN_MOSCOW","NEVER_WATCHED_STAR_WARS","PLAYS_HIDDEN_OBJECT_GAMES","PUTS_ON_GRANNYS_CLOTHING","STILL_USES_WINDOWS_VISTA","SUCKS_AT_OVERWATCH","SWALLOWED_A_CHEWING_GUM","TALKS_TO_STRANGERS","TELLS_DIRTY_JOKES_AT_FUNERALS","VOMITS_AFTER_DRINKING_VODKA","WALKS_SILLY","WAS_BURNT_LIKE_A_WITCH","WAS_IN_JAIL","WEARS_SECOND_HAND_CLOTHES","WILL_ALWAYS_BE_ALONE","WILL_BE_DAMNED_FOR_ETERNITY","WILL_MURDER_FOR_A_SEAT_RESERVATION","WILL_REINCARNATE_AS_A_PIGEON","WILL_SOON_KICK_THE_BUCKET","WANTS_SOME_WANG","BRINGS_INSULTS_TO_A_SWORDFIGHT","MOVES_LIKE_A_PREGNANT_YAK","WILL_BE_CHOPPED_TO_BITS"};
		/// <summary>
		/// Backing list for every lookup; a row's index is its id. It is public and mutable, and
		/// the lookups assume it still holds exactly the 224 rows the constructor added, in their
		/// original order. Inserting or removing an entry shifts every later index, so an enum
		/// value would then return a neighbouring row or fall off the end.
		/// </summary>
		public List<AtomsListRow> Rows = new List<AtomsListRow>();
		
		/// <summary>
		/// Private, so the only instance is the one NestedAtomsList creates, and callers reach it
		/// through Instance. The body runs once, when that instance is first built, and does
		/// nothing but append rows in id order.
		/// </summary>
		private AtomsList()
		{
			// Each call passes twelve strings in a fixed column order, numbers included as text
			// (the last argument here is "50", the highest in the table). The first argument
			// repeats the row's rowIds name, the second and third carry display text, and the
			// fourth is an upper-case word that groups rows. Rows 0–2 use the groups CONNECTOR,
			// CONTINUATION and FAIL, one row each, and each passes identical text in the second
			// and third positions.
			Rows.Add(new AtomsListRow("AND","and","and","CONNECTOR","","","","0","","","","50"));
			// The ellipsis here is the single Unicode character …, not three periods, so the text
			// is three characters long including the parentheses. The file must be saved and read
			// with an encoding that keeps it, as must the ’ in the SIR row and the é in the
			// Pokémon row.
			Rows.Add(new AtomsListRow("CONTINUATION","(…)","(…)","CONTINUATION","","","","0","","","","30"));
			Rows.Add(new AtomsListRow("BLA_BLA","eey ... uhnn...","eey ... uhnn...","FAIL","","","","0","","","","10"));
			// FINISHER rows run from index 3 to 41. Unlike the other groups they leave the third
			// argument empty and pass a small number in the eighth position (3 to 6 across this
			// block). Every OBJECT, PREDICATE and VERBPHRASE row, and rows 0–2, pass "0" there.
			Rows.Add(new AtomsListRow("AND_EVERYBODY_KNOWS_THAT","and everybody knows that!","","FINISHER","","","","4","","","","8"));
			// The eleventh argument is empty on most rows and otherwise carries a capitalised
			// word. This row shares its word with BECAUSE_I_DONT_EXIST,
			// CAN_NOT_BUY_A_STAIRWAY_TO_HEAVEN, IS_SINFUL and WILL_BE_DAMNED_FOR_ETERNITY, which
			// cross the FINISHER and VERBPHRASE blocks.
			Rows.Add(new AtomsListRow("AND_I_DAMN_YOU","and I damn you!","","FINISHER","","","","5","","","God","7"));
			Rows.Add(new AtomsListRow("AND_I_DONT_LOVE_YOU","and I don't love you!","","FINISHER","","","","5","","","God","2"));
			Rows.Add(new AtomsListRow("AND_I_HAVE_PROOF","and i have proof!","","FINISHER","","","","5","","","","8"));
			Rows.Add(new AtomsListRow("AND_ITS_SCIENTIFICALLY_PROVEN","and it's scientifically proven!","","FINISHER","","","","5","","","","2"));
			Rows.Add(new AtomsListRow("AND_PISS_OFF","and piss off!","","FINISHER","","","","6","","","","1"));
			Rows.Add(new AtomsListRow("AND_YOU_CANT_DENY_IT","and you can't deny it!","","FINISHER","","","","5","","","","8"));
			Rows.Add(new AtomsListRow("AND_YOU_KNOW_ITS_TRUE","and you know it's true!","","FINISHER","","","","4","","","","8"));
			Rows.Add(new AtomsListRow("BECAUSE_I_DONT_EXIST","because I don't exist!","","FINISHER","","","","5","","","God","2"));
			Rows.Add(new AtomsListRow("BECAUSE_YOU_ARE_A_SPOILED_BRAT","because you are a spoiled brat!","","FINISHER","","","","5","","","Margaret","7"));
			Rows.Add(new AtomsListRow("COCKWOMBLE","cockwomble!","","FINISHER","","","","5","","","John","2"));
			Rows.Add(new AtomsListRow("I_BET","i bet!","","FINISHER","","","","3","","","","7"));
			Rows.Add(new AtomsListRow("I_YA_ZNAYU_CHTO_TY_SHPION","i ya znayu, chto ty shpion!","","FINISHER","","","","5","","","Juri","2"));
			Rows.Add(new AtomsListRow("LIKE_A_MINGING_PEASANT","like a minging peasant!","","FINISHER","","","ORIGIN","5","","","","2"));
			// MATE is one of the FINISHER rows that also fill the ninth argument with an
			// alternative phrasing ("honey!"). The others are MISTER, SIR, YOU_CHEEKY_BASTARD,
			// YOU_SON_OF_A_WASHERWOMAN and YOUNG_MAN; every other row passes an empty string
			// there.
			Rows.Add(new AtomsListRow("MATE","mate!","","FINISHER","","","","5","honey!","","","8"));
			Rows.Add(new AtomsListRow("MISTER","mister!","","FINISHER","","","","4","lady!","","","8"));
			Rows.Add(new AtomsListRow("NUDGE_NUDGE","nudge nudge!","","FINISHER","","","","6","","","","3"));
			Rows.Add(new AtomsListRow("PARDON_MY_FRENCH","pardon my french!","","FINISHER","","","","5","","","","7"));
			Rows.Add(new AtomsListRow("SIR","sir!","","FINISHER","","","","5","ma’am!","","","7"));
			// The tenth argument is empty on most rows and otherwise holds one of the words Train,
			// Hospital, Parrot, Lake or Heaven. This FINISHER shares Train with rows in other
			// blocks, such as THIS_TRAIN, YOUR_SEAT and SITS_NEXT_TO.
			Rows.Add(new AtomsListRow("SO_GO_BACK_TO_YOUR_SEAT","so go back to your seat!","","FINISHER","","","","4","","Train","","7"));
			Rows.Add(new AtomsListRow("SO_YOU_KNOW_WELL_INNIT_EH","so you know, well, innit, eh?","","FINISHER","","","","5","","","Margaret","2"));
			// The last argument is a number in text form, ranging from 0 to 50 across the table.
			// Within the FINISHER block most rows pass 1 to 10; this row's "15" and the "20" of
			// SAYS_THE_FORTUNE_COOKIE are the two above that.
			Rows.Add(new AtomsListRow("TOVARISHCH","tovarishch!","","FINISHER","","","","5","","","Juri","15"));
			Rows.Add(new AtomsListRow("WHICH_MIGHT_CAUSE_DEATH","which might cause death!","","FINISHER","","","","4","","Hospital","","7"));
			Rows.Add(new AtomsListRow("YOU_CHEEKY_BASTARD","you cheeky bastard!","","FINISHER","","","","5","you cheeky bint!","","John","7"));
			Rows.Add(new AtomsListRow("YOU_COMMONER","you commoner!","","FINISHER","","","ORIGIN","4","","","","7"));
			Rows.Add(new AtomsListRow("YOU_CROSSEYED_INBRED_MUCKSPOUT","you cross-eyed, inbred muckspout!","","FINISHER","","","","5","","","Oldtimer","7"));
			Rows.Add(new AtomsListRow("YOU_INBRED_TWIT","you inbred twit!","","FINISHER","ORIGIN","","","6","","","","3"));
			Rows.Add(new AtomsListRow("YOU_LYING_GIT","you lying git!","","FINISHER","","","","4","","","","7"));
			Rows.Add(new AtomsListRow("YOU_NUMPTY","you numpty!","","FINISHER","","","","5","","","John","7"));
			Rows.Add(new AtomsListRow("YOU_PILLOCK","you pillock!","","FINISHER","","","","5","","","John","3"));
			Rows.Add(new AtomsListRow("YOU_PITIFUL_MORTAL","you pitiful mortal!","","FINISHER","","","WEAKNESS","5","","","God","8"));
			Rows.Add(new AtomsListRow("YOU_POSH_FOPDOODLE","you posh fopdoodle!","","FINISHER","","","","5","","","John","7"));
			Rows.Add(new AtomsListRow("YOU_SON_OF_A_WASHERWOMAN","you son of a washerwoman!","","FINISHER","","","","6","you daughter of a washerwoman!","","","1"));
			Rows.Add(new AtomsListRow("YOU_TOTTERING_FOOL_BORN_HEDGE_PIG","you tottering fool-born hedge-pig!","","FINISHER","","","","5","","","Oldtimer","7"));
			Rows.Add(new AtomsListRow("YOUNG_MAN","young man!","","FINISHER","","","","5","young lady!","","Margaret","7"));
			Rows.Add(new AtomsListRow("WHICH_IS_AN_ANCIENT_CHINESE_SECRET","which is an ancient Chinese secret!","","FINISHER","","","","5","","","LoWang","10"));
			Rows.Add(new AtomsListRow("SAYS_THE_FORTUNE_COOKIE","says the fortune cookie!","","FINISHER","","","","5","","","LoWang","20"));
			Rows.Add(new AtomsListRow("WHICH_MAKES_ME_STIFF","which makes me stiff!","","FINISHER","","","","5","","","LoWang","2"));
			Rows.Add(new AtomsListRow("YOU_DICKBAG","you dickbag!","","FINISHER","","","","5","","","LoWang","2"));
			// OBJECT rows run from index 42 to 119. Besides the display text, they pass a kind
			// word in the fifth argument: THING, PERSON or PLACE, alone or with a _GROSS or _CLOSE
			// suffix. The sixth argument holds a shorter form of the text ("vomit" here) or an
			// empty string, and the seventh an optional upper-case tag.
			Rows.Add(new AtomsListRow("A_BUCKET_OF_VOMIT","a bucket of vomit","","OBJECT","THING_GROSS","vomit","","0","","","Fatman","10"));
			Rows.Add(new AtomsListRow("A_CHEAP_SUIT","a cheap suit","","OBJECT","THING","cheap suit","STYLE","0","","","","10"));
			Rows.Add(new AtomsListRow("A_CHEESE_SHOP","a cheese shop","","OBJECT","PLACE_GROSS","cheese shop","","0","","","","10"));
			Rows.Add(new AtomsListRow("A_CIDER_DRINKING_CHAV","a cider-drinking chav","","OBJECT","PERSON_GROSS","cider-drinking chav","","0","","","John","10"));
			Rows.Add(new AtomsListRow("A_COLD_PASTY","a cold pasty","","OBJECT","THING","cold pasty","","0","","","Fatman","10"));
			Rows.Add(new AtomsListRow("A_COLD_SAUSAGE_WITHOUT_MUSTARD","a cold sausage without mustard","","OBJECT","THING_GROSS","cold sausage","","0","","","Fatman","5"));
			Rows.Add(new AtomsListRow("A_CREAM_FACED_LOON","a cream-faced loon","","OBJECT","PERSON_GROSS","cream-faced loon","","0","","","Oldtimer","10"));
			Rows.Add(new AtomsListRow("A_DEAD_PARROT","a dead parrot","","OBJECT","THING_GROSS","dead parrot","","0","","Parrot","","20"));
			Rows.Add(new AtomsListRow("A_DUCK_HUNTER","a duck hunter","","OBJECT","PERSON","duck hunter","","0","","Lake","","10"));
			Rows.Add(new AtomsListRow("A_FRIGHTENED_SCHOOLBOY","a frightened schoolboy","","OBJECT","PERSON","schoolboy","WEAKNESS","0","","","","12"));
			Rows.Add(new AtomsListRow("A_GRUNTING_SOW","a grunting sow","","OBJECT","THING_GROSS","grunting sow","FAT","0","","","","7"));
			Rows.Add(new AtomsListRow("A_HALF_EATEN_CRUMPET","a half-eaten crumpet","","OBJECT","THING","crumpet","","0","","","Fatman","5"));
			Rows.Add(new AtomsListRow("A_HAMSTER","a hamster","","OBJECT","THING","hamster","","0","","","","10"));
			Rows.Add(new AtomsListRow("A_LAZY_OLD_CODGER","a lazy old codger","","OBJECT","PERSON_GROSS","old codger","","0","","","John","10"));
			Rows.Add(new AtomsListRow("A_LUMBERJACK","a lumberjack","","OBJECT","PERSON","lumberjack","","0","","","","10"));
			Rows.Add(new AtomsListRow("A_MUPPET","a muppet","","OBJECT","PERSON_GROSS","muppet","","0","","","","4"));
			Rows.Add(new AtomsListRow("A_PIECE_OF_BATTERED_COD","a piece of battered cod","","OBJECT","THING","battered cod","","0","","","Fatman","10"));
			Rows.Add(new AtomsListRow("A_PLATYPUS","a platypus","","OBJECT","THING","platypus","","0","","","","5"));
			Rows.Add(new AtomsListRow("A_PUBLIC_LOO","a public loo","","OBJECT","PLACE_GROSS","public loo","","0","","","","10"));
			Rows.Add(new AtomsListRow("A_RED_ARSED_BABOON","a red-arsed baboon","","OBJECT","THING_GROSS","baboon","","0","","","","1"));
			Rows.Add(new AtomsListRow("A_RUTTISH_FISHMONGER","a ruttish fishmonger","","OBJECT","PERSON_GROSS","ruttish fishmonger","","0","","","Oldtimer","10"));
			Rows.Add(new AtomsListRow("A_STEWED_PRUNE","a stewed prune","","OBJECT","PERSON_GROSS","stewed prune","","0","","","Oldtimer","10"));
			Rows.Add(new AtomsListRow("A_STRANGE_WOMAN_LYING_IN_A_POND","a strange woman lying in a pond","","OBJECT","PERSON_GROSS","strange woman","","0","","","","1"));
			// Leaves the second argument empty and puts the text in the third, as
			// DEFENSELESS_YOUNG_MEN, ELDERBERRIES, HOMELESS_MANS_SOCKS, THE_COMMUNISTS, THE_NAZIS,
			// YOU and YOUR_SINS also do. Each of these texts is a plural or "you", the same kind
			// of subject that PREDICATE rows' third-argument forms such as "are" go with.
			Rows.Add(new AtomsListRow("ALL_OF_THOSE_ANIMALS","","all of those animals","OBJECT","THING","animals","","0","","Parrot","","10"));
			Rows.Add(new AtomsListRow("AN_ENGLISH_PIG_DOG","an English pig dog","","OBJECT","THING_GROSS","English pig dog","FAT","0","","","","5"));
			Rows.Add(new AtomsListRow("AN_ORDINARY_PIGSTY","an ordinary pigsty","","OBJECT","PLACE_GROSS","pigsty","","0","","","","10"));
			Rows.Add(new AtomsListRow("ANGRY_MOB","angry mob","","OBJECT","THING_GROSS","","","0","","","","1"));
			Rows.Add(new AtomsListRow("DEFENSELESS_YOUNG_MEN","","defenseless young men","OBJECT","PERSON","young men","WEAKNESS","0","","","Margaret","12"));
			Rows.Add(new AtomsListRow("ELDERBERRIES","","elderberries","OBJECT","THING","","","0","","","","10"));
			Rows.Add(new AtomsListRow("FISH_N_CHIPS","fish 'n' chips","","OBJECT","THING","","","0","","","Fatman","10"));
			Rows.Add(new AtomsListRow("HOMELESS_MANS_SOCKS","","homeless man's socks","OBJECT","THING_GROSS","homeless socks","","0","","","","5"));
			Rows.Add(new AtomsListRow("SATAN","Satan","","OBJECT","PERSON_GROSS","","RELIGON","0","","","","5"));
			Rows.Add(new AtomsListRow("SOME_BLOODY_MINGER","some bloody minger","","OBJECT","PERSON_GROSS","bloody minger","","0","","","","5"));
			Rows.Add(new AtomsListRow("SOME_DIRTY_RAG","some dirty rag","","OBJECT","THING_GROSS","dirty rag","","0","","","","2"));
			Rows.Add(new AtomsListRow("SOME_DOG","some dog","","OBJECT","THING","some dog","","0","","","","10"));
			Rows.Add(new AtomsListRow("SOMEONE_INSANE","someone insane","","OBJECT","PERSON_GROSS","","","0","","","","7"));
			Rows.Add(new AtomsListRow("SPAM","spam","","OBJECT","THING_GROSS","","","0","","","","2"));
			Rows.Add(new AtomsListRow("STALINS_JOCKSTRAP","Stalin's jockstrap","","OBJECT","THING_GROSS","","RUSSIA","0","","","","2"));
			Rows.Add(new AtomsListRow("THE_AFRICAN_SWALLOW","the african swallow","","OBJECT","THING","african swallow","","0","","","","5"));
			Rows.Add(new AtomsListRow("THE_AFTERLIFE","the afterlife","","OBJECT","PLACE_CLOSE","afterlife","","0","","Heaven","","12"));
			Rows.Add(new AtomsListRow("THE_COMMUNISTS","","the communists","OBJECT","THING_GROSS","communists","RUSSIA","0","","","","5"));
			Rows.Add(new AtomsListRow("THE_HELLS_GRANNIES_GANG","the Hell's Grannies gang","","OBJECT","THING_GROSS","Hell's Grannies","","0","","","Margaret","7"));
			Rows.Add(new AtomsListRow("THE_MEANING_OF_LIFE","the Meaning of Life","","OBJECT","THING_CLOSE","Meaning of Life","","0","","Heaven","","30"));
			Rows.Add(new AtomsListRow("THE_NAZIS","","the Nazis","OBJECT","THING_GROSS","Nazis","","0","","","","4"));
			Rows.Add(new AtomsListRow("THE_QUEEN","the Queen","","OBJECT","PERSON","Queen","","0","","","","4"));
			Rows.Add(new AtomsListRow("THE_ROYAL_FAMILY","the Royal Family","","OBJECT","THING","Royal Family","","0","","","","2"));
			Rows.Add(new AtomsListRow("THE_THING_YOU_HAD_FOR_LUNCH","the thing you had for lunch","","OBJECT","THING_CLOSE","lunch","","0","","","Fatman","5"));
			Rows.Add(new AtomsListRow("THIS_BLOODY_PET_SHOP","this bloody pet shop","","OBJECT","PLACE","pet shop","","0","","Parrot","","20"));
			Rows.Add(new AtomsListRow("THIS_CONVERSATION","this conversation","","OBJECT","THING_CLOSE","","","0","","","","10"));
			// Lake in the tenth argument is the value this row shares with A_DUCK_HUNTER,
			// THIS_POOR_MAN, PROBABLY_MURDERED, GOES_AROUND_MURDERING_PEOPLE and
			// HIDES_IN_THIS_SHRUBBERY. The set spans the OBJECT, PREDICATE and VERBPHRASE blocks.
			Rows.Add(new AtomsListRow("THIS_LAKE","this lake","","OBJECT","PLACE","","","0","","Lake","","20"));
			Rows.Add(new AtomsListRow("THIS_PARROT","this parrot","","OBJECT","THING","","","0","","Parrot","","20"));
			Rows.Add(new AtomsListRow("THIS_PLACE","this place","","OBJECT","PLACE","","","0","","","","10"));
			Rows.Add(new AtomsListRow("THIS_POOR_MAN","this poor man","","OBJECT","PERSON","poor man","","0","","Lake","","20"));
			Rows.Add(new AtomsListRow("THIS_TRAIN","this train","","OBJECT","THING","","","0","","Train","","20"));
			Rows.Add(new AtomsListRow("VODKA","vodka","vodka","OBJECT","THING","","","0","","","Juri","10"));
			// "you" sits in the third slot only. Its last value, "30", ties with
			// THE_MEANING_OF_LIFE and YOUR_MOTHER for the highest in the OBJECT block; every other
			// OBJECT row passes 20 or less.
			Rows.Add(new AtomsListRow("YOU","","you","OBJECT","PERSON_CLOSE","","","0","","","","30"));
			Rows.Add(new AtomsListRow("YOUR_BELOVED_AUNTIE","your beloved auntie","","OBJECT","PERSON_CLOSE","beloved auntie","FAMILY","0","","","","5"));
			Rows.Add(new AtomsListRow("YOUR_COUNTRY","your country","","OBJECT","PLACE_CLOSE","","ORIGIN","0","","","","10"));
			Rows.Add(new AtomsListRow("YOUR_COUSINS_CAR","your cousin's car","","OBJECT","THING_CLOSE","cousin's car","","0","","","","6"));
			Rows.Add(new AtomsListRow("YOUR_FACE","your face","","OBJECT","THING_CLOSE","","FAT","0","","","","8"));
			Rows.Add(new AtomsListRow("YOUR_FATHER","your father","","OBJECT","PERSON_CLOSE","","FAMILY","0","","","","20"));
			Rows.Add(new AtomsListRow("YOUR_FAVOURITE_BOND_ACTOR","your favourite Bond actor","","OBJECT","PERSON_CLOSE","bond actor","","0","","","","2"));
			// Passes "0" as its last argument, while every other row in the table passes a
			// positive number.
			Rows.Add(new AtomsListRow("YOUR_FAVOURITE_COLOUR","your favourite colour","","OBJECT","THING_CLOSE","favourite colour","STYLE","0","","","","0"));
			Rows.Add(new AtomsListRow("YOUR_HAT","your hat","","OBJECT","THING_CLOSE","","STYLE","0","","","","15"));
			Rows.Add(new AtomsListRow("YOUR_HOUSE","your house","","OBJECT","PLACE_CLOSE","","","0","","","","10"));
			Rows.Add(new AtomsListRow("YOUR_HOVERCRAFT","your hovercraft","","OBJECT","THING_CLOSE","hovercraft","","0","","","","5"));
			Rows.Add(new AtomsListRow("YOUR_HUSBAND","your husband","","OBJECT","PERSON_CLOSE","","FAMILY","0","","","","10"));
			Rows.Add(new AtomsListRow("YOUR_LIVER","your liver","","OBJECT","THING_CLOSE","","","0","","Hospital","","10"));
			Rows.Add(new AtomsListRow("YOUR_MATH_TEACHER","your math teacher","","OBJECT","PERSON_CLOSE","math teacher","","0","","","","10"));
			Rows.Add(new AtomsListRow("YOUR_MOTHER","your mother","","OBJECT","PERSON_CLOSE","","FAMILY","0","","","","30"));
			Rows.Add(new AtomsListRow("YOUR_SEAT","your seat","","OBJECT","THING_CLOSE","","","0","","Train","","20"));
			Rows.Add(new AtomsListRow("YOUR_SENSE_OF_STYLE","your sense of style","","OBJECT","THING_CLOSE","sense of style","STYLE","0","","","","10"));
			Rows.Add(new AtomsListRow("YOUR_SINS","","your sins","OBJECT","THING_CLOSE","","","0","","Heaven","","15"));
			Rows.Add(new AtomsListRow("YOUR_SISTER","your sister","","OBJECT","PERSON_CLOSE","","FAMILY","0","","","","15"));
			Rows.Add(new AtomsListRow("YOUR_SON","your son","","OBJECT","PERSON_CLOSE","","FAMILY","0","","","","15"));
			Rows.Add(new AtomsListRow("YOUR_WIFE","your wife","","OBJECT","PERSON_CLOSE","","FAMILY","0","","","","15"));
			Rows.Add(new AtomsListRow("A_HORNY_LITTLE_BUNNY","a horny little bunny","","OBJECT","THING","","","0","","","LoWang","15"));
			Rows.Add(new AtomsListRow("A_DEMONS_ASSHOLE","a demon's asshole","","OBJECT","THING_GROSS","","","0","","","LoWang","18"));
			// PREDICATE rows run from index 120 to 146 and pair two verb forms in the second and
			// third arguments, such as "acts like" / "act like" and "is" / "are". Some repeat one
			// form in both ("drunk with", "stalked"), and DIED_BECAUSE_OF and PROBABLY_MURDERED
			// leave the third empty.
			Rows.Add(new AtomsListRow("ACTS_LIKE","acts like","act like","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("ADMIRES_PICTURES_OF","admires pictures of","admire pictures of","PREDICATE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("CANT_EXERCISE_BECAUSE_OF","can't exercise because of","can't exercise because of","PREDICATE","","","FAT","0","","","","5"));
			Rows.Add(new AtomsListRow("CHANGES_INTO","changes into","change into","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("DANCES_LIKE","dances like","dance like","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("DIED_BECAUSE_OF","died because of","","PREDICATE","","","","0","","Heaven","","15"));
			Rows.Add(new AtomsListRow("DOESNT_LIKE","doesn't like","don't like","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("DONATED_ORGANS_FOR","donated organs for","donated organs for","PREDICATE","","","","0","","Hospital","","20"));
			Rows.Add(new AtomsListRow("DRUNK_WITH","drunk with","drunk with","PREDICATE","","","","0","","","Juri","10"));
			Rows.Add(new AtomsListRow("FARTED_ON","farted on","farted on","PREDICATE","","","","0","","","","3"));
			Rows.Add(new AtomsListRow("HAS_A_STEAMING_ROMP_WITH","has a steaming romp with","have a steaming romp with","PREDICATE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("HAS_WORSE_HAIR_THAN","has worse hair than","have worse hair than","PREDICATE","","","STYLE","0","","","","5"));
			Rows.Add(new AtomsListRow("IS","is","are","PREDICATE","","","","0","","","","20"));
			Rows.Add(new AtomsListRow("LOOKS_LIKE","looks like","look like","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("SECRETLY_ADORES","secretly adores","secretly adore","PREDICATE","","","","0","","","","7"));
			Rows.Add(new AtomsListRow("POSES_NUDE_FOR","poses nude for","pose nude for","PREDICATE","","","","0","","","","2"));
			Rows.Add(new AtomsListRow("PROBABLY_MURDERED","probably murdered","","PREDICATE","","","","0","","Lake","","10"));
			Rows.Add(new AtomsListRow("SITS_NEXT_TO","sits next to","sit next to","PREDICATE","","","","0","","Train","","10"));
			Rows.Add(new AtomsListRow("SMELLS_OF","smells of","smell of","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("STALKED","stalked","stalked","PREDICATE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("SUPPORTS","supports","support","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("TASTES_LIKE","tastes like","taste like","PREDICATE","","","","0","","","Fatman","10"));
			Rows.Add(new AtomsListRow("WANTED_TO_BE","wanted to be","wanted to be","PREDICATE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("WAS","was","were","PREDICATE","","","","0","","","","20"));
			Rows.Add(new AtomsListRow("WAS_BORN_IN","was born in","were born in","PREDICATE","","","RUSSIA","0","","","","10"));
			Rows.Add(new AtomsListRow("WAS_DEFEATED_BY","was defeated by","were defeated by","PREDICATE","","","WEAKNESS","0","","","","7"));
			Rows.Add(new AtomsListRow("WORKED_WITH","worked with","worked with","PREDICATE","","","","0","","","","10"));
			// VERBPHRASE rows run from index 147 to the last row, 223. Like PREDICATE rows they
			// pair forms such as "bothers me" / "bother me" in the second and third arguments.
			// Several leave the third empty, for example CANT_DANCE and every WILL_ row.
			Rows.Add(new AtomsListRow("BELONGS_IN_ONE_OF_THOSE_CAGES","belongs in one of those cages","belong in one of those cages","VERBPHRASE","","","","0","","Parrot","","10"));
			Rows.Add(new AtomsListRow("BOTHERS_ME","bothers me","bother me","VERBPHRASE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("CAN_BE_FOUND_IN_POKEMON_GO","can be found in Pokémon GO","","VERBPHRASE","","","MODERN","0","","","","1"));
			Rows.Add(new AtomsListRow("CAN_NOT_BUY_A_STAIRWAY_TO_HEAVEN","can not buy a Stairway to Heaven","","VERBPHRASE","","","","0","","","God","5"));
			Rows.Add(new AtomsListRow("CANT_DANCE","can't dance","","VERBPHRASE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("CANT_HOLD_LIQUOR","can't hold liquor","","VERBPHRASE","","","","0","","","Juri","10"));
			Rows.Add(new AtomsListRow("CANT_TIE_A_TIE","can't tie a tie","","VERBPHRASE","","","STYLE","0","","","","5"));
			Rows.Add(new AtomsListRow("DOESNT_OWN_A_COLOUR_TELLY","doesn't own a colour telly","don't own a colour telly","VERBPHRASE","","","MODERN","0","","","","10"));
			Rows.Add(new AtomsListRow("EATS_ONLY_NON_GLUTEN_LEMBAS","eats only non-gluten lembas","eat only non-gluten lembas","VERBPHRASE","","","","0","","","Fatman","4"));
			Rows.Add(new AtomsListRow("ENJOYED_BATMAN_V_SUPERMAN","enjoyed Batman v Superman","","VERBPHRASE","","","MODERN","0","","","","1"));
			Rows.Add(new AtomsListRow("FARTS_IN_YOUR_GENERAL_DIRECTION","farts in your general direction","fart in your general direction","VERBPHRASE","","","","0","","","","4"));
			Rows.Add(new AtomsListRow("GOES_AROUND_MURDERING_PEOPLE","goes around murdering people","go around murdering people","VERBPHRASE","","","","0","","Lake","","20"));
			Rows.Add(new AtomsListRow("HAS_AN_UNSIGHTLY_FACE","has an unsightly face","have an unsightly face","VERBPHRASE","","","FAT","0","","","","5"));
			Rows.Add(new AtomsListRow("HAS_BAD_BREATH","has bad breath","have bad breath","VERBPHRASE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("HAS_BUM_CANCER","has bum cancer","have bum cancer","VERBPHRASE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("HAS_NO_LIFE_EXPERIENCE","has no life experience","have no life experience","VERBPHRASE","","","WEAKNESS","0","","","Margaret","10"));
			Rows.Add(new AtomsListRow("HAS_NOT_FINISHED_PUBERTY","has not finished puberty","have not finished puberty","VERBPHRASE","","","","0","","","Margaret","10"));
			Rows.Add(new AtomsListRow("HAS_NOT_SO_MUCH_BRAIN_AS_EAR_WAX","has not so much brain as ear wax","have not so much brain as ear wax","VERBPHRASE","","","","0","","","Oldtimer","10"));
			Rows.Add(new AtomsListRow("HAS_ONLY_LOCAL_MULTIPLAYER","has only local multiplayer","have only local multiplayer","VERBPHRASE","","","MODERN","0","","","","3"));
			Rows.Add(new AtomsListRow("HAS_TINY_FEET","has tiny feet","have tiny feet","VERBPHRASE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("HIDES_IN_THIS_SHRUBBERY","hides in this shrubbery","hide in this shrubbery","VERBPHRASE","","","","0","","Lake","","15"));
			// The seventh argument can hold more than one tag in a single string joined by '|',
			// here FAT and WEAKNESS. SUCKS_AT_OVERWATCH does the same with MODERN and WEAKNESS,
			// and the constructor receives the joined string as is.
			Rows.Add(new AtomsListRow("IS_AN_ILL_NURTURED_WHEY_FACE","is an ill-nurtured whey-face","are an ill-nurtured whey-face","VERBPHRASE","","","FAT|WEAKNESS","0","","","Oldtimer","10"));
			Rows.Add(new AtomsListRow("IS_AN_OLD_BUGGER","is an old bugger","are an old bugger","VERBPHRASE","","","AGE","0","","","","5"));
			Rows.Add(new AtomsListRow("IS_AN_ORGAN_IN_YOUR_ABDOMEN","is an organ in your abdomen","are an organ in your abdomen","VERBPHRASE","","","","0","","Hospital","","10"));
			Rows.Add(new AtomsListRow("IS_AN_UNEDUCATED_NINCOMPOOP","is an uneducated nincompoop","are an uneducated nincompoop","VERBPHRASE","","","ORIGIN","0","","","","6"));
			Rows.Add(new AtomsListRow("IS_DECEASED","is deceased","are deceased","VERBPHRASE","","","AGE","0","","","","11"));
			Rows.Add(new AtomsListRow("IS_DULL_AND_UGLY","is dull and ugly","are dull and ugly","VERBPHRASE","","","FAT","0","","","","11"));
			Rows.Add(new AtomsListRow("IS_FULL_OF_EELS","is full of eels","are full of eels","VERBPHRASE","","","","0","","","","3"));
			Rows.Add(new AtomsListRow("IS_GETTING_FAT","is getting fat","are getting fat","VERBPHRASE","","","FAT","0","","","","15"));
			Rows.Add(new AtomsListRow("IS_INTERESTED_IN_PHOTOGRAPHY","is interested in photography","are interested in photography","VERBPHRASE","","","","0","","","","2"));
			Rows.Add(new AtomsListRow("IS_MINGING","is minging","are minging","VERBPHRASE","","","","0","","","John","6"));
			Rows.Add(new AtomsListRow("IS_NO_MORE","is no more","are no more","VERBPHRASE","","","AGE","0","","","","8"));
			Rows.Add(new AtomsListRow("IS_NOT_A_PART_OF_EUROPE","is not a part of Europe","are not a part of Europe","VERBPHRASE","","","","0","","","","7"));
			Rows.Add(new AtomsListRow("IS_NOT_INTERESTING","is not interesting","are not interesting","VERBPHRASE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("IS_NOT_MIGRATORY","is not migratory","are not migratory","VERBPHRASE","","","","0","","","","2"));
			Rows.Add(new AtomsListRow("IS_NOT_MY_CREATION","is not my creation","are not my creation","VERBPHRASE","","","","0","","","God","10"));
			Rows.Add(new AtomsListRow("IS_OLD","is old","are old","VERBPHRASE","","","AGE","0","","","","11"));
			Rows.Add(new AtomsListRow("IS_RATHER_PLAIN","is rather plain","are rather plain","VERBPHRASE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("IS_RUDE","is rude","are rude","VERBPHRASE","","","","0","","","","20"));
			Rows.Add(new AtomsListRow("IS_SCRATCHED","is scratched","are scratched","VERBPHRASE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("IS_SILLY","is silly","are silly","VERBPHRASE","","","","0","","","","21"));
			Rows.Add(new AtomsListRow("IS_SINFUL","is sinful","are sinful","VERBPHRASE","","","","0","","","God","10"));
			Rows.Add(new AtomsListRow("IS_STONE_DEAD","is stone dead","are stone dead","VERBPHRASE","","","AGE","0","","","","10"));
			Rows.Add(new AtomsListRow("IS_VERY_NAUGHTY","is very naughty","are very naughty","VERBPHRASE","","","","0","","","","20"));
			Rows.Add(new AtomsListRow("IS_VILE","is vile","are vile","VERBPHRASE","","","","0","","","","6"));
			Rows.Add(new AtomsListRow("IS_WHERE_YOU_CAN_SIT","is where you can sit","are where you can sit","VERBPHRASE","","","","0","","Train","","10"));
			Rows.Add(new AtomsListRow("IS_WORTHLESS","is worthless","are worthless","VERBPHRASE","","","WEAKNESS","0","","","","10"));
			Rows.Add(new AtomsListRow("LIKES_TO_FLASH_IN_THE_PARK","likes to flash in the park","like to flash in the park","VERBPHRASE","","","","0","","","","4"));
			Rows.Add(new AtomsListRow("LOOKS_LIKE_A_DROPPED_SCONE","looks like a dropped scone","look like a dropped scone","VERBPHRASE","","","","0","","","Fatman","5"));
			Rows.Add(new AtomsListRow("LOOKS_LIKE_A_SAD_LEMUR","looks like a sad lemur","look like a sad lemur","VERBPHRASE","","","FAT","0","","","","3"));
			Rows.Add(new AtomsListRow("MAKES_FUN_OF_THE_POPE","makes fun of the Pope","make fun of the Pope","VERBPHRASE","","","","0","","","","2"));
			Rows.Add(new AtomsListRow("MAKES_ME_SICK","makes me sick","make me sick","VERBPHRASE","","","","0","","","","10"));
			Rows.Add(new AtomsListRow("MUST_BE_FUN_AT_PARTIES","must be fun at parties","","VERBPHRASE","","","","0","","","","6"));
			Rows.Add(new AtomsListRow("NEEDS_A_LIVER_TRANSPLANT","needs a liver transplant","need a liver transplant","VERBPHRASE","","","","0","","Hospital","","20"));
			Rows.Add(new AtomsListRow("NEVER_PARTIED_IN_MOSCOW","never partied in Moscow","","VERBPHRASE","","","RUSSIA","0","","","Juri","11"));
			Rows.Add(new AtomsListRow("NEVER_WATCHED_STAR_WARS","never watched star wars","","VERBPHRASE","","","MODERN","0","","","","12"));
			Rows.Add(new AtomsListRow("PLAYS_HIDDEN_OBJECT_GAMES","plays hidden object games","play hidden object games","VERBPHRASE","","","MODERN","0","","","","4"));
			Rows.Add(new AtomsListRow("PUTS_ON_GRANNYS_CLOTHING","puts on granny's clothing","put on granny's clothing","VERBPHRASE","","","STYLE","0","","","","6"));
			Rows.Add(new AtomsListRow("STILL_USES_WINDOWS_VISTA","still uses windows vista","still use windows vista","VERBPHRASE","","","MODERN","0","","","","7"));
			Rows.Add(new AtomsListRow("SUCKS_AT_OVERWATCH","sucks at Overwatch","suck at Overwatch","VERBPHRASE","","","MODERN|WEAKNESS","0","","","","1"));
			Rows.Add(new AtomsListRow("SWALLOWED_A_CHEWING_GUM","swallowed a chewing gum","","VERBPHRASE","","","","0","","","","2"));
			Rows.Add(new AtomsListRow("TALKS_TO_STRANGERS","talks to strangers","talk to strangers","VERBPHRASE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("TELLS_DIRTY_JOKES_AT_FUNERALS","tells dirty jokes at funerals","tell dirty jokes at funerals","VERBPHRASE","","","AGE","0","","","","7"));
			Rows.Add(new AtomsListRow("VOMITS_AFTER_DRINKING_VODKA","vomits after drinking vodka","vomit after drinking vodka","VERBPHRASE","","","","0","","","Juri","5"));
			Rows.Add(new AtomsListRow("WALKS_SILLY","walks silly","walk silly","VERBPHRASE","","","","0","","","","6"));
			Rows.Add(new AtomsListRow("WAS_BURNT_LIKE_A_WITCH","was burnt like a witch","were burnt like a witch","VERBPHRASE","","","","0","","","","1"));
			Rows.Add(new AtomsListRow("WAS_IN_JAIL","was in jail","were in jail","VERBPHRASE","","","","0","","","","5"));
			Rows.Add(new AtomsListRow("WEARS_SECOND_HAND_CLOTHES","wears second-hand clothes","wear second-hand clothes","VERBPHRASE","","","STYLE","0","","","","10"));
			Rows.Add(new AtomsListRow("WILL_ALWAYS_BE_ALONE","will always be alone","","VERBPHRASE","","","FAT","0","","","","10"));
			Rows.Add(new AtomsListRow("WILL_BE_DAMNED_FOR_ETERNITY","will be damned for eternity","","VERBPHRASE","","","","0","","","God","10"));
			Rows.Add(new AtomsListRow("WILL_MURDER_FOR_A_SEAT_RESERVATION","will murder for a seat reservation","","VERBPHRASE","","","","0","","Train","","10"));
			Rows.Add(new AtomsListRow("WILL_REINCARNATE_AS_A_PIGEON","will reincarnate as a pigeon","","VERBPHRASE","","","","0","","Heaven","","11"));
			Rows.Add(new AtomsListRow("WILL_SOON_KICK_THE_BUCKET","will soon kick the bucket","","VERBPHRASE","","","AGE","0","","","","10"));
			Rows.Add(new AtomsListRow("WANTS_SOME_WANG","wants some Wang","want some Wang","VERBPHRASE","","","","0","","","LoWang","25"));
			Rows.Add(new AtomsListRow("BRINGS_INSULTS_TO_A_SWORDFIGHT","brings insults to a sword fight","bring insults to a sword fight","VERBPHRASE","","","","0","","","LoWang","10"));
			Rows.Add(new AtomsListRow("MOVES_LIKE_A_PREGNANT_YAK","moves like a pregnant yak","","VERBPHRASE","","","","0","","","LoWang","5"));
			// Last row, index 223. Its position matches WILL_BE_CHOPPED_TO_BITS, the final rowIds
			// member, and the final entry of rowNames, giving Rows a Count of 224.
			Rows.Add(new AtomsListRow("WILL_BE_CHOPPED_TO_BITS","will be chopped to bits","","VERBPHRASE","","","WEAKNESS","0","","","LoWang","10"));
		}
		
		/// <summary>
		/// Returns the one shared AtomsList. The first read triggers NestedAtomsList's static
		/// initialization, which runs the constructor and fills Rows; later reads return the same
		/// object without rebuilding it.
		/// </summary>
		public static AtomsList Instance
		{
			get
			{
				// Reading the nested field is what starts that initialization. No lock or null
				// check is needed here, because the runtime runs a type's static initialization
				// once, even when several threads read Instance at the same time.
				return NestedAtomsList.instance;
			}
		}

		/// <summary>
		/// Keeps the instance in its own nested class so that building the table is tied to the
		/// first access of this class's field, which only Instance performs.
		/// </summary>
		class NestedAtomsList
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, makes the runtime delay the field
			/// initializer below until the first access to NestedAtomsList, instead of allowing it
			/// to run earlier.
			/// </summary>
			static NestedAtomsList() { }
			/// <summary>
			/// Readonly, so the reference set here is never replaced. Internal access lets the
			/// enclosing class read it while keeping it out of other assemblies.
			/// </summary>
			internal static readonly AtomsList instance = new AtomsList();
		}

		/// <summary>
		/// Gives each row a compile-time id equal to its index in Rows. Members take sequential
		/// values from 0, as the trailing comments record, so inserting a member anywhere shifts
		/// the value of every member after it. Any such change must be mirrored in Rows and
		/// rowNames.
		/// </summary>
		public	enum					rowIds :int		{			AND,	//0
			CONTINUATION,	//1
			BLA_BLA,	//2
			AND_EVERYBODY_KNOWS_THAT,	//3
			AND_I_DAMN_YOU,	//4
			AND_I_DONT_LOVE_YOU,	//5
			AND_I_HAVE_PROOF,	//6
			AND_ITS_SCIENTIFICALLY_PROVEN,	//7
			AND_PISS_OFF,	//8
			AND_YOU_CANT_DENY_IT,	//9
			AND_YOU_KNOW_ITS_TRUE,	//10
			BECAUSE_I_DONT_EXIST,	//11
			BECAUSE_YOU_ARE_A_SPOILED_BRAT,	//12
			COCKWOMBLE,	//13
			I_BET,	//14
			I_YA_ZNAYU_CHTO_TY_SHPION,	//15
			LIKE_A_MINGING_PEASANT,	//16
			MATE,	//17
			MISTER,	//18
			NUDGE_NUDGE,	//19
			PARDON_MY_FRENCH,	//20
			SIR,	//21
			SO_GO_BACK_TO_YOUR_SEAT,	//22
			SO_YOU_KNOW_WELL_INNIT_EH,	//23
			TOVARISHCH,	//24
			WHICH_MIGHT_CAUSE_DEATH,	//25
			YOU_CHEEKY_BASTARD,	//26
			YOU_COMMONER,	//27
			YOU_CROSSEYED_INBRED_MUCKSPOUT,	//28
			YOU_INBRED_TWIT,	//29
			YOU_LYING_GIT,	//30
			YOU_NUMPTY,	//31
			YOU_PILLOCK,	//32
			YOU_PITIFUL_MORTAL,	//33
			YOU_POSH_FOPDOODLE,	//34
			YOU_SON_OF_A_WASHERWOMAN,	//35
			YOU_TOTTERING_FOOL_BORN_HEDGE_PIG,	//36
			YOUNG_MAN,	//37
			WHICH_IS_AN_ANCIENT_CHINESE_SECRET,	//38
			SAYS_THE_FORTUNE_COOKIE,	//39
			WHICH_MAKES_ME_STIFF,	//40
			YOU_DICKBAG,	//41
			/// <summary>
			/// OBJECT members start here at 42 and end at A_DEMONS_ASSHOLE, 119, matching the block
			/// of OBJECT rows in the constructor.
			/// </summary>
			A_BUCKET_OF_VOMIT,	//42
			A_CHEAP_SUIT,	//43
			A_CHEESE_SHOP,	//44
			A_CIDER_DRINKING_CHAV,	//45
			A_COLD_PASTY,	//46
			A_COLD_SAUSAGE_WITHOUT_MUSTARD,	//47
			A_CREAM_FACED_LOON,	//48
			A_DEAD_PARROT,	//49
			A_DUCK_HUNTER,	//50
			A_FRIGHTENED_SCHOOLBOY,	//51
			A_GRUNTING_SOW,	//52
			A_HALF_EATEN_CRUMPET,	//53
			A_HAMSTER,	//54
			A_LAZY_OLD_CODGER,	//55
			A_LUMBERJACK,	//56
			A_MUPPET,	//57
			A_PIECE_OF_BATTERED_COD,	//58
			A_PLATYPUS,	//59
			A_PUBLIC_LOO,	//60
			A_RED_ARSED_BABOON,	//61
			A_RUTTISH_FISHMONGER,	//62
			A_STEWED_PRUNE,	//63
			A_STRANGE_WOMAN_LYING_IN_A_POND,	//64
			ALL_OF_THOSE_ANIMALS,	//65
			AN_ENGLISH_PIG_DOG,	//66
			AN_ORDINARY_PIGSTY,	//67
			ANGRY_MOB,	//68
			DEFENSELESS_YOUNG_MEN,	//69
			ELDERBERRIES,	//70
			FISH_N_CHIPS,	//71
			HOMELESS_MANS_SOCKS,	//72
			SATAN,	//73
			SOME_BLOODY_MINGER,	//74
			SOME_DIRTY_RAG,	//75
			SOME_DOG,	//76
			SOMEONE_INSANE,	//77
			SPAM,	//78
			STALINS_JOCKSTRAP,	//79
			THE_AFRICAN_SWALLOW,	//80
			THE_AFTERLIFE,	//81
			THE_COMMUNISTS,	//82
			THE_HELLS_GRANNIES_GANG,	//83
			THE_MEANING_OF_LIFE,	//84
			THE_NAZIS,	//85
			THE_QUEEN,	//86
			THE_ROYAL_FAMILY,	//87
			THE_THING_YOU_HAD_FOR_LUNCH,	//88
			THIS_BLOODY_PET_SHOP,	//89
			THIS_CONVERSATION,	//90
			THIS_LAKE,	//91
			THIS_PARROT,	//92
			THIS_PLACE,	//93
			THIS_POOR_MAN,	//94
			THIS_TRAIN,	//95
			VODKA,	//96
			YOU,	//97
			YOUR_BELOVED_AUNTIE,	//98
			YOUR_COUNTRY,	//99
			YOUR_COUSINS_CAR,	//100
			YOUR_FACE,	//101
			YOUR_FATHER,	//102
			YOUR_FAVOURITE_BOND_ACTOR,	//103
			YOUR_FAVOURITE_COLOUR,	//104
			YOUR_HAT,	//105
			YOUR_HOUSE,	//106
			YOUR_HOVERCRAFT,	//107
			YOUR_HUSBAND,	//108
			YOUR_LIVER,	//109
			YOUR_MATH_TEACHER,	//110
			YOUR_MOTHER,	//111
			YOUR_SEAT,	//112
			YOUR_SENSE_OF_STYLE,	//113
			YOUR_SINS,	//114
			YOUR_SISTER,	//115
			YOUR_SON,	//116
			YOUR_WIFE,	//117
			A_HORNY_LITTLE_BUNNY,	//118
			A_DEMONS_ASSHOLE,	//119
			/// <summary>
			/// PREDICATE members run from here, 120, through WORKED_WITH, 146.
			/// </summary>
			ACTS_LIKE,	//120
			ADMIRES_PICTURES_OF,	//121
			CANT_EXERCISE_BECAUSE_OF,	//122
			CHANGES_INTO,	//123
			DANCES_LIKE,	//124
			DIED_BECAUSE_OF,	//125
			DOESNT_LIKE,	//126
			DONATED_ORGANS_FOR,	//127
			DRUNK_WITH,	//128
			FARTED_ON,	//129
			HAS_A_STEAMING_ROMP_WITH,	//130
			HAS_WORSE_HAIR_THAN,	//131
			IS,	//132
			LOOKS_LIKE,	//133
			SECRETLY_ADORES,	//134
			POSES_NUDE_FOR,	//135
			PROBABLY_MURDERED,	//136
			SITS_NEXT_TO,	//137
			SMELLS_OF,	//138
			STALKED,	//139
			SUPPORTS,	//140
			TASTES_LIKE,	//141
			WANTED_TO_BE,	//142
			WAS,	//143
			WAS_BORN_IN,	//144
			WAS_DEFEATED_BY,	//145
			WORKED_WITH,	//146
			/// <summary>
			/// VERBPHRASE members run from here, 147, through the last member, 223.
			/// </summary>
			BELONGS_IN_ONE_OF_THOSE_CAGES,	//147
			BOTHERS_ME,	//148
			CAN_BE_FOUND_IN_POKEMON_GO,	//149
			CAN_NOT_BUY_A_STAIRWAY_TO_HEAVEN,	//150
			CANT_DANCE,	//151
			CANT_HOLD_LIQUOR,	//152
			CANT_TIE_A_TIE,	//153
			DOESNT_OWN_A_COLOUR_TELLY,	//154
			EATS_ONLY_NON_GLUTEN_LEMBAS,	//155
			ENJOYED_BATMAN_V_SUPERMAN,	//156
			FARTS_IN_YOUR_GENERAL_DIRECTION,	//157
			GOES_AROUND_MURDERING_PEOPLE,	//158
			HAS_AN_UNSIGHTLY_FACE,	//159
			HAS_BAD_BREATH,	//160
			HAS_BUM_CANCER,	//161
			HAS_NO_LIFE_EXPERIENCE,	//162
			HAS_NOT_FINISHED_PUBERTY,	//163
			HAS_NOT_SO_MUCH_BRAIN_AS_EAR_WAX,	//164
			HAS_ONLY_LOCAL_MULTIPLAYER,	//165
			HAS_TINY_FEET,	//166
			HIDES_IN_THIS_SHRUBBERY,	//167
			IS_AN_ILL_NURTURED_WHEY_FACE,	//168
			IS_AN_OLD_BUGGER,	//169
			IS_AN_ORGAN_IN_YOUR_ABDOMEN,	//170
			IS_AN_UNEDUCATED_NINCOMPOOP,	//171
			IS_DECEASED,	//172
			IS_DULL_AND_UGLY,	//173
			IS_FULL_OF_EELS,	//174
			IS_GETTING_FAT,	//175
			IS_INTERESTED_IN_PHOTOGRAPHY,	//176
			IS_MINGING,	//177
			IS_NO_MORE,	//178
			IS_NOT_A_PART_OF_EUROPE,	//179
			IS_NOT_INTERESTING,	//180
			IS_NOT_MIGRATORY,	//181
			IS_NOT_MY_CREATION,	//182
			IS_OLD,	//183
			IS_RATHER_PLAIN,	//184
			IS_RUDE,	//185
			IS_SCRATCHED,	//186
			IS_SILLY,	//187
			IS_SINFUL,	//188
			IS_STONE_DEAD,	//189
			IS_VERY_NAUGHTY,	//190
			IS_VILE,	//191
			IS_WHERE_YOU_CAN_SIT,	//192
			IS_WORTHLESS,	//193
			LIKES_TO_FLASH_IN_THE_PARK,	//194
			LOOKS_LIKE_A_DROPPED_SCONE,	//195
			LOOKS_LIKE_A_SAD_LEMUR,	//196
			MAKES_FUN_OF_THE_POPE,	//197
			MAKES_ME_SICK,	//198
			MUST_BE_FUN_AT_PARTIES,	//199
			NEEDS_A_LIVER_TRANSPLANT,	//200
			NEVER_PARTIED_IN_MOSCOW,	//201
			NEVER_WATCHED_STAR_WARS,	//202
			PLAYS_HIDDEN_OBJECT_GAMES,	//203
			PUTS_ON_GRANNYS_CLOTHING,	//204
			STILL_USES_WINDOWS_VISTA,	//205
			SUCKS_AT_OVERWATCH,	//206
			SWALLOWED_A_CHEWING_GUM,	//207
			TALKS_TO_STRANGERS,	//208
			TELLS_DIRTY_JOKES_AT_FUNERALS,	//209
			VOMITS_AFTER_DRINKING_VODKA,	//210
			WALKS_SILLY,	//211
			WAS_BURNT_LIKE_A_WITCH,	//212
			WAS_IN_JAIL,	//213
			WEARS_SECOND_HAND_CLOTHES,	//214
			WILL_ALWAYS_BE_ALONE,	//215
			WILL_BE_DAMNED_FOR_ETERNITY,	//216
			WILL_MURDER_FOR_A_SEAT_RESERVATION,	//217
			WILL_REINCARNATE_AS_A_PIGEON,	//218
			WILL_SOON_KICK_THE_BUCKET,	//219
			WANTS_SOME_WANG,	//220
			BRINGS_INSULTS_TO_A_SWORDFIGHT,	//221
			MOVES_LIKE_A_PREGNANT_YAK,	//222
			/// <summary>
			/// Last member, 223. Because members start at 0, the enum has 224 values, equal to
			/// Rows.Count, so every named member indexes inside the list.
			/// </summary>
			WILL_BE_CHOPPED_TO_BITS	//223
		}

		/// <summary>
		/// Get class of Google2uRow from a string
		/// </summary>
		public IGoogle2uRow GetGenRow( string in_RowString )
		{
			// Starts as null so that a failed lookup falls through to the return with null;
			// callers must check the result.
			IGoogle2uRow _tmp=null;
			try {
				// Enum.Parse maps the name to its enum value, which is then used as the list
				// index: "TOVARISHCH" gives 24 and returns the row built with "tovarishch!". The
				// match is case-sensitive, so "tovarishch" throws. Parse also accepts a numeric
				// string ("5" gives index 5) and a comma-separated list, whose values it ORs:
				// "CONTINUATION,BLA_BLA" yields 1|2 = 3, the AND_EVERYBODY_KNOWS_THAT row.
				_tmp = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)]; 	
			}
			catch (System.ArgumentException) {
				// This handler covers more than unknown names. A null argument throws
				// ArgumentNullException, and a numeric string past 223 parses but then makes the
				// indexer throw ArgumentOutOfRangeException. Both derive from ArgumentException,
				// so each case logs this same message and the method returns null.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			// Returns either the row or null; no exception leaves the method for these inputs.
			return _tmp;
		}

		/// <summary>
		/// Get class of Google2uRow from an enum
		/// </summary>
		public IGoogle2uRow GetGenRow( rowIds in_RowID )
		{
			// Same null default as the string overload. The result is typed as the interface,
			// which works because AtomsListRow implements IGoogle2uRow, as the assignment from
			// Rows requires.
			IGoogle2uRow _tmp=null;
			try {
				// The enum value is used as a list index, with no lookup by key. A value cast from
				// an int outside 0–223 makes the List indexer throw ArgumentOutOfRangeException,
				// which the catch below logs before null is returned.
				_tmp = Rows[(int)in_RowID]; 	
			}
			catch (System.ArgumentOutOfRangeException e) {
				// Reached only for an id outside 0–223. The enum then prints as its number, since
				// no member name matches, so the message reads, for example, "300 not found: "
				// followed by the exception text.
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return _tmp;
		}

		/// <summary>
		/// Get class of Google2uRow from an enum
		/// </summary>
		public AtomsListRow GetRow( rowIds in_RowID)
		{
			// Indexes Rows exactly as the enum overload of GetGenRow does but returns the concrete
			// AtomsListRow, so callers get the row's own members without a cast.
			AtomsListRow _tmp=null;
			try {
				// No name parsing happens here: rowIds.YOU indexes Rows[97] directly, the row
				// added with "you" in its third argument.
				_tmp = Rows[(int)in_RowID]; 	
			}
			catch (System.ArgumentOutOfRangeException e) {
				// Negative or too-large ids land here. The log names the id, and the method falls
				// through to return null.
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return _tmp;
		}

		/// <summary>
		/// Get class of Google2uRow from a string
		/// </summary>
		public AtomsListRow GetRow( string in_RowString ) 
		{
			// Typed as the concrete row, and mirrors GetGenRow(string) in both parsing and error
			// handling.
			AtomsListRow _tmp=null;
			try {
				// Uses the same Enum.Parse path as GetGenRow(string), so the same inputs succeed:
				// exact, case-sensitive member names, numeric strings within 0–223, and comma
				// lists whose OR lands inside the table, such as "I_BET,MATE" giving 14|17 = 31.
				_tmp = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)]; 	
			}
			catch (System.ArgumentException) {
				// Receives null input, unknown names and out-of-range numbers alike. A null
				// argument prints as an empty string, so the message then starts with " is not a
				// member".
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return _tmp;
		}
	}
}
