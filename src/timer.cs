/*
 * Runs a timed falling-token game from one MonoBehaviour. Update keeps a running seconds counter
 * on a label and, about once a second, spawns the next token of the current row from one of two
 * nested string tables. It picks the table on every tick from the isJapanese flag of a ConfigInfo
 * that Start looks up. In the syllable mode each string selects a prefab by name through a
 * dictionary built in Start; in the other mode a single prefab receives the word through its
 * alphabets component. Both modes share one row counter and one position counter, and each flags
 * its own audio component when a row runs out. Separately, InvokeRepeating places a card every
 * fifteen seconds, and a tap or click that ray-hits a card removes it, plays a sound and bumps a
 * static counter on button.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Every public reference here (prefab arrays, single prefabs, camera, Text and soundmanager) must
/// be set before play, since no code in this class assigns them. The audiomaneger and
/// AudioManagerEnglish components must sit on this same GameObject because Start reads them with
/// GetComponent, and Update uses all of these without null checks.
/// </summary>
public class timer : MonoBehaviour {

	/// <summary>
	/// Syllable token prefabs. Each prefab's GameObject name becomes its key in hiraganadic, so
	/// names must be unique within the array and must match the strings in quiz exactly, letter
	/// case included.
	/// </summary>
	public GameObject[] hiragana;
	/// <summary>
	/// Copied into alphabetdic by name in Start, in the same way as hiragana; within this class the
	/// dictionary is built but never read, so any use of it happens through the public field.
	/// </summary>
	public GameObject[] alphabet;
	/// <summary>
	/// One prefab serves every token in the non-Japanese mode; it must carry an alphabets
	/// component, because Update calls CreatWord on the new instance immediately after
	/// instantiating it, with no null check.
	/// </summary>
	public GameObject alphabetprefab;
	/// <summary>
	/// Prefab that SpawnKard instantiates. A click removes it only when the nearest collider the
	/// ray hits is on a transform tagged Card, so the prefab needs both a collider and that tag.
	/// </summary>
	public GameObject card;
		/// <summary>
		/// Static, so other scripts can read the elapsed time through the class without holding a
		/// reference. Start resets it, so it counts from when this component starts rather than
		/// from application launch, and Update adds scaled frame time to it each frame.
		/// </summary>
		public static float timecount = 0;
		
		/// <summary>
		/// Turns the pointer position into a ray on every frame. Only objects with colliders can be
		/// hit, which is why Update gives each syllable token a MeshCollider.
		/// </summary>
		public Camera camera;



	 /// <summary>
	 /// Maps prefab name to prefab. It is filled in Start from hiragana, and Update indexes it with
	 /// each syllable string to choose what to instantiate.
	 /// </summary>
	 Dictionary<string,GameObject> hiraganadic;

		/// <summary>
		/// Rows of syllable strings for the Japanese mode: quizNum picks the row and quizindex
		/// picks the position inside it. Rows differ in length, so Update detects the end of a row
		/// by comparing quizindex with that row's own Length. The first row, for example, holds 32
		/// strings, so it takes 32 spawn ticks before the counters move on to row 1.
		/// </summary>
		string[][] quiz=
	{
			new string[] {
			"A", "KI", "NO", "TA", "NO", "KA", "RI", "HO", "NO", "I", "HO", "NO", "TO", "MA", "WO", "A", "RA", "MI", "WA", "GA", "KO", "RO", "MO", "TE", "HA", "TU", "YU", "NI", "NU", "RE", "TU", "TU"
		},
		new string[] {
			"HA", "RU", "SU", "GI", "TE", "NA", "TU", "KI", "NI", "KE", "RA", "SI", "SI", "RO", "TA", "E", "NO", "KO", "RO", "MO", "HO", "SU", "TE", "HU", "A", "MA", "NO", "KA", "KU", "YA", "MA"
		},
		new string[] {
			"A", "SI", "BI", "KI", "NO", "YA", "MA", "DO", "RI", "NO", "O", "NO", "SI", "TA", "RI", "O", "NO", "NA", "KA", "NA", "KA", "SI", "YO", "WO", "HI", "TO", "RI", "KA", "MO", "NE", "MU"
		},
		new string[] {
			"TA", "GO", "NO", "U", "RA", "NI", "U", "TI", "I", "DE", "TE", "MI", "RE", "BA", "SI", "RO", "TA", "E", "NO", "HU", "SI", "NO", "TA", "KA", "NE", "NI", "YU", "KI", "HA", "HU", "RI", "TU", "TU"
		},
		new string[] {
			"O", "KU", "YA", "MA", "NI", "MO", "MI", "ZI", "HU", "MI", "WA", "KE", "NA", "KU", "SI", "KA", "NO", "KO", "WE", "KI", "KU", "TO", "KI", "ZO", "A", "KI", "HA", "KA", "NA", "SI", "KI"
		},
		new string[] {
			"KA", "SA", "SA", "KI", "NO", "WA", "TA", "SE", "RU", "HA", "SI", "NI", "O", "KU", "SI", "MO", "NO", "SI", "RO", "KI", "WO", "MI", "RE", "BA", "YO", "SO", "HU", "KE", "NI", "KE", "RU"
		},
		new string[] {
			"A", "MA", "NO", "HA", "RA", "HU", "RI", "SA", "KE", "MI", "RE", "BA", "KA", "SU", "KA", "NA", "RU", "MI", "KA", "SA", "NO", "YA", "MA", "NI", "I", "DE", "SI", "TU", "KI", "KA", "MO"
		},
		new string[] {
			"WA", "GA", "I", "HO", "HA", "MI", "YA", "KO", "NO", "TA", "TU", "MI", "SI", "KA", "SO", "SU", "MU", "YO", "WO", "U", "SI", "YA", "MA", "TO", "HI", "TO", "HA", "I", "HU", "NA", "RI"
		},
		new string[] {
			"HA", "NA", "NO", "I", "RO", "HA", "U", "TU", "RI", "NI", "KE", "RI", "NA", "I", "TA", "TU", "RA", "NI", "WA", "GA", "MI", "YO", "NI", "HU", "RU", "NA", "GA", "ME", "SE", "SI", "MA", "NI"
		},
		new string[] {
			"KO", "RE", "YA", "KO", "NO", "YU", "KU", "MO", "KA", "HE", "RU", "MO", "WA", "KA", "RE", "TE", "HA", "SI", "RU", "MO", "SI", "RA", "NU", "MO", "A", "HU", "SA", "KA", "NO", "SE", "KI"
		},
		new string[] {
			"WA", "TA", "NO", "HA", "RA", "YA", "SO", "SI", "MA", "KA", "KE", "TE", "KO", "KI", "I", "DE", "NU", "TO", "HI", "TO", "NI", "HA", "TU", "GE", "YO", "A", "MA", "NO", "TU", "RI", "HU", "NE"
		},
		new string[] {
			"A", "MA", "TU", "KA", "SE", "KU", "MO", "NO", "KA", "YO", "HI", "TI", "HU", "KI", "TO", "TI", "YO", "WO", "TO", "ME", "NO", "SU", "GA", "TA", "SI", "HA", "SI", "TO", "TO", "ME", "MU"
		},
		new string[] {
			"TU", "KU", "HA", "NE", "NO", "MI", "NE", "YO", "RI", "O", "TU", "RU", "MI", "NA", "NO", "KA", "WA", "KO", "HI", "SO", "TU", "MO", "RI", "TE", "HU", "TI", "TO", "NA", "NI", "NU", "RU"
		},
		new string[] {
			"MI", "TI", "MO", "KU", "NO", "SI", "NO", "BU", "MO", "TI", "SU", "RI", "TA", "RE", "YU", "WE", "NI", "MI", "TA", "RE", "SO", "ME", "NI", "SI", "WA", "RE", "NA", "RA", "NA", "KU", "NI"
		},
		new string[] {
			"KI", "MI", "GA", "TA", "ME", "HA", "RU", "NO", "NO", "NI", "I", "TE", "TE", "WA", "KA", "NA", "TU", "MU", "WA", "GA", "KO", "RO", "MO", "TE", "NI", "YU", "KI", "HA", "HU", "RI", "TU", "TU"
		},
		new string[] {
			"TA", "TI", "WA", "KA", "RE", "I", "NA", "HA", "NO", "YA", "MA", "NO", "MI", "NE", "NI", "O", "HU", "RU", "MA", "TU", "TO", "SI", "KI", "KA", "HA", "I", "MA", "KA", "E", "RI", "KO", "MU"
		},
		new string[] {
			"TI", "HA", "YA", "HU", "RU", "KA", "MI", "YO", "MO", "KI", "KA", "SU", "TA", "TU", "TA", "KA", "HA", "KA", "RA", "KU", "RE", "NA", "WI", "NI", "MI", "TU", "KU", "KU", "RU", "TO", "HA"
		},
		new string[] {
			"SU", "MI", "NO", "E", "NO", "KI", "SI", "NI", "YO", "RU", "NA", "MI", "YO", "RU", "SA", "HE", "YA", "YU", "ME", "NO", "KA", "YO", "HI", "TI", "HI", "TO", "ME", "YO", "KU", "RA", "MU"
		},
		new string[] {
			"NA", "NI", "HA", "KA", "TA", "MI", "SI", "KA", "KI", "A", "SI", "NO", "HU", "SI", "NO", "MA", "MO", "A", "HA", "TE", "KO", "NO", "YO", "WO", "SU", "KU", "SI", "TE", "YO", "TO", "YA"
		},
		new string[] {
			"WA", "HI", "NU", "RE", "HA", "I", "MA", "HA", "TA", "O", "NA", "SI", "NA", "NI", "HA", "NA", "RU", "MI", "WO", "TU", "KU", "SI", "TE", "MO", "A", "HA", "MU", "TO", "SO", "O", "MO", "HU"
		},
		new string[] {
			"I", "MA", "KO", "MU", "TO", "I", "HI", "SI", "HA", "KA", "RI", "NI", "NA", "KA", "TU", "KI", "NO", "A", "RI", "A", "KE", "NO", "TU", "KI", "WO", "MA", "TI", "I", "TE", "TU", "RU", "KA", "NA"
		},
		new string[] {
			"HU", "KU", "KA", "RA", "NI", "A", "KI", "NO", "KU", "SA", "KI", "NO", "SI", "WO", "RU", "RE", "HA", "MU", "HE", "YA", "MA", "KA", "SE", "WO", "A", "RA", "SI", "TO", "I", "HU", "RA", "MU"
		},
		new string[] {
			"TU", "KI", "MI", "RE", "HA", "TI", "TI", "NI", "MO", "NO", "KO", "SO", "KA", "NA", "SI", "KE", "RE", "WA", "KA", "MI", "HI", "TO", "TU", "NO", "A", "KI", "NI", "HA", "A", "RA", "NE", "TO"
		},
		new string[] {
			"KO", "NO", "TA", "HI", "HA", "NU", "SA", "MO", "TO", "RI", "A", "HE", "SU", "TA", "MU", "KE", "YA", "MA", "MO", "MI", "TI", "NO", "NI", "SI", "KI", "KA", "MI", "NO", "MA", "NI", "MA", "NI"
		},
		new string[] {
			"NA", "NI", "SI", "O", "HA", "HA", "A", "HU", "SA", "KA", "YA", "MA", "NO", "SA", "NE", "KA", "TU", "RA", "HI", "TO", "NI", "SI", "RA", "RE", "TE", "KU", "RU", "YO", "SI", "MO", "KA", "NA"
		},
		new string[] {
			"WO", "KU", "RA", "YA", "MA", "MI", "NE", "NO", "MO", "MI", "TI", "HA", "KO", "KO", "RO", "A", "RA", "HA", "I", "MA", "HI", "TO", "TA", "HI", "NO", "MI", "YU", "KI", "MA", "TA", "NA", "MU"
		},
		new string[] {
			"MI", "KA", "NO", "HA", "RA", "WA", "KI", "TE", "NA", "KA", "RU", "RU", "I", "TU", "MI", "KA", "HA", "I", "TU", "MI", "KI", "TO", "TE", "KA", "KO", "HI", "SI", "KA", "RU", "RA", "MU"
		},
		new string[] {
			"NA", "KA", "SA", "TO", "HA", "HU", "YU", "SO", "SA", "HI", "SI", "SA", "MA", "SA", "RI", "KE", "RU", "HI", "TO", "ME", "MO", "KU", "SA", "MO", "KA", "RE", "NU", "TO", "O", "MO", "HE", "HA"
		},
		new string[] {
			"KO", "KO", "RO", "A", "TE", "NI", "WO", "RA", "HA", "YA", "WO", "RA", "MU", "HA", "TU", "SI", "MO", "NO", "O", "KI", "MA", "TO", "HA", "SE", "RU", "SI", "RA", "KI", "KU", "NO", "HA", "NA"
		},
		new string[] {
			"A", "RI", "A", "KE", "NO", "TU", "RE", "NA", "KU", "MI", "E", "SI", "WA", "KA", "RE", "YO", "RI", "A", "KA", "TU", "KI", "HA", "KA", "RI", "U", "KI", "MO", "NO", "HA", "NA", "SI"
		},
		new string[] {
			"A", "SA", "HO", "RA", "KE", "A", "RI", "A", "KE", "NO", "TU", "KI", "TO", "MI", "RU", "MA", "TE", "NI", "YO", "SI", "NO", "NO", "SA", "TO", "NI", "HU", "RE", "RU", "SI", "RA", "YU", "KI"
		},
		new string[] {
			"YA", "MA", "KA", "WA", "NI", "KA", "SE", "NO", "KA", "KE", "TA", "RU", "SI", "KA", "RA", "MI", "HA", "NA", "KA", "RE", "MO", "A", "HE", "NU", "MO", "MI", "SI", "NA", "RI", "KE", "RI"
		},
		new string[] {
			"HI", "SA", "KA", "TA", "NO", "HI", "KA", "RI", "NO", "DO", "KE", "KI", "HA", "RU", "NO", "HI", "NI", "SI", "ZU", "KO", "KO", "RO", "NA", "KU", "HA", "NA", "NO", "TI", "RU", "RA", "MU"
		},
		new string[] {
			"TA", "TE", "WO", "KA", "MO", "SI", "RU", "HI", "TO", "NI", "SE", "MU", "TA", "KA", "SA", "KO", "NO", "MA", "TU", "MO", "MU", "KA", "SI", "NO", "TO", "TO", "MO", "NA", "RA", "NA", "KU", "NI"
		},
		new string[] {
			"HI", "TO", "HA", "I", "SA", "KO", "KO", "RO", "MO", "SI", "RA", "SU", "HU", "RU", "SA", "TO", "HA", "HA", "NA", "SO", "MU", "KA", "SI", "NO", "KA", "NI", "NI", "HO", "HI", "KE", "RU"
		},
		new string[] {
			"NA", "TU", "NO", "YO", "HA", "MA", "DA", "YO", "HI", "NA", "GA", "RA", "A", "KE", "NU", "RU", "WO", "KU", "MO", "NO", "I", "TU", "KO", "NI", "TU", "KI", "YA", "TO", "RU", "RA", "MU"
		},
		new string[] {
			"SI", "RA", "TU", "YU", "NI", "KA", "SE", "NO", "HU", "KI", "SI", "KU", "A", "KI", "NO", "NO", "HA", "TU", "RA", "YU", "KI", "TO", "ME", "NU", "TA", "MA", "SO", "TI", "RI", "KE", "RU"
		},
		new string[] {
			"WA", "SU", "RA", "RU", "RU", "MI", "WA", "HA", "O", "MO", "HA", "SU", "TI", "KA", "HI", "TE", "SI", "HI", "TO", "NO", "I", "NO", "TI", "NO", "WO", "SI", "KU", "MO", "A", "RU", "KA", "NA"
		},
		new string[] {
			"A", "SA", "TI", "HU", "NO", "WO", "NO", "NO", "SI", "NO", "HA", "RA", "SI", "NO", "HU", "RE", "TO", "A", "MA", "RI", "TE", "NA", "TO", "KA", "HI", "TO", "NO", "KO", "HI", "SI", "KI"
		},
		new string[] {
			"SI", "NO", "HU", "RE", "TO", "I", "RO", "NI", "I", "TE", "NI", "KE", "RI", "WA", "KA", "KO", "HI", "HA", "MO", "NO", "HA", "O", "MO", "HU", "TO", "HI", "TO", "NO", "TO", "HU", "MA", "TE"
		},
		new string[] {
			"KO", "I", "SU", "TE", "HU", "WA", "KA", "NA", "HA", "MA", "TA", "KI", "TA", "TI", "NI", "KE", "RI", "HI", "TO", "SI", "RE", "SU", "KO", "SO", "O", "MO", "HI", "SO", "ME", "SI", "KA"
		},
		new string[] {
			"TI", "KI", "RI", "KI", "NA", "KA", "TA", "MI", "NI", "SO", "TE", "WO", "SI", "HO", "RI", "TU", "TU", "SU", "E", "NO", "MA", "TU", "YA", "MA", "NA", "MI", "KO", "SA", "SI", "TO", "HA"
		},
		new string[] {
			"A", "HI", "MI", "TE", "NO", "NO", "TO", "NO", "KO", "KO", "RO", "NI", "KU", "RA", "HU", "RE", "HA", "MU", "KA", "SI", "HA", "MO", "NO", "WO", "O", "MO", "HA", "SA", "RI", "KE", "RI"
		},
		new string[] {
			"A", "HU", "KO", "TO", "NO", "TA", "E", "TE", "SI", "NA", "KU", "HA", "NA", "KA", "NA", "KA", "NI", "HI", "TO", "WO", "MO", "MI", "WO", "MO", "U", "RA", "MI", "SA", "RA", "MA", "SI"
		},
		new string[] {
			"A", "HA", "RE", "TO", "MO", "I", "HU", "HE", "KI", "HI", "TO", "HA", "O", "MO", "HO", "E", "TE", "MI", "NO", "I", "TA", "TU", "RA", "NI", "NA", "RI", "NU", "HE", "KI", "KA", "NA"
		},
		new string[] {
			"YU", "RA", "NO", "TO", "WO", "WA", "TA", "RU", "HU", "NA", "HI", "TO", "KA", "TI", "WO", "TA", "E", "YU", "KU", "HE", "MO", "SI", "RA", "NU", "KO", "HI", "NO", "MI", "TI", "KA", "NA"
		},
		new string[] {
			"YA", "HE", "MU", "KU", "RA", "SI", "KE", "RE", "RU", "YA", "TO", "NO", "SA", "HI", "SI", "KI", "NI", "HI", "TO", "KO", "SO", "MI", "E", "NE", "A", "KI", "HA", "KI", "NI", "KE", "RI"
		},
		new string[] {
			"KA", "SE", "WO", "I", "TA", "MI", "I", "HA", "U", "TU", "NA", "MI", "NO", "O", "NO", "RE", "NO", "MI", "KU", "TA", "KE", "TE", "MO", "NO", "WO", "O", "MO", "HU", "KO", "RO", "KA", "NA"
		},
		new string[] {
			"MI", "KA", "KI", "MO", "RI", "E", "SI", "NO", "TA", "KU", "HI", "NO", "YO", "RU", "HA", "MO", "E", "HI", "RU", "HA", "KI", "E", "TU", "TU", "MO", "NO", "WO", "KO", "SO", "O", "MO", "HE"
		},
		new string[] {
			"KI", "MI", "GA", "TA", "ME", "O", "SI", "KA", "RA", "SA", "RI", "SI", "I", "NI", "TI", "SA", "HE", "NA", "KA", "KU", "MO", "KA", "NA", "TO", "O", "MO", "HI", "KE", "RU", "KA", "NA"
		},
		new string[] {
			"KA", "KU", "TO", "TA", "NI", "E", "YA", "HA", "I", "HU", "KI", "NO", "SA", "SI", "MO", "KU", "SA", "SA", "SI", "MO", "SI", "RA", "SI", "NA", "MO", "YU", "RU", "O", "MO", "HI", "WO"
		},
		new string[] {
			"A", "KE", "NU", "RE", "HA", "KU", "RU", "RU", "MO", "NO", "TO", "HA", "SI", "RI", "NA", "KA", "RA", "NA", "HO", "U", "RA", "ME", "SI", "KI", "A", "SA", "BO", "RA", "KE", "KA", "NA"
		},
		new string[] {
			"NA", "KE", "KI", "TU", "TU", "HI", "TO", "RI", "NU", "RU", "YO", "NO", "A", "KU", "RU", "MA", "HA", "I", "KA", "NI", "HI", "SA", "SI", "KI", "MO", "NO", "TO", "KA", "HA", "SI", "RU"
		},
		new string[] {
			"WA", "SU", "RE", "SI", "NO", "YU", "KU", "SU", "WE", "MA", "TE", "HA", "KA", "TA", "KE", "RE", "HA", "KE", "HU", "WO", "KA", "KI", "RI", "NO", "I", "NO", "TI", "TO", "MO", "KA", "NA"
		},
		new string[] {
			"TA", "KI", "NO", "O", "RO", "HA", "TA", "E", "TE", "HI", "SA", "SI", "KU", "NA", "RI", "NU", "RE", "TO", "NA", "KO", "SO", "NA", "KA", "RE", "TE", "NA", "HO", "KI", "KO", "E", "KE", "RE"
		},
		new string[] {
			"A", "RA", "SA", "RA", "MU", "KO", "NO", "YO", "NO", "HO", "KA", "NO", "O", "MO", "HI", "TE", "NI", "I", "MA", "HI", "TO", "TA", "HI", "NO", "A", "HU", "KO", "TO", "MO", "KA", "NA"
		},
		new string[] {
			"ME", "KU", "RI", "A", "HI", "TE", "MI", "SI", "YA", "SO", "RE", "TO", "MO", "WA", "KA", "NU", "MA", "NI", "KU", "MO", "KA", "KU", "RE", "NI", "SI", "YO", "HA", "NO", "TU", "KI", "KA", "KE"
		},
		new string[] {
			"A", "RI", "MA", "YA", "MA", "E", "NA", "NO", "SA", "SA", "HA", "RA", "KA", "SE", "HU", "KE", "HA", "I", "TE", "SO", "YO", "HI", "TO", "WO", "WA", "SU", "RE", "YA", "WA", "SU", "RU"
		},
		new string[] {
			"YA", "SU", "RA", "HA", "TE", "NE", "NA", "MA", "SI", "MO", "NO", "WO", "SA", "YO", "HU", "KE", "TE", "KA", "TA", "HU", "KU", "MA", "TE", "NO", "TU", "KI", "WO", "MI", "SI", "KA", "NA"
		},
		new string[] {
			"O", "HO", "E", "YA", "MA", "I", "KU", "NO", "NO", "MI", "TI", "NO", "TO", "HO", "KE", "RE", "HA", "MA", "TA", "HU", "MI", "MO", "MI", "SU", "A", "MA", "NO", "HA", "SI", "TA", "TE"
		},
		new string[] {
			"I", "NI", "SI", "HE", "NO", "NA", "RA", "NO", "MI", "YA", "KO", "NO", "YA", "HE", "SA", "KU", "RA", "KE", "HU", "KO", "KO", "NO", "HE", "NI", "NI", "HO", "HI", "NU", "RU", "KA", "NA"
		},
		new string[] {
			"YO", "WO", "KO", "ME", "TE", "TO", "RI", "NO", "SO", "RA", "NE", "HA", "HA", "KA", "RU", "TO", "MO", "YO", "NI", "A", "HU", "SA", "KA", "NO", "SE", "KI", "HA", "YU", "RU", "SA", "SI"
		},
		new string[] {
			"I", "MA", "HA", "TA", "TA", "O", "MO", "HI", "TA", "E", "NA", "MU", "TO", "HA", "KA", "RI", "WO", "HI", "TO", "TU", "TE", "NA", "RA", "TE", "I", "HU", "YO", "SI", "MO", "KA", "NA"
		},
		new string[] {
			"A", "SA", "HO", "RA", "KE", "U", "TI", "NO", "KA", "HA", "KI", "RI", "TA", "E", "TA", "E", "NI", "A", "RA", "HA", "RE", "WA", "TA", "RU", "SE", "SE", "NO", "A", "SI", "RO", "KI"
		},
		new string[] {
			"U", "RA", "MI", "HA", "HI", "HO", "SA", "NU", "SO", "TE", "TA", "NI", "A", "RU", "MO", "NO", "WO", "KO", "HI", "NI", "KU", "TI", "NA", "MU", "NA", "KO", "SO", "WO", "SI", "KE", "RE"
		},
		new string[] {
			"MO", "RO", "TO", "MO", "NI", "A", "HA", "RE", "TO", "O", "MO", "HE", "YA", "MA", "SA", "KU", "RA", "HA", "NA", "YO", "RI", "HO", "KA", "NI", "SI", "RU", "HI", "TO", "MO", "NA", "SI"
		},
		new string[] {
			"HA", "RU", "NO", "YO", "NO", "YU", "ME", "HA", "KA", "RI", "NA", "RU", "TA", "MA", "KU", "RA", "NI", "KA", "HI", "NA", "KU", "TA", "TA", "MU", "NA", "KO", "SO", "WO", "SI", "KE", "RE"
		},
		new string[] {
			"KO", "KO", "RO", "NI", "MO", "A", "RA", "TE", "U", "KI", "YO", "NI", "NA", "KA", "RA", "HE", "HA", "KO", "HI", "SI", "KA", "RU", "HE", "KI", "YO", "HA", "NO", "TU", "KI", "KA", "NA"
		},
		new string[] {
			"A", "RA", "SI", "HU", "KU", "MI", "MU", "RO", "NO", "YA", "MA", "NO", "MO", "MI", "TI", "HA", "HA", "TA", "TU", "TA", "NO", "KA", "HA", "NO", "NI", "SI", "KI", "NA", "RI", "KE", "RI"
		},
		new string[] {
			"SA", "HI", "SI", "SA", "NI", "YA", "TO", "WO", "TA", "TI", "I", "TE", "TE", "NA", "KA", "MU", "RE", "HA", "I", "TU", "KO", "MO", "O", "NA", "SI", "A", "KI", "NO", "YU", "HU", "KU", "RE"
		},
		new string[] {
			"YU", "U", "SA", "RE", "HA", "KA", "TO", "TA", "NO", "I", "NA", "HA", "O", "TO", "TU", "RE", "TE", "A", "SI", "NO", "MA", "RO", "YA", "NI", "A", "KI", "KA", "SE", "SO", "HU", "KU"
		},
		new string[] {
			"O", "TO", "NI", "KI", "KU", "TA", "KA", "SI", "NO", "HA", "MA", "NO", "A", "TA", "NA", "MI", "HA", "KA", "KE", "SI", "YA", "SO", "TE", "NO", "NU", "RE", "MO", "KO", "SO", "SU", "RE"
		},
		new string[] {
			"TA", "KA", "SA", "KO", "NO", "WO", "NO", "HE", "NO", "SA", "KU", "RA", "SA", "KI", "NI", "KE", "RI", "TO", "YA", "MA", "NO", "KA", "SU", "MI", "TA", "TA", "SU", "MO", "A", "RA", "NA", "MU"
		},
		new string[] {
			"U", "KA", "RI", "KE", "RU", "HI", "TO", "WO", "HA", "TU", "SE", "NO", "YA", "MA", "O", "RO", "SI", "YO", "HA", "KE", "SI", "KA", "RE", "TO", "HA", "I", "NO", "RA", "NU", "MO", "NO", "WO"
		},
		new string[] {
			"TI", "KI", "RI", "O", "KI", "SI", "SA", "SE", "MO", "KA", "TU", "YU", "WO", "I", "NO", "TI", "NI", "TE", "A", "HA", "RE", "KO", "TO", "SI", "NO", "A", "KI", "MO", "I", "NU", "ME", "RI"
		},
		new string[] {
			"WA", "TA", "NO", "HA", "RA", "KO", "KI", "I", "TE", "TE", "MI", "RE", "HA", "HI", "SA", "KA", "TA", "NO", "KU", "MO", "WI", "NI", "MA", "KA", "HU", "O", "KI", "TU", "SI", "RA", "NA", "MI"
		},
		new string[] {
			"SE", "WO", "HA", "YA", "MI", "I", "WA", "NI", "SE", "KA", "RU", "RU", "TA", "KI", "KA", "HA", "NO", "WA", "RE", "TE", "MO", "SU", "WE", "NI", "A", "HA", "MU", "TO", "SO", "MO", "O", "HU"
		},
		new string[] {
			"A", "HA", "TI", "SI", "MA", "KA", "YO", "HU", "TI", "TO", "RI", "NO", "NA", "KU", "KO", "WE", "NI", "I", "KU", "YO", "ME", "SA", "NE", "NU", "SU", "MA", "NO", "SA", "KI", "MO", "RI"
		},
		new string[] {
			"A", "KI", "KA", "SE", "NI", "TA", "NA", "HI", "KU", "KU", "MO", "NO", "TA", "E", "MA", "YO", "RI", "MO", "RE", "I", "TU", "RU", "TU", "KI", "NO", "KA", "KE", "NO", "SA", "YA", "KE", "SA"
		},
		new string[] {
			"NA", "KA", "KA", "RA", "MU", "KO", "KO", "RO", "MO", "SI", "RA", "SU", "KU", "RO", "KA", "MI", "NO", "MI", "TA", "RE", "TE", "KE", "SA", "HA", "MO", "NO", "WO", "KO", "SO", "O", "MO", "HE"
		},
		new string[] {
			"HO", "TO", "TO", "KI", "SU", "NA", "KI", "TU", "RU", "KA", "TA", "WO", "NA", "KA", "MU", "RE", "HA", "TA", "TA", "A", "RI", "A", "KE", "NO", "TU", "KI", "SO", "NO", "KO", "RE", "RU"
		},
		new string[] {
			"O", "MO", "HI", "WA", "HI", "SA", "TE", "MO", "I", "NO", "TI", "HA", "A", "RU", "MO", "NO", "WO", "U", "KI", "NI", "TA", "HE", "NU", "HA", "NA", "MI", "TA", "NA", "RI", "KE", "RI"
		},
		new string[] {
			"YO", "NO", "NA", "KA", "YO", "MI", "TI", "KO", "SO", "NA", "KE", "RE", "O", "MO", "HI", "I", "RU", "YA", "MA", "NO", "O", "KU", "NI", "MO", "SI", "KA", "SO", "NA", "KU", "NA", "RU"
		},
		new string[] {
			"NA", "KA", "RA", "HE", "HA", "MA", "TA", "KO", "NO", "KO", "RO", "YA", "SI", "NO", "HA", "RE", "MU", "U", "SI", "TO", "MI", "SI", "YO", "SO", "I", "MA", "HA", "KO", "HI", "SI", "KI"
		},
		new string[] {
			"YO", "MO", "SU", "KA", "RA", "MO", "NO", "O", "MO", "HU", "KO", "RO", "HA", "A", "KE", "YA", "RA", "TE", "NE", "YA", "NO", "HI", "MA", "SA", "HE", "TU", "RE", "NA", "KA", "RI", "KE", "RI"
		},
		new string[] {
			"NA", "KE", "KE", "TO", "TE", "TU", "KI", "YA", "HA", "MO", "NO", "WO", "O", "MO", "HA", "SU", "RU", "KA", "KO", "TI", "KA", "HO", "NA", "RU", "WA", "KA", "NA", "MI", "TA", "KA", "NA"
		},
		new string[] {
			"MU", "RA", "SA", "ME", "NO", "TU", "YU", "MO", "MA", "TA", "HI", "NU", "MA", "KI", "NO", "HA", "NI", "KI", "RI", "TA", "TI", "NO", "HO", "RU", "A", "KI", "NO", "YU", "HU", "KU", "RE"
		},
		new string[] {
			"NA", "NI", "HA", "E", "NO", "A", "SI", "NO", "KA", "RI", "NE", "NO", "HI", "TO", "YO", "YU", "WE", "MI", "WO", "TU", "KU", "SI", "TE", "YA", "KO", "HI", "WA", "TA", "RU", "HE", "KI"
		},
		new string[] {
			"TA", "MA", "NO", "WO", "YO", "TA", "E", "NA", "HA", "TA", "E", "NE", "NA", "KA", "RA", "HE", "HA", "SI", "NO", "HU", "RU", "KO", "TO", "NO", "YO", "HA", "RI", "MO", "SO", "SU", "RU"
		},
		new string[] {
			"MI", "SE", "HA", "YA", "NA", "WO", "SI", "MA", "NO", "A", "MA", "NO", "SO", "TE", "TA", "NI", "MO", "NU", "RE", "NI", "SO", "NU", "RE", "SI", "I", "RO", "HA", "KA", "HA", "RA", "SU"
		},
		new string[] {
			"KI", "RI", "KI", "RI", "SU", "NA", "KU", "YA", "SI", "MO", "YO", "NO", "SA", "MU", "SI", "RO", "NI", "KO", "RO", "MO", "KA", "TA", "SI", "KI", "HI", "TO", "RI", "KA", "MO", "NE", "MU"
		},
		new string[] {
			"WA", "KA", "SO", "TE", "HA", "SI", "HO", "HI", "NI", "MI", "E", "NU", "O", "KI", "NO", "I", "SI", "NO", "HI", "TO", "KO", "SO", "SI", "RA", "NE", "KA", "WA", "KU", "MA", "MO", "NA", "SI"
		},
		new string[] {
			"YO", "NO", "NA", "KA", "HA", "TU", "NE", "NI", "MO", "KO", "MO", "NA", "NA", "KI", "SA", "KO", "KU", "A", "MA", "NO", "O", "HU", "NE", "NO", "TU", "NA", "TE", "KA", "NA", "SI", "MO"
		},
		new string[] {
			"MI", "YO", "SI", "NO", "NO", "YA", "MA", "NO", "A", "KI", "KA", "SE", "SA", "YO", "HU", "KE", "TE", "HU", "RU", "SA", "TO", "SA", "MU", "KU", "KO", "RO", "MO", "U", "TU", "NA", "RI"
		},
		new string[] {
			"O", "HO", "KE", "NA", "KU", "U", "KI", "YO", "NO", "TA", "MI", "NI", "O", "HO", "HU", "KA", "NA", "WA", "KA", "TA", "TU", "SO", "MA", "NI", "SU", "MI", "SO", "ME", "NO", "SO", "TE"
		},
		new string[] {
			"HA", "NA", "SA", "SO", "HU", "A", "RA", "SI", "NO", "NI", "HA", "NO", "YU", "KI", "NA", "RA", "TE", "HU", "RI", "YU", "KU", "MO", "NO", "HA", "WA", "KA", "MI", "NA", "RI", "KE", "RI"
		},
		new string[] {
			"KO", "NU", "HI", "TO", "WO", "MA", "TU", "HO", "NO", "U", "RA", "NO", "YU", "HU", "NA", "KI", "NI", "YA", "KU", "YA", "MO", "SI", "HO", "NO", "MI", "MO", "KO", "KA", "RE", "TU", "TU"
		},
		new string[] {
			"KA", "SE", "SO", "YO", "KU", "NA", "RA", "NO", "HO", "KA", "HA", "NO", "YU", "HU", "KU", "RE", "HA", "MI", "SO", "KI", "SO", "NA", "TU", "NO", "SI", "RU", "SI", "NA", "RI", "KE", "RU"
		},
		new string[] {
			"HI", "TO", "MO", "WO", "SI", "HI", "TO", "MO", "U", "RA", "ME", "SI", "A", "TI", "KI", "NA", "KU", "YO", "WO", "O", "MO", "HU", "YU", "WE", "NI", "MO", "NO", "O", "MO", "HU", "MI", "HA"
		},
		new string[] {
			"MO", "MO", "SI", "KI", "YA", "HU", "RU", "KI", "NO", "KI", "HA", "NO", "SI", "NO", "HU", "NI", "MO", "NA", "HO", "A", "MA", "RI", "A", "RU", "MU", "KA", "SI", "NA", "RI", "KE", "RI"
		},
		
	};

	/// <summary>
	/// Rows of word strings for the other mode, walked with the same quizNum and quizindex as quiz.
	/// Each element goes to CreatWord unchanged, punctuation and apostrophes included, so a token's
	/// word is exactly the stored element. These rows have their own lengths, so the end-of-row
	/// test uses EnglishQuiz's row rather than quiz's.
	/// </summary>
	string[][] EnglishQuiz=
{
		new string[] {
		"Coarse", "the", "rush-mat", "roof", "Sheltering", "the", "harvest-hut", "Of", "the", "autumn", "rice-field", "And", "my", "sleeves", "are", "growing", "wet", "With", "the", "moisture", "dripping", "through"
	},
	new string[] {
		"Spring,", "it", "seems,", "has", "passed,", "And", "the", "summer", "come", "again", "For", "the", "silk-white", "robes", "So'", "tis", "said,", "are", "spread", "to", "dry", "On", "the'", "Mount", "of", "Heaven's", "Perfume"
	},
	new string[] {
		"Ah!", "the", "foot-drawn", "trail", "Of", "the", "mountain-pheasant's", "tail", "Drooped", "like", "down-curved", "branch!--", "Through", "this", "long", "long-dragging", "night", "Must", "I", "keep", "my", "couch", "alone#"
	},
	new string[] {
		"When", "to", "Tago's", "coast", "I", "the", "way", "have", "gone,", "and", "see", "Perfect", "whiteness", "laid", "On", "Mount", "Fuji's", "lofty", "peak", "By", "the", "drift", "of", "falling", "snow"
	},
	new string[] {
		"In", "the", "mountain", "depths,", "Treading", "through", "the", "crimson", "leaves,", "Cries", "the", "wandering", "stag", "When", "I", "hear", "the", "lonely", "cry,", "Sad,-", "how", "sad-", "the", "autumn", "is!"
	},
	new string[] {
		"If", "the'", "Magpie", "Bridge'-", "Bridge", "by", "flight", "of", "magpies", "spanned,-", "White", "with", "frost", "I", "see-", "With", "a", "deep-laid", "frost", "made", "white-", "Late,", "I", "know,", "has", "grown", "the", "night"
	},
	new string[] {
		"When", "I", "look", "abroad", "O'er", "the", "wide-stretched", "'Plain", "of", "Heaven,", "'Is", "the", "moon", "the", "same", "That", "on", "Mount", "Mikasa", "rose,", "In", "the", "land", "of", "Kasuga#"
	},
	new string[] {
		"Lowly", "hut", "is", "mine", "South-east", "from", "the", "capital", "-", "Thus", "I", "choose", "to", "dwell", "-", "And", "the", "world", "in", "which", "I", "live", "Men", "have", "named", "a", "'Mount", "of", "Gloom'"
	},
	new string[] {
		"Color", "of", "the", "flower", "Has", "already", "passed", "away", "While", "on", "trivial", "things", "Vainly", "I", "have", "set", "my", "gaze,", "In", "my", "journey", "through", "the", "world"
	},
	new string[] {
		"Truly,", "this", "is", "where", "Travelers", "who", "go", "or", "come", "Over", "parting", "ways,--", "Friends", "or", "strangers,--", "all", "must", "meet", "Tis", "the", "gate", "of'", "Meeting", "Hill"
	},
	new string[] {
		"O'er", "the", "wide,", "wide", "sea,", "Towards", "its", "many", "distant", "isles,", "Rowing", "I", "set", "forth", "This,", "to", "all", "the", "world", "proclaim,", "O", "ye", "boats", "of", "fisher-folk!"
	},
	new string[] {
		"O", "ye", "Winds", "of", "Heaven!", "In", "the", "paths", "among", "the", "clouds", "Blow,", "and", "close", "the", "ways,", "That", "we", "may", "these", "virgin", "forms", "Yet", "a", "little", "while", "detain"
	},
	new string[] {
		"From", "Tsukuba's", "peak,", "Falling", "waters", "have", "become", "Mina's", "still,", "full", "flow", "So", "my", "love", "has", "grown", "to", "be", "Like", "the", "river's", "quiet", "deeps"
	},
	new string[] {
		"Michinoku", "print", "Of", "shinobu's", "tangled", "leaves!", "For", "whose", "sake", "have", "I", "Like", "confused,", "begun", "to", "be#", "Only", "yours!", "I", "can", "not", "change!"
	},
	new string[] {
		"It", "is", "for", "thy", "sake", "That", "I", "seek", "the", "fields", "in", "spring,", "Gathering", "green", "herbs,", "While", "my", "garment's", "hanging", "sleeves", "Are", "with", "falling", "snow", "beflecked"
	},
	new string[] {
		"Though", "we", "parted", "be", "If", "on", "Mount", "Inaba's", "peak", "I", "should", "hear", "the", "sound", "Of", "the", "pine", "trees", "growing", "there,", "Back", "at", "once", "I'll", "make", "my", "way"
	},
	new string[] {
		"I", "have", "never", "heard", "That,", "e'en", "when", "the", "gods", "held", "sway", "In", "the", "ancient", "days,", "E'er", "was", "water", "bound", "with", "red", "Such", "as", "here", "in", "Tatta's", "stream"
	},
	new string[] {
		"Lo!", "the", "gathered", "waves", "On", "the", "shore", "of", "Sumi's", "bay!", "E'en", "in", "gathered", "night,", "When", "in", "dreams", "I", "go", "to", "thee,", "I", "must", "shun", "the", "eyes", "of", "men"
	},
	new string[] {
		"Even", "for", "a", "space", "Short", "as", "joint", "of", "tiny", "reed", "From", "Naniwa's", "marsh,", "We", "must", "never", "meet", "again", "In", "this", "life#", "This,", "do", "you", "ask#"
	},
	new string[] {
		"Now,", "in", "dire", "distress,", "It", "is", "all", "the", "same", "to", "me!", "So,", "then,", "let", "us", "meet", "Even", "though", "it", "costs", "my", "life", "In", "the", "Bay", "of", "Naniwa"
	},
	new string[] {
		"Just", "because", "she", "said,", "'In", "a", "moment", "I", "will", "come,", "'I've", "awaited", "her", "E'en", "until", "the", "moon", "of", "dawn,", "In", "the", "long", "month,", "hath", "appeared"
	},
	new string[] {
		"Since", "'tis", "by", "its", "breath", "Autumn's", "leaves", "of", "grass", "and", "trees", "Riven", "are", "and", "waste,", "--", "Men", "may", "to", "the", "mountain", "wind", "Fitly", "given", "the", "name,", "'The", "Wild'"
	},
	new string[] {
		"Gaze", "I", "at", "the", "moon,", "Myriad", "things", "arise", "in", "thought,", "And", "my", "thoughts", "are", "sad", "-", "Yet,", "'tis", "not", "for", "me", "alone,", "That", "the", "autumn", "time", "has", "come"
	},
	new string[] {
		"At", "the", "present", "time,", "Since", "no", "offering", "I", "could", "bring,", "See,", "Mount", "Tamuke!", "Here", "are", "brocades", "of", "red", "leaves,", "At", "the", "pleasure", "of", "the", "god"
	},
	new string[] {
		"If", "thy", "name", "be", "true,", "Trailing", "vine", "of", "'Meeting", "Hill,'", "Is", "there", "not", "some", "way", "Whereby,", "without", "ken", "of", "men,", "I", "can", "draw", "thee", "to", "my", "side#"
	},
	new string[] {
		"If", "the", "maple", "leaves", "On", "Ogura", "mountain", "Could", "only", "have", "hearts,", "They", "would", "longingly", "await", "The", "emperor's", "pilgrimage"
	},
	new string[] {
		"Over", "Mika's", "plain,", "Gushing", "forth", "and", "flowing", "free,", "Is", "Izumi's", "stream", "I", "know", "not", "if", "we", "have", "met", "Why,", "then,", "do", "I", "long", "for", "her#"
	},
	new string[] {
		"Winter", "loneliness", "In", "a", "mountain", "hamlet", "grows", "Only", "deeper,", "when", "Guests", "are", "gone,", "and", "leaves", "and", "grass", "Withered", "are", "-", "so", "runs", "my", "thought"
	},
	new string[] {
		"If", "it", "were", "my", "wish", "White", "chrysanthemum", "to", "cull", "--", "Puzzled", "by", "the", "frost", "Of", "the", "early", "autumn", "time,", "I", "by", "chance", "might", "pluck", "the", "flower"
	},
	new string[] {
		"Like", "the", "morning", "moon,", "Cold,", "unpitying", "was", "my", "love", "Since", "that", "parting", "hour,", "Nothing", "I", "dislike", "so", "much", "As", "the", "breaking", "light", "of", "day"
	},
	new string[] {
		"At", "the", "break", "of", "day,", "Just", "as", "though", "the", "morning", "moon", "Lightened", "the", "dim", "scene,", "Yoshino's", "fair", "hamlet", "lay", "In", "a", "haze", "of", "falling", "snow"
	},
	new string[] {
		"In", "a", "mountain", "stream,", "Builded", "by", "the", "busy", "wind,", "Is", "a", "wattled-barrier", "drawn", "Yet", "'tis", "only", "maple", "leaves", "Powerless", "to", "flow", "away"
	},
	new string[] {
		"In", "the", "cheerful", "light", "Of", "the", "ever-shining", "Sun,", "In", "the", "days", "of", "spring", "Why,", "with", "ceaseless,", "restless", "haste", "Falls", "the", "cherry's", "new-blown", "bloom#"
	},
	new string[] {
		"Whom", "then", "are", "there", "now,", "In", "my", "age", "so", "far", "advanced", "I", "can", "hold", "as", "friends#", "Even", "Takasago's", "pines", "Are", "not", "friends", "of", "former", "days"
	},
	new string[] {
		"No!", "no!", "As", "for", "man,", "How", "his", "heart", "is", "none", "can", "tell,", "But", "the", "plum's", "sweet", "flower", "In", "my", "birthplace,", "as", "of", "yore,", "Still", "emits", "the", "same", "perfume"
	},
	new string[] {
		"In", "the", "summer", "night,", "While", "the", "evening", "still", "seems", "here,", "Lo!", "the", "dawn", "has", "come", "In", "what", "region", "of", "the", "clouds", "Has", "the", "wandering", "moon", "found", "place#"
	},
	new string[] {
		"In", "the", "autumn", "fields,", "When", "the", "heedless", "wind", "blows", "by", "O'er", "the", "pure-white", "dew,", "How", "the", "myriad", "unstrung", "gems", "Everywhere", "are", "scattered", "round!"
	},
	new string[] {
		"Though", "forgotten", "now,", "For", "myself", "I", "do", "not", "care", "He,", "by", "oath,", "was", "pledged", "-", "And", "his", "life,", "who", "is", "forsworn,", "That", "is,", "ah!", "so", "pitiful"
	},
	new string[] {
		"Bamboo", "-", "growing", "plain,", "With", "a", "small", "-", "field", "bearing", "reeds!", "Though", "I", "bear", "my", "lot,", "Why", "is", "it", "too", "much", "to", "bear#", "Why", "do", "I", "still", "love", "her", "so#"
	},
	new string[] {
		"Though", "I", "would", "conceal,", "In", "my", "face", "it", "yet", "appears,", "-", "My", "fond,", "secret", "love", "-", "So", "much", "that", "he", "asks", "of", "me,", "'Does", "not", "something", "trouble", "you#'"
	},
	new string[] {
		"Though,", "indeed,", "I", "love,", "Yet,", "the", "rumor", "of", "my", "love", "Had", "gone", "far", "and", "wide,", "When", "no", "man,", "ere", "then,", "could", "know", "That", "I", "had", "begun", "to", "Slove"
	},
	new string[] {
		"Have", "we", "not", "been", "pledged", "By", "the", "wringing", "of", "our", "sleeves,", "--", "Each", "for", "each", "in", "turn,", "--", "That", "o'er", "Sue's", "Mount", "of", "Pines", "Ocean", "waves", "shall", "never", "pass#"
	},
	new string[] {
		"Having", "met", "my", "love,", "Afterwards", "my", "passion", "was,", "When", "I", "measured", "it", "With", "the", "feeling", "of", "the", "past,", "As,", "if", "then,", "I", "had", "not", "loved"
	},
	new string[] {
		"If", "a", "trysting", "time", "There", "should", "never", "be", "at", "all,", "I", "should", "not", "complain", "For", "myself", "of", "left", "forlorn", "Or", "of", "her", "in", "heartless", "mood"
	},
	new string[] {
		"Sure", "that", "there", "is", "none", "Who", "will", "speak", "a", "pitying", "word,", "I", "shall", "pass", "away", "Ah!", "my", "death", "shall", "only", "be", "My", "own", "folly's", "fitting", "end"
	},
	new string[] {
		"Like", "a", "mariner", "Sailing", "over", "Yura's", "strait", "With", "his", "rudder", "gone,", "--", "Whither,", "o'er", "the", "deep", "of", "love,", "Lies", "the", "goal,", "I", "do", "not", "know"
	},
	new string[] {
		"To", "the", "humble", "cot,", "Overgrown", "with", "thick-leaved", "vines", "In", "its", "loneliness,", "Comes", "the", "dreary", "autumn", "time", "--", "And", "not", "even", "man", "is", "there"
	},
	new string[] {
		"Like", "a", "driven", "wave,", "Dashed", "by", "fierce", "winds", "on", "a", "rock,", "So", "it", "is,", "alas!", "Crushed", "and", "all", "alone", "am", "I", "Thinking", "over", "what", "has", "been"
	},
	new string[] {
		"Like", "the", "warder's", "fires", "At", "the", "Imperial", "gateway", "kept,", "--", "Burning", "through", "the", "night,", "Through", "the", "day", "in", "ashes", "dulled,", "--", "Is", "the", "love", "aglow", "in", "me"
	},
	new string[] {
		"For", "thy", "precious", "sake,", "Once", "my", "eager", "life", "itself", "Was", "not", "dear", "to", "me", "But", "'tis", "now", "my", "heart's", "desire", "It", "may", "long,", "long", "years", "endure"
	},
	new string[] {
		"That,", "'tis", "as", "it", "is,", "How", "can", "I", "make", "known", "to", "her#", "So,", "she", "may", "n'er", "know", "That", "the", "love", "I", "feel", "for", "her", "Like", "Ibuki's", "moxa", "burns"
	},
	new string[] {
		"Though", "I", "know", "full", "well", "That", "the", "night", "will", "come", "again", "E'en", "when", "day", "has", "dawned,", "Yet,", "in", "truth,", "I", "hate", "the", "sight", "Of", "the", "morning's", "coming", "light"
	},
	new string[] {
		"Sighing", "all", "alone,", "Through", "the", "long", "watch", "of", "the", "night,", "Till", "the", "break", "of", "day", "--", "Can", "you", "realize", "at", "all", "What", "a", "tedious", "thing", "it", "is#"
	},
	new string[] {
		"If", "'not", "to", "forget'", "Will", "for", "him", "in", "future", "years", "Be", "too", "difficult", "--", "It", "were", "well", "this", "very", "day", "That", "my", "life,", "ah", "me!", "should", "close"
	},
	new string[] {
		"Though", "the", "waterfall", "In", "its", "flow", "ceased", "long", "ago,", "And", "its", "sound", "is", "stilled", "Yet,", "in", "name", "it", "ever", "flows,", "And", "in", "fame", "may", "yet", "be", "heard"
	},
	new string[] {
		"Soon", "I", "cease", "to", "be", "--", "One", "fond", "memory", "I", "would", "keep", "When", "beyond", "this", "world", "Is", "there,", "then,", "no", "way", "for", "me", "Just", "once", "more", "to", "meet", "with", "thee#"
	},
	new string[] {
		"Meeting", "in", "the", "way", "-", "While", "I", "can", "not", "clearly", "know", "If", "'tis", "friend", "or", "not", "s-", "Lo!", "the", "midnight", "moon,", "ah", "me!", "In", "a", "cloud", "has", "disappeared"
	},
	new string[] {
		"If", "Mount", "Arima", "Sends", "his", "rustling", "winds", "across", "Ina's", "bamboo-plains", "--", "Well!", "in", "truth,", "tis", "as", "you", "say", "Yet", "how", "can", "I", "e'er", "forget#"
	},
	new string[] {
		"Better", "to", "have", "slept", "Care-free,", "than", "to", "keep", "vain", "watch", "Through", "the", "passing", "night,", "Till", "I", "saw", "the", "lonely", "moon", "Traverse", "her", "descending", "path"
	},
	new string[] {
		"As,", "by", "Oe's", "mount", "And", "o'er", "Iku's", "plain,", "the", "way", "Is", "so", "very", "far,", "-", "I", "have", "not", "yet", "even", "seen", "Ama-no-hashidate"
	},
	new string[] {
		"Eight-fold", "cherry", "flowers", "That", "at", "Nara,", "--", "ancient", "seat", "Of", "Our", "State,", "--", "have", "bloomed", "--", "In", "Our", "Nine-fold", "Palace", "court", "Shed", "their", "sweet", "perfume", "today"
	},
	new string[] {
		"Though", "in", "middle", "night,", "By", "the", "feigned", "crow", "of", "the", "cock,", "Some", "may", "be", "deceived", "--", "Yet,", "at", "Ausaka's", "gate", "This", "can", "never", "be", "achieved"
	},
	new string[] {
		"Is", "there", "now", "no", "way,", "But", "through", "others'", "lips,", "to", "say", "These", "so", "fateful", "words,", "--", "That,", "henceforth,", "my", "love", "for", "you", "I", "must", "banish", "from", "my", "thoughts#"
	},
	new string[] {
		"Lo!", "at", "early", "dawn,", "When", "the", "mists", "o'er", "Uji's", "stream", "Slowly", "lift", "and", "clear,", "And", "the", "net-stakes", "on", "the", "shoals,", "Near", "and", "far", "away,", "appear!"
	},
	new string[] {
		"Even", "when", "my", "sleeves,", "Through", "my", "hate", "and", "misery,", "Never", "once", "are", "dry,", "--", "For", "such", "love", "my", "name", "decays", "--", "How", "deplorable", "my", "lot!"
	},
	new string[] {
		"Let", "us,", "each", "for", "each", "Pitying,", "hold", "tender", "thought,", "Mountain-cherry", "flower!", "Other", "than", "thee,", "lonely", "flower,", "There", "is", "none", "I", "know", "as", "friend"
	},
	new string[] {
		"If,", "but", "through", "the", "dreams", "Of", "a", "spring's", "short", "night,", "I'd", "rest", "Pillowed", "on", "this", "arm,", "And", "my", "name", "were", "blameless", "stained,", "Hard,", "indeed,", "would", "be", "my", "fate"
	},
	new string[] {
		"If,", "against", "my", "wish,", "In", "the", "world", "of", "sorrows", "still,", "I", "for", "long", "should", "live", "--", "How", "then", "I", "would", "pine,", "alas!", "For", "this", "moon", "of", "middle-night"
	},
	new string[] {
		"By", "the", "wind-storm's", "blast,", "From", "Mimuro's", "mountain", "slopes", "Maples", "leaves", "are", "torn,", "And", "as", "rich", "brocades,", "are", "wrought", "On", "blue", "Tatta's", "quiet", "stream"
	},
	new string[] {
		"In", "my", "loneliness", "From", "my", "humble", "home", "gone", "forth,", "When", "I", "looked", "around,", "Everywhere", "it", "was", "the", "same", "-", "One", "lone,", "darkening", "autumn", "eve"
	},
	new string[] {
		"When", "the", "evening", "comes,", "From", "the", "rice", "leaves", "at", "my", "gate", "Gentle", "knocks", "are", "heard", "And,", "into", "my", "round", "rush-hut,", "Autumn's", "roaming", "breeze", "makes", "way"
	},
	new string[] {
		"Well", "I", "know", "the", "fame", "Of", "the", "fickle", "waves", "that", "beat", "On", "Takashi's", "strand!", "Should", "I", "e'er", "go", "near", "that", "shore", "I", "should", "only", "wet", "my", "sleeves"
	},
	new string[] {
		"On", "that", "distant", "mount,", "O'er", "the", "slope", "below", "the", "peak,", "Cherries", "are", "in", "flower", "--", "May", "the", "mists", "of", "hither", "hills", "Not", "arise", "to", "veil", "the", "scene"
	},
	new string[] {
		"I", "did", "not", "make", "prayer", "At", "the", "shrine", "of", "Mercy's", "God", "That", "the", "unkind", "one", "Should", "become", "as", "pitiless", "As", "the", "storms", "of", "Hase's", "hills"
	},
	new string[] {
		"Though", "your", "promise", "was", "'Like", "the", "dew", "on", "moxa", "plant'", "And,", "to", "me,", "was", "life", "Yet,", "alas!", "the", "year", "has", "passed", "Even", "into", "autumn", "time"
	},
	new string[] {
		"O'er", "the", "wide", "sea", "plain,", "As", "I", "row", "and", "look", "around,", "It", "appears", "to", "me", "That", "the", "white", "waves,", "far", "away,", "Are", "the", "ever", "shining", "sky"
	},
	new string[] {
		"Though", "a", "swift", "stream", "be", "By", "a", "rock", "met", "and", "restrained", "In", "impetuous", "flow,", "Yet,", "divided,", "it", "speeds", "on,", "And", "at", "last", "unites", "again"
	},
	new string[] {
		"Guard", "of", "Suma's", "Gate,", "From", "your", "sleep,", "how", "many", "nights", "Have", "you", "waked", "at", "cries", "Of", "the", "plaintive", "sanderlings,", "Migrant", "from", "Awaji's", "isle#"
	},
	new string[] {
		"See,", "how", "clear", "and", "bright", "Is", "the", "moon-light", "finding", "ways", "'Mong", "the", "riven", "clouds", "That,", "with", "drifting", "autumn-wind,", "Gracefully", "float", "o'er", "the", "sky!"
	},
	new string[] {
		"If", "it", "be", "for", "aye", "That", "he", "wills", "our", "love", "should", "last#", "Ah!", "I", "do", "not", "know!", "And", "this", "morn", "my", "anxious", "thoughts,", "Like", "my", "black", "hair,", "are", "confused"
	},
	new string[] {
		"When", "I", "turned", "my", "look", "Toward", "the", "place", "whence", "I", "had", "heard", "Hototogisu,", "--", "Lo!", "the", "only", "object", "there", "Was", "the", "moon", "of", "early", "dawn"
	},
	new string[] {
		"Though", "in", "deep", "distress", "Through", "the", "cruel", "blow", "my", "life", "Still", "is", "left", "to", "me", "--", "But", "my", "tears", "I", "can", "not", "keep", "", "They", "can", "not", "my", "grief", "endure"
	},
	new string[] {
		"Ah!", "within", "the", "world,", "Way", "of", "flight", "I", "find", "nowhere", "I", "had", "thought", "to", "hide", "In", "the", "mountains'", "farthest", "depths", "Yet", "e'en", "there", "he", "stag's", "cry", "sounds"
	},
	new string[] {
		"If", "I", "long", "should", "live,", "Then,", "perchance,", "the", "present", "days", "May", "be", "dear", "to", "me", "--", "Just", "as", "past", "time", "fraught", "with", "grief", "Now", "comes", "fondly", "back", "in", "thought"
	},
	new string[] {
		"Now,", "-", "as", "through", "the", "night", "Longingly", "I", "pass", "the", "hours,", "And", "the", "day's", "dawn", "lags,", "-", "E'en", "my", "bedroom's", "crannied", "doors", "Heartless", "are,", "indeed,", "to", "me"
	},
	new string[] {
		"Is", "it", "then", "the", "moon", "That", "has", "made", "me", "sad,", "as", "though", "It", "had", "bade", "me", "grieve#", "Lifting", "up", "my", "troubled", "face,", "--", "Ah!", "the", "tears,", "the", "mournful", "tears!"
	},
	new string[] {
		"Lo,", "an", "autumn", "eve!", "See", "the", "deep", "vale's", "mists", "arise", "Mong", "the", "fir-tree's", "leaves", "That", "still", "hold", "the", "dripping", "wet", "Of", "the", "chill", "day's", "sudden", "showers"
	},
	new string[] {
		"For", "but", "one", "night's", "sake,", "Short", "as", "is", "a", "node", "of", "reed", "Grown", "in", "Naniwa", "bay,", "Must", "I,", "henceforth,", "long", "for", "him", "With", "my", "whole", "heart,", "till", "life's", "close"
	},
	new string[] {
		"Life!", "Thou", "string", "of", "gems!", "If", "thou", "art", "to", "end,", "break", "now", "For,", "if", "yet", "I", "live,", "All", "I", "do", "to", "hide", "my", "love", "May", "at", "last", "grow", "weak", "and", "fail"
	},
	new string[] {
		"Let", "me", "show", "him", "these!", "E'en", "the", "fisherwomen's", "sleeves", "On", "Ojima's", "shores,", "Though", "wet", "through", "and", "wet", "again,", "Do", "not", "change", "their", "dyer's", "hues"
	},
	new string[] {
		"On", "a", "chilling", "mat,", "Drawing", "close", "my", "folded", "quilt,", "I", "must", "sleep", "alone,", "While", "all", "through", "the", "frosty", "night", "Sounds", "a", "cricket's", "forlorn", "chirp"
	},
	new string[] {
		"Like", "a", "rock", "at", "sea,", "E'en", "at", "ebb-tide", "hid", "from", "view,", "Is", "my", "tear-drenched", "sleeve", "--", "Never", "for", "a", "moment", "dry,", "And", "unknown", "in", "human", "ken"
	},
	new string[] {
		"Would", "that", "this,", "our", "world,", "Might", "be", "ever", "as", "it", "is!", "What", "a", "lovely", "scene!", "See", "that", "fisherwoman's", "boat,", "Rope-drawn,", "rowed", "along", "the", "beach"
	},
	new string[] {
		"From", "Mount", "Yoshino", "Blows", "a", "chill,", "autumnal", "wind,", "In", "the", "deepening", "night", "Cold", "the", "ancient", "hamlet", "is", "--", "Sounds", "of", "beating", "cloth", "I", "hear"
	},
	new string[] {
		"Though", "I", "am", "not", "fit,", "I", "have", "dared", "to", "shield", "the", "folk", "Of", "this", "woeful", "world", "With", "my", "black-dyed", "sacred", "sleeve", "--", "I,", "who", "live", "on", "Mount", "Hiei"
	},
	new string[] {
		"Not", "the", "snow", "of", "flowers,", "That", "the", "hurrying", "wild-wind", "drags", "Round", "the", "garden", "court,", "Is", "it", "that", "here,", "withering,", "falls", "--", "That", "in", "truth", "is", "I,", "myself"
	},
	new string[] {
		"Like", "the,", "salt", "sea-weed,", "Burning", "in", "the", "evening", "calm", "On", "Matsuo's", "shore,", "All", "my", "being", "is", "aglow,", "Waiting", "one", "who", "does", "not", "come"
	},
	new string[] {
		"Lo!", "at", "Nara's", "brook", "Evening", "comes,", "and", "rustling", "winds", "Stir", "the", "oak-trees'", "leave", "--", "Not", "a", "sign", "of", "summer", "left", "But", "the", "sacred", "bathing", "there"
	},
	new string[] {
		"For", "some", "men", "I", "grieve", "--", "Some", "men", "are", "hateful", "to", "me", "--", "And", "this", "wretched", "world", "To", "me,", "weighted", "down", "with", "care,", "Is", "a", "place", "of", "misery"
	},
	new string[] {
		"O", "Imperial", "House!", "When", "I", "think", "of", "former", "days,", "How", "I", "long", "for", "thee!", "More", "than", "e'en", "the", "clinging", "vines", "Hanging", "'neath", "thine", "ancient", "eaves"
	}

};




	/// <summary>
	/// Seconds gathered since the last spawn. Update compares it with 1 and sets it back to zero
	/// after spawning, while timecount keeps running unaffected.
	/// </summary>
	float time;

	/// <summary>
	/// Fetched from this GameObject in Start; Update sets its isEnd when a syllable row is used up.
	/// </summary>
	audiomaneger am;
	/// <summary>
	/// Plays the same part as am, but for the word mode: Update flags it when a row of EnglishQuiz
	/// is used up.
	/// </summary>
	AudioManagerEnglish ame;

	/// <summary>
	/// Position of the next string to spawn inside the current row. The reset in Update keeps it
	/// below that row's length.
	/// </summary>
	int quizindex;
	/// <summary>
	/// Row currently being spawned. It wraps back to zero after the last row, so play cycles
	/// through the table without end.
	/// </summary>
	int quizNum; 

	/// <summary>
	/// Looked up once in Start by the object name Config Info. Its isJapanese flag is read on every
	/// spawn tick, so changing it during play switches tables at the next tick, and the new table
	/// picks up the current quizNum and quizindex.
	/// </summary>
	ConfigInfo ci;



	/// <summary>
	/// Public so other scripts can reach the lookup; Start rebuilds it from alphabet each time this
	/// component starts.
	/// </summary>
	public Dictionary<string,GameObject>alphabetdic;

	/// <summary>
	/// UI label that Update overwrites on every frame with the whole seconds of timecount.
	/// </summary>
	public Text text;

		/// <summary>
		/// Plays a named sound effect when a card appears and when one is tapped away.
		/// </summary>
		public soundmanager sm;


	/// <summary>
	/// Resets the clocks and counters so a fresh load of the scene begins at row 0, position 0,
	/// with a zero clock. It then builds both name lookups, schedules the cards and fetches the
	/// components and ConfigInfo that Update dereferences. Unity calls it before this component's
	/// first Update, which depends on everything set here.
	/// </summary>
	void Start () {

		// timecount is static and outlives the scene, so without this reset a reloaded scene would
		// keep counting from the previous run's total.
		timecount = 0f;

		// Starting from zero means the first token appears only after more than a second of play,
		// not on the first frame.
		time = 0;

		quizNum = 0;
		quizindex=0;

		// Both the spawn clock (through Time.deltaTime) and the InvokeRepeating schedule run on
		// scaled time. If timeScale were 0 when this scene starts, neither tokens nor cards would
		// ever appear, so setting 1 here restarts both.
		Time.timeScale=1;
		


		// Built from the prefab array each time Start runs, so it always reflects the prefabs
		// assigned to this component.
		hiraganadic = new Dictionary<string,GameObject> ();

		// Dictionary.Add throws ArgumentException on a repeated key, so two prefabs with the same
		// name stop Start inside this loop. Everything after it in Start would then not run,
		// including the card schedule and the component lookups. A null slot in the array throws
		// as soon as its name is read.
		for (int i = 0; i < hiragana.Length; i++) {
			hiraganadic.Add (hiragana[i].name,hiragana[i]);
		}


		// Public, so the instance is replaced whole on each Start rather than cleared in place.
		alphabetdic = new Dictionary<string, GameObject> ();

		// Same rules as the hiragana loop: duplicate names throw on Add, and the key is each
		// object's name as it stands.
		for (int i = 0; i < alphabet.Length; i++) {
			alphabetdic.Add (alphabet[i].name,alphabet[i]);
		}
			// The first card comes after 15 seconds, then another every 15 seconds for as long as
			// this component stays active. The method is found by its string name, so renaming
			// SpawnKard without changing this string stops the cards.
			InvokeRepeating("SpawnKard",15f,15f);


	
		// Both audio components are read from this same GameObject. If one is missing its field
		// stays null, and Update throws when a row ends in the matching mode.
		am = GetComponent<audiomaneger>();

		ame = GetComponent<AudioManagerEnglish>();

		// GameObject.Find returns null when no active object has exactly this name, and then the
		// GetComponent call on it throws here. An active object named Config Info carrying a
		// ConfigInfo component must therefore already exist in the scene when this Start runs.
		ci = GameObject.Find ("Config Info").GetComponent<ConfigInfo> ();

	}

	/// <summary>
	/// Each frame it advances both clocks, spawns at most one token once more than a second has
	/// gathered, and then checks the pointer for a card hit. The spawn step and the input step are
	/// independent, so a single frame may do both.
	/// </summary>
	void Update () {

		// The cast to int truncates toward zero, so after 3.7 seconds the label reads 3, and it
		// changes to 4 only once timecount reaches 4.
		timecount += Time.deltaTime;
		text.text = "" + (int)timecount;

		// Built from the same scaled deltaTime as timecount, so pausing through timeScale also
		// pauses spawning.
		time += Time.deltaTime;

		// One token per tick, however much time has gathered: a single 3-second frame still spawns
		// one token, not three, because time then goes straight back to zero instead of being
		// reduced by 1.
		if (time > 1) {
			
			// Read afresh on each tick rather than fixed at Start, so the mode follows the current
			// value of the flag.
			if (ci.isJapanese) {
				// The syllable string is the key into hiraganadic, so it must equal a prefab name
				// in hiragana exactly, letter case included. A string with no matching prefab
				// makes the indexer throw KeyNotFoundException. Both Range arguments are ints, so
				// the int overload runs and its upper bound is exclusive, hence 4: tokens appear at
				// whole x positions from -3 to 3, at y = -5.
				GameObject gameobject = (GameObject)Instantiate (hiraganadic[quiz[quizNum][quizindex]], new Vector3 (Random.Range (-3, 4), -5, 0), Quaternion.identity);

				// Setting localScale replaces the prefab's own scale rather than multiplying it,
				// so every syllable token ends up at (6, 6, 8) whatever scale its prefab had.
				gameobject.transform.localScale = new Vector3 (6, 6, 8);

				// This text is a component type, separate from the Text field of the same name on
				// this class; it is added at runtime, so the prefabs don't need it themselves.
				gameobject.AddComponent<text> ();

				// The collider is what lets Physics.Raycast and the physics engine find the token;
				// the prefab itself may have none.
				gameobject.AddComponent<MeshCollider> ();
				MeshCollider col = gameobject.GetComponent<MeshCollider> ();
				// The collider's mesh comes from the object's MeshFilter, so every syllable prefab
				// needs one. Without a MeshFilter, GetComponent returns null and reading mesh
				// throws.
				col.sharedMesh = gameobject.GetComponent<MeshFilter> ().mesh;
				// Unity throws when assigning a tag that isn't defined in the project's tag list,
				// so MOJI must exist there.
				gameobject.tag = "MOJI";
				// The counter moves on only after a successful spawn, so quizindex always names
				// the next string to use. If Instantiate or the dictionary lookup throws, the same
				// string is retried on the next tick.
				quizindex++;

				// In row 0, for example, the 32nd spawn raises quizindex to 32, which equals that
				// row's Length, so quizindex returns to 0 and quizNum becomes 1.
				if (quizindex == quiz [quizNum].Length) {
					quizindex = 0;
					quizNum++;



					// Set once for each finished row and never cleared in this class.
					am.isEnd = true;
				}


				// Checked straight after the row step, so quizNum never carries the out-of-range
				// value into the next tick; after the last row the next spawn is row 0, position 0
				// again.
				if (quizNum == quiz.Length) {

					quizNum = 0;
				}
			} else {
				
				// Uses the same spawn position rule as the syllable branch, but one prefab serves
				// every word: its content comes from CreatWord rather than from a name lookup.
				GameObject gameobject =(GameObject)Instantiate (alphabetprefab, new Vector3 (Random.Range (-3, 4), -5, 0), Quaternion.identity);
			
				// Throws if the prefab lacks an alphabets component. The current element is passed
				// unchanged, and the counters below advance only after this call returns.
				gameobject.GetComponent<alphabets> ().CreatWord (EnglishQuiz [quizNum][quizindex]);

				// Writes the current row number to the console once for every word spawned.
				Debug.Log (quizNum);

				// Moves on to the next word of the row, the same way as in the syllable branch.
				quizindex++;

				// The length is compared against EnglishQuiz's row, not quiz's; the two tables
				// hold different numbers of rows with different lengths.
				if (quizindex == EnglishQuiz [quizNum].Length) {
					quizindex = 0;
					quizNum++;


					// Here ame is flagged rather than am, so each mode reports the end of a row
					// only to its own audio component.
					ame.isEnd = true;
				}


				// Wraps after the last row of EnglishQuiz, whose row count is unrelated to that of
				// quiz.
				if (quizNum == EnglishQuiz.Length) {

					quizNum = 0;
				}

			}
			// Cleared only on a tick that spawned, so the next token waits for another full second
			// to gather.
			time = 0;
		}

		RaycastHit hit;

		// The ray is built on every frame from the mouse position, even when nothing is pressed;
		// only the branch below uses it.
		Ray ray = camera.ScreenPointToRay(Input.mousePosition);

		// touchCount == 1 holds on every frame a single finger rests on the screen, while
		// GetMouseButtonDown is true only on the frame the left button goes down. So a held touch
		// raycasts every frame, and two or more fingers without a mouse press trigger nothing.
		if (Input.touchCount == 1 || Input.GetMouseButtonDown (0)) {

			// With no distance or layer mask given, the ray runs an unlimited distance against the
			// default raycast layers and reports only the nearest collider.
			if (Physics.Raycast (ray, out hit)) {
				// Only the nearest hit is checked, so a token or any other collider nearer along
				// the ray hides a card behind it. A hit on a MOJI token does nothing here.
				if (hit.transform.tag == "Card" ) {
					// Destroy takes effect at the end of the frame, so the sound and counter below
					// still run in this frame. A touch held on the same spot can only count the
					// card once, because it is gone by the next frame's raycast.
					Destroy (hit.transform.gameObject);

					// Played once for each card removed, before the counter changes.
					sm.playSE ("Tonowotoru");

					// nokori is a static member of button; this class only ever increases it, by
					// one per card removed.
					button.nokori++;

				}
			}


		}

	}

	/// <summary>
	/// Called only through InvokeRepeating. Uses the same int Range as the syllable tokens, so x
	/// runs from -3 to 3. Cards sit at z = 5, five units further along z than the tokens at z = 0.
	/// </summary>
	void SpawnKard () {

		// No reference to the new card is kept; Update finds it again only through a raycast hit
		// and its Card tag.
		GameObject gameobject = (GameObject)Instantiate (card, new Vector3 (UnityEngine.Random.Range (-3, 4), -5, 5), Quaternion.identity);
		// Played on every spawn, starting with the first card at 15 seconds.
		sm.playSE ("Tonogadeta");

	}
}
