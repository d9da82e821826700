/*
 * Shows the fun-fact text for the current animal. Every frame, Update reads gAnimalIndex and
 * writes the matching paragraph into the Text on this object. The text therefore follows the index
 * set by CS_AnimalUIController's next and previous buttons from the next frame on, whether or not
 * gFunFactStatus marks the panel as open. Indices outside 1–18 match no case and leave the last
 * text in place.
 */
using UnityEngine;
using UnityEngine.UI;

public class CS_BodyTextFunFacts : MonoBehaviour {
	/// <summary>
	/// Cached in Start, so a Text component has to be on the same object. Start runs before the
	/// first Update, so it is set before any write.
	/// </summary>
	private Text bodyText;


	// Use this for initialization
	void Start () {
		bodyText = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		// The same index picks AnimalName[gAnimalIndex] and the x offset in CS_AnimalPos, so case
		// n lines up with clip n and position -15 × (n − 1). The string is reassigned every frame
		// even when it has not changed.
		switch (CS_LCglobals.gAnimalIndex) {
		// Index 1 is the lowest value previous123button allows. It matches position x = 0.
		case 1:
			// Each \n becomes a line break in the Text, so each fact shows as its own paragraph.
			bodyText.text = "Alligators have been living on Earth for millions of years and are sometimes described as living fossils.\nAlligator eggs become male or female depending on the temperature, male in warmer temperatures and female in cooler temperatures.\nAlligators also use water to hunt. On land they are awkward, but in the water they can swim very quickly using their tails.";
			break;
		// Index 2 sits at x = -15. From here previous123button goes straight to 1.
		case 2:
			bodyText.text = "Anteaters can be small as a squirrel (silky anteaters) or 7 feet long (2.13 meters), counting from the tip of the nose to the end of its tail (giant anteaters).\nAnteaters are toothless creatures and use their long and sticky tongue to catch prey. They can eat up to 30 000 insects per day. \nThey have poor eyesight, but excellent sense of smell. They can detect smell 40 times better than humans. Anteaters use their nose to find food.";
			break;
		// From case 3 upward, previous123button steps down by one (3 → 2) rather than clamping.
		case 3:
			bodyText.text = "Brown bears are often called grizzlies because the tips of the hair often look greyish or grizzly. Bears are commonly silent but can communicate with grunts, roars, or squeals. \nBrown bears dig cozy caves with their long claws. They sleep in the caves for most of the winter. Their heartbeats slow down to 10 beats per minute.";
			break;
		// Index 4 puts the row at x = -45 and plays AnimalName[4] when selected.
		case 4:
			bodyText.text = "Buffalos prefer lounging in muddy wetlands and swamp much of the day and their cloven hoofs prevent them from sinking too far into the ground.\nAfrican buffalo has poor eyesight and sense of hearing, but their sense of smell is excellent. Buffalo can reach the speed of a horse.\n African buffalo is well known for its exceptional memory. ";
			break;
		// Index 5 puts the row at x = -60.
		case 5:
			bodyText.text = "The cheetah is the fastest land animal in the world, reaching speeds of up to 70 miles per hour or 112km/h. When running, cheetahs use their tail to steer, like a rudder for a boat.\nCheetahs make distinct facial expressions to signal their mood. Cheetahs have excellent eyesight. They can see up to 3 miles or 4.8 kilometre away! ";
			break;
		case 6:
			bodyText.text = "Elephants are the largest land animals in the world and can live to be over 70 years old. Elephants wave their trunks up in the air and from side to side to smell better.\nThe elephant’s trunk is able to sense the size, shape and temperature of an object. An elephant uses its trunk to lift food and suck up water then pour it into its mouth. Elephants cry, play, have incredible memories, and laugh.";
			break;

		// Index 7 puts the row at x = -90. The blank line before it has no effect on the switch.
		case 7:
			bodyText.text = "The Giraffe is the tallest mammal in the world, with even new-born babies being taller than most humans.\nGiraffes are extremely picky eaters, favouring acacia trees, although they feed for up to 20 hours a day and consume approximately 30kg of foliage daily.\nThe tongue of a giraffe can be as long as 21 inches or 53cm. Giraffes spend most of their lives standing up; they even sleep  standing up.";
			break;

		case 8:
			bodyText.text = "The name hippopotamus means 'river horse' and is often shortened to hippo.\nHippopotamuses spend a large amount of time in water such as rivers, lakes and swamps. Resting in water helps keep hippopotamuses temperature down.\nHippopotamuses have short legs, a huge mouth and a body shaped like a barrel. Although hippos might look a little chubby, they can easily outrun a human.";
			break;
		// Index 9 puts the row at x = -120 and plays AnimalName[9].
		case 9:
			bodyText.text = "Lions are the second largest big cat species in the world (behind tigers). In the wild, lions rest for around 20 hours a day.\nWhile lazing around, they are very affectionate towards one another, rubbing heads, grooming, and purring.\nThe roar of the lion can be heard from 5 miles (8 kilometres) away.";
			break;
		case 10:
			bodyText.text = "Monkeys express affection and make peace with others by grooming each other.\nSome monkeys live on the ground, while others live in trees. Different monkey species eat a variety of foods, such as fruit, insects, flowers, leaves and reptiles.\nMonkeys have an IQ of 174.";
			break;
		case 11:
			bodyText.text = "Ostriches are the largest birds. They can grow 9 feet (2.7 m) tall and weigh over 350 pounds(158 kg).\nOstriches can’t fly, but they’re fast runners. Ostriches eat seeds, plants and grain. They also munch on insects and small animals.\nAn ostrich’s eye is bigger then it’s brain. An ostrich only kicks forward, they kick so hard that they can kill a predator by kicking them.";
			break;
		// Index 12 puts the row at x = -165.
		case 12:
			bodyText.text = "There are three types of peafowl in the world: Indian, green, and Congo. Peacocks are best known for their amazing eye-spotted tail feathers or plumage.\nA peafowl can live to over the age of 20 years, the peacocks plumage looks its best when the male reaches the age of 5 or 6.\nThey eat many types of plants, flower petals, seeds, insects and small reptiles such as lizards.";
			break;
		case 13:
			bodyText.text = "The name rhinoceros means 'nose horn' and is often shortened to rhino.\nRhinoceros have thick, protective skin. Rhinos have poor eyesight, but very well-developed senses of smell and hearing.\nRhinoceros are plant eaters. Despite their name, White Rhinoceros are actually grey.";
			break;
		case 14:
			bodyText.text = "Snakes are meat eater and smell with their tongue. A snake can eat prey that is 3 times bigger than their mouths.\nSnakes are covered in scales. Snakes shed their skin a number of times a year in a process that usually lasts a few days.\nSnakes don’t have eyelids.";
			break;
		// Index 15 puts the row at x = -210.
		case 15:
			bodyText.text = "The tiger is the biggest species of the cat family. They live in steamy hot jungles as well as icy cold forests.\nTigers have eyes that are the brightest of any other animal in the world.\nUnlike other cats, tigers are good swimmers and often cool off in lakes and streams during the heat of the day.";
			break;
		case 16:
			bodyText.text = "Toucans are renown for their large colorful bills.\nToucan's have long narrow tongues up to 15 cm (6 in) long. and mainly  eat fruit, but sometimes prey on insects and small lizards.\nToucans sleep in holes in trees and to make themselves smaller, roll up into balls. They mainly travel among trees by hopping. Toucans are one of the nosier jungle birds.";
			break;
		// Index 17 puts the row at x = -240. One more press of next reaches the last case.
		case 17:
			bodyText.text = "Vultures have wide, strong wings. They can glide in the air for hours looking for a meal.\nultures eat as much as they can at one meal. They never know when the next meal will come.\nVultures live in every part of the world except Australia and the Antarctica and have excellent senses of sight and smell.";
			break;
		// Case 18 is the highest index next123button allows, at x = -255. Further presses keep the
		// index at 18, so this text stays.
		case 18:
			bodyText.text = "Every zebra has a unique pattern of black and white stripes.\nZebras have excellent eyesight and hearing and stand up while sleeping. The ears of a zebra show its mood. \nZebras eat mostly grass.";
			break;
		}
	}
}
