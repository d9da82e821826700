/*
 * Picks a random joke for the current animal once per request. When gJokeStatus is 1, as set by
 * CS_AnimalUIController.Jokes, Update draws a number with Random.Range, writes the matching joke
 * into the Text on this object, and sets gJokeStatus to 2 so later frames keep that joke.
 * HideJokes resets the status to 0, and only a fresh Jokes call draws again. While the status is
 * 2, changing gAnimalIndex does not refresh the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_BodyTextJokes : MonoBehaviour {
	private Text bodyText;
	/// <summary>
	/// Holds only the latest draw. Each case overwrites it before reading it, so its value between
	/// frames does not matter.
	/// </summary>
	int myValue;

	// Use this for initialization
	void Start () {
		// Start runs before the first Update, so bodyText is set before any joke is written.
		bodyText = GetComponent<Text>();
	}

	// Update is called once per frame
	void Update ()
	{
	
		// Statuses 0 and 2 skip the whole block, so a draw happens on only one frame per Jokes
		// call.
		if (CS_LCglobals.gJokeStatus == 1) {
			switch (CS_LCglobals.gAnimalIndex) {
			case 1:
				// The int overload of Random.Range excludes its upper bound, so (1, 6) gives 1 to
				// 5, one value per joke below. Adding a sixth joke means raising the bound to 7,
				// or its branch can never run.
				myValue = Random.Range (1, 6);
				if (myValue == 1) {
					// The blank line made by \n\n separates the question from the answer in the
					// Text.
					bodyText.text = "What do you call an alligator in a vest?\n\nAn Investigator ";
				}

				// Separate ifs are enough because myValue holds a single value, so only one branch
				// writes the text.
				if (myValue == 2) {
					bodyText.text = "How many arms has a alligator got?\n\nDepends how far he has got with eating his dinner! ";
				}

				if (myValue == 3) {
					bodyText.text = "Why don't alligators like fast food?\n\nBecause they can't catch it! ";
				}

				if (myValue == 4) {
					bodyText.text = "What do you call an alligator that sneaks up and bites you from behind?\n\nA tail-gater. ";
				}

				if (myValue == 5) {
					bodyText.text = "What do you call an alligator with GPS?\n\nA Navi-gator.";
				}
				break;

			case 2:
				// (1, 3) yields only 1 or 2.
				myValue = Random.Range (1, 3);
				if (myValue == 1) {
					bodyText.text = "Why don't anteaters ever get sick?\n\nBecause they're full of anty bodies!";
				}
				if (myValue == 2) {
					bodyText.text = "Why don't anteaters ever get sick?\n\nBecause they're full of anty bodies!";
				}
				break;

			case 3:
				// (1, 4) yields 1, 2 or 3 with equal chance, so each joke shows about a third of
				// the time.
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "How do you catch a fish without a fishing pole? \n\nWith your BEAR hands. ";
				}

				if (myValue == 2) {
					bodyText.text = "What do you call a bear with no teeth? \n\nA gummy bear! ";
				}

				if (myValue == 3) {
					bodyText.text = "What is as big as a bear but weighs nothing?\n\nIts shadow! ";
				}
				break;

			case 4:
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What do you call an buffalo at the North Pole? \n\nLost!";
				}

				if (myValue == 2) {
					bodyText.text = "What do you call a buffalo in a phone booth?\n\nStuck!";
				}

				if (myValue == 3) {
					bodyText.text = "What time is it when a buffalo sits on your bed?\n\nTime to get a new bed!";
				}
				break;

			case 5:
				// (1, 5) covers the four jokes numbered 1 to 4.
				myValue = Random.Range (1, 5);
				if (myValue == 1) {
					bodyText.text = "Why can't you play cards in the African Savana?  \n\nBecause of all the CHEETAHS! ";
				}

				if (myValue == 2) {
					bodyText.text = "Which side of a cheetah has the most spots?\n\nTHE OUTSIDE! ";
				}

				if (myValue == 3) {
					bodyText.text = "What's spotted and goes round and round?\n\nA cheetah in a revolving door. ";
				}
				if (myValue == 4) {
					bodyText.text = "Why can't cheetah escape from the zoo? \n\nThey always get spotted. \n";
				}
				break;

			case 6:
				// Three jokes, so the upper bound is 4.
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What do you call an elephant wearing pink earmuffs and a dress? \n\nAnything you want, it can't hear you.";
				}

				if (myValue == 2) {
					bodyText.text = "Why are elephants wrinkled? \n\nHave you ever tried to iron one?";
				}

				if (myValue == 3) {
					bodyText.text = "What do elephants and trees have in common?\n\nHey both have big trunks! ";
				}
				break;

			case 7:
				// Three jokes, drawn from 1 to 3.
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "Why are giraffe children so fat? \n\nBecause they CAN reach the cookie jar.";
				}

				if (myValue == 2) {
					bodyText.text = "Why are giraffes slow to apologize? \n\nIt takes them a while to swallow their pride.";
				}

				if (myValue == 3) {
					bodyText.text = "Why do giraffes sing in the rain?\n\nBecause they don't fit in the shower.";
				}
				break;

			case 8:
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What's a hippos favourite kind of music?\n\nHip-hop";
				}

				if (myValue == 2) {
					bodyText.text = "What do you call a long haired hippo? \n\nA hippy ";
				}

				if (myValue == 3) {
					bodyText.text = "How do you get a hippo to do whatever you want? \n\nTry hipponotising him!";
				}
				break;

			case 9:
				// Three jokes, drawn from 1 to 3.
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What happened when the lion ate the clown? \n\nHe felt funny.";
				}

				if (myValue == 2) {
					bodyText.text = "Why did the lion lose at Go Fish? \n\nBecause he was playing against a cheetah";
				}

				if (myValue == 3) {
					bodyText.text = "What do you call a lion’s reflection? \n\nA copycat";
				}
				break;

			case 10:
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What key won't open any door?\n\nA monkey!";
				}

				if (myValue == 2) {
					bodyText.text = "What did the banana say to the monkey?\n\nNothing, bananas can't talk!";
				}

				if (myValue == 3) {
					bodyText.text = "Did you hear about the man who can jump from tree to tree? \n\nHe was a monkey's uncle. ";
				}
				break;

			case 11:
				// Two jokes here, so the bound is 3.
				myValue = Random.Range (1, 3);
				if (myValue == 1) {
					bodyText.text = "Why do ostrich stick their head in the sand? \n\nBecause concrete are too hard";
				}

				if (myValue == 2) {
					bodyText.text = "Why Ostriches don't fly?  \n\nBecause it’s cheaper to run!";
				}
				break;

			case 12:
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "Did you hear the story about the peacock? \n\nIt's a beautiful tail.";
				}

				if (myValue == 2) {
					bodyText.text = "What do you get when you cross a pea and a rooster\n\nA peacock";
				}

				if (myValue == 3) {
					bodyText.text = "What Do You Get When You Cross A Porcupine and a Peacock? \n\nA shape dresser.";
				}
				break;

			case 13:
				// Three jokes, drawn from 1 to 3.
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What has 2 tails, 3 horns and 6 feet? \n\nA rhino with spare parts! ";
				}

				if (myValue == 2) {
					bodyText.text = "When does a Rhino go mooooo?\n\nWhen it is learning a new language!";
				}

				if (myValue == 3) {
					bodyText.text = "How do you know there is a rhinoceros in the fridge? \n\nYou cannot shut the door.";
				}
				break;

			case 14:
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What is a snake's favorite subject? \n\nHissssstory!";
				}

				if (myValue == 2) {
					bodyText.text = "Why is a snake so careless?\n\nBecause it keeps losing its skin!";
				}

				if (myValue == 3) {
					bodyText.text = "Why can't snakes eat soup?\n\nNo spoon! They only have a forked tongue!";
				}
				break;

			case 15:
				// Four jokes, so the bound is 5 and the draw gives 1 to 4.
				myValue = Random.Range (1, 5);
				if (myValue == 1) {
					bodyText.text = "How does a tiger greet the other animals in the field?\n\nPleased to eat you!";
				}

				if (myValue == 2) {
					bodyText.text = "How are tigers are like sergeants in the army?\n\nThey both wear stripes!";
				}

				if (myValue == 3) {
					bodyText.text = "On which side does a tiger have most stripes?\n\nOn the outside.";
				}

				if (myValue == 4) {
					bodyText.text = "What's the silliest name you can give a tiger?\n\nSpot.";
				}
				break;

			case 16:
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What's got six legs and can fly? \n\nThree toucans! ";
				}

				if (myValue == 2) {
					bodyText.text = "What soap do toucans use? \n\nDove.";
				}

				if (myValue == 3) {
					bodyText.text = "You want to make bird puns?\n\nToucan play that game. ";
				}
				break;

			case 17:
				// Two jokes, drawn as 1 or 2.
				myValue = Random.Range (1, 3);
				if (myValue == 1) {
					bodyText.text = "What is a vulture's favorite kind of underwear? \n\nThermals! They're always flying in them.";
				}

				if (myValue == 2) {
					bodyText.text = "What did the baby vulture say to his mum? \n\nCome on mummy, please let me eat this rotten gooey disgusting thing!";
				}
				break;

			case 18:
				// The last case matches 18, the highest index next123button allows.
				myValue = Random.Range (1, 4);
				if (myValue == 1) {
					bodyText.text = "What is black and white with red dots?\n\nA zebra with chicken pox";
				}

				if (myValue == 2) {
					bodyText.text = "When is a zebra invisible?\n\nWhen its on a zebra-crossing.";
				}

				if (myValue == 3) {
					bodyText.text = "What is the difference between a zebra and a horse?\n\nA zebra has its pyjamas on.";
				}
				break;
			}
			// Set after the switch, so even an index that matches no case ends the request.
			// Without it a new joke would be drawn and shown every frame. Because 2 is nonzero,
			// CS_AnimalImage keeps its hover effects off until HideJokes sets the status to 0.
			CS_LCglobals.gJokeStatus = 2;
		}
		}
	}
