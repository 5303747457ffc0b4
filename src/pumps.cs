/*
 * Sets up a level's scene objects from the static levelselection.counter, and changes them only
 * when it is 1 to 20. Awake runs first. For the matching level it turns on exactly one entry of
 * positions and one of radar, turns off exactly one entry of barriers, and sets every other entry
 * of those arrays explicitly. Start then shows the two entries of cngpumps listed for the level in
 * activePumps and hides the other five. The two phases write separate arrays, so their order does
 * not change the result, and any other counter value leaves all four arrays as the scene had them.
 */
using UnityEngine;
 using UnityEngine.UI;
 using UnityEngine.Advertisements;
public class pumps:MonoBehaviour
{
	/// <summary>
	/// Start indexes slots 0 to 6, so the array needs at least seven entries, and their inspector
	/// order has to match the pump numbers used in activePumps.
	/// </summary>
	public GameObject[] cngpumps;


		/// <summary>
		/// Awake writes indices 0 to 11, so twelve entries are required. Each level enables just
		/// one, and several indices serve more than one level; index 7, for example, is used by
		/// levels 2, 13, 19 and 20.
		/// </summary>
		public GameObject[] positions;

		/// <summary>
		/// Indices 0 to 6 are written. For each level all of them are switched on except one, which
		/// Awake switches off.
		/// </summary>
		public GameObject[] barriers;
/// <summary>
/// Indices 0 to 6 are written, with exactly one switched on per level and the rest off.
/// </summary>
public GameObject[] radar;

	// The two fuel pumps shown for each level, levels 1 to 20 in order
	static readonly int[,] activePumps = {
		{0, 1}, {1, 2}, {2, 3}, {3, 4}, {4, 5}, {5, 6},
		{0, 1}, {1, 2}, {2, 3}, {3, 4}, {4, 5}, {5, 6},
		{1, 3}, {2, 5}, {3, 6}, {1, 3}, {2, 5}, {3, 6},
		{1, 5}, {1, 6}
	};

	/// <summary>
	/// Runs before Start, so the layout is in place before the pumps are chosen. Each branch sets
	/// every element it owns rather than only the one that changes, so the outcome does not depend
	/// on which objects were left active in the scene. The branches are separate ifs, but each
	/// tests a different constant, so at most one matches.
	/// </summary>
	void Awake () {
		// Level 1: position 1 on, barrier 1 off, radar 0 on. Position 1 and radar 0 are used by no
		// other level.
		if(levelselection.counter == 1)
		{
						positions [0].SetActive (false);

						positions [1].SetActive (true);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (false);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (true);
		radar [1].SetActive (false);

			radar [2].SetActive (false);
radar [3].SetActive (false);
			radar [4].SetActive (false);
			radar [5].SetActive (false);

			radar [6].SetActive (false);

		}



		// Level 2 keeps barrier 1 off as in level 1 but moves to position 7 and radar 2. Levels
		// 13, 19 and 20 share this position and barrier and differ only in the radar.
		if(levelselection.counter == 2)
		{
				positions [0].SetActive (false);
				positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (true);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (false);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (true);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 3: position 2, barrier 2 off, radar 3. Levels 3 to 6 follow one pattern, with the
		// position and barrier index equal to the level minus one and the radar index equal to the
		// level.
		if(levelselection.counter == 3)
		{
				positions [0].SetActive (false);
				positions [1].SetActive (false);
				positions [2].SetActive (true);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (false);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (true);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 4: position 3, barrier 3 off, radar 4. Level 15 uses the same position and barrier
		// with radar 6.
		if(levelselection.counter == 4)
		{
				positions [0].SetActive (false);
				positions [1].SetActive (false);
				positions [2].SetActive (false);
				positions [3].SetActive (true);

				positions [4].SetActive (false);
				positions [5].SetActive (false);
				positions [6].SetActive (false);

				positions [7].SetActive (false);
				positions [8].SetActive (false);
				positions [9].SetActive (false);

				positions [10].SetActive (false);
				positions [11].SetActive (false);

				barriers [0].SetActive (true);
				barriers [1].SetActive (true);
				barriers [2].SetActive (true);

				barriers [3].SetActive (false);
				barriers [4].SetActive (true);
				barriers [5].SetActive (true);

				barriers [6].SetActive (true);
				radar [0].SetActive (false);
				radar [1].SetActive (false);

				radar [2].SetActive (false);
				radar [3].SetActive (false);
				radar [4].SetActive (true);

				radar [5].SetActive (false);

				radar [6].SetActive (false);



		}
		// Level 5: position 4, barrier 4 off, radar 5. Position 4 is enabled by no other level.
		if(levelselection.counter == 5)
		{
				positions [0].SetActive (false);
				positions [1].SetActive (false);
				positions [2].SetActive (false);
				positions [3].SetActive (false);

				positions [4].SetActive (true);
				positions [5].SetActive (false);
				positions [6].SetActive (false);

				positions [7].SetActive (false);
				positions [8].SetActive (false);
				positions [9].SetActive (false);

				positions [10].SetActive (false);
				positions [11].SetActive (false);

				barriers [0].SetActive (true);
				barriers [1].SetActive (true);
				barriers [2].SetActive (true);

				barriers [3].SetActive (true);
				barriers [4].SetActive (false);
				barriers [5].SetActive (true);

				barriers [6].SetActive (true);
				radar [0].SetActive (false);
				radar [1].SetActive (false);

				radar [2].SetActive (false);
				radar [3].SetActive (false);
				radar [4].SetActive (false);

				radar [5].SetActive (true);

				radar [6].SetActive (false);



		}
		// Level 6: position 5, barrier 5 off, radar 6, the last level of the pattern that starts
		// at level 3. Position 5 appears only here.
		if(levelselection.counter == 6)
		{
				positions [0].SetActive (false);
				positions [1].SetActive (false);
				positions [2].SetActive (false);
				positions [3].SetActive (false);

				positions [4].SetActive (false);
				positions [5].SetActive (true);
				positions [6].SetActive (false);

				positions [7].SetActive (false);
				positions [8].SetActive (false);
				positions [9].SetActive (false);

				positions [10].SetActive (false);
				positions [11].SetActive (false);

				barriers [0].SetActive (true);
				barriers [1].SetActive (true);
				barriers [2].SetActive (true);

				barriers [3].SetActive (true);
				barriers [4].SetActive (true);
				barriers [5].SetActive (false);

				barriers [6].SetActive (true);
				radar [0].SetActive (false);
				radar [1].SetActive (false);

				radar [2].SetActive (false);
				radar [3].SetActive (false);
				radar [4].SetActive (false);

				radar [5].SetActive (false);

				radar [6].SetActive (true);



		}
		// Level 7 is the only level that enables position 0 and the only one that turns barrier 0
		// off. Radar 1 is on.
		if(levelselection.counter == 7)
		{
			positions [0].SetActive (true);
positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (false);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (true);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 8: position 8, barrier 2 off, radar 1. Position 8 is used only here.
		if(levelselection.counter == 8)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (true);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (false);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (true);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 9: position 9, barrier 3 off, radar 2. Position 9 is used only here.
		if(levelselection.counter == 9)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (true);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (false);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (true);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 10: position 10, barrier 4 off, radar 3. Level 16 reuses position 10 but with
		// barrier 3 and radar 1.
		if(levelselection.counter == 10)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (true);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (false);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (true);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 11: position 11, barrier 5 off, radar 4. Level 17 keeps this position and barrier
		// and changes only the radar, to 2.
		if(levelselection.counter == 11)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (true);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (false);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (true);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 12: position 6, barrier 6 off, radar 5. Barrier 6 is turned off only here and in
		// level 18, which differs only in using radar 3.
		if(levelselection.counter == 12)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (true);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (false);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (true);

			radar [6].SetActive (false);



		}
		// Level 13 repeats the position and barrier of level 2 (position 7, barrier 1 off) with
		// radar 3 instead of radar 2.
		if(levelselection.counter == 13)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (true);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (false);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (true);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 14 has the position and barrier of level 3 (position 2, barrier 2 off) but turns
		// on radar 5.
		if(levelselection.counter == 14)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (true);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (false);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (true);

			radar [6].SetActive (false);



		}
		// Level 15: position 3, barrier 3 off, radar 6, the level 4 layout with a different radar.
		if(levelselection.counter == 15)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (true);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (false);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (true);



		}
		// Level 16: position 10, barrier 3 off, radar 1. Barrier 3 is the one turned off in levels
		// 4, 9, 15 and 16.
		if(levelselection.counter == 16)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (true);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (false);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (true);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 17: position 11, barrier 5 off, radar 2.
		if(levelselection.counter == 17)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (true);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (false);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (true);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 18: position 6, barrier 6 off, radar 3.
		if(levelselection.counter == 18)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (true);

			positions [7].SetActive (false);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (true);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (false);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (true);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (false);



		}
		// Level 19: position 7, barrier 1 off, radar 5.
		if(levelselection.counter == 19)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (true);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (false);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (true);

			radar [6].SetActive (false);



		}
		// Level 20 repeats level 19 except that radar 6 is on instead of radar 5. It is the last
		// value Awake handles, so a counter above 20 changes nothing here.
		if(levelselection.counter == 20)
		{
			positions [0].SetActive (false);
			positions [1].SetActive (false);
			positions [2].SetActive (false);
			positions [3].SetActive (false);

			positions [4].SetActive (false);
			positions [5].SetActive (false);
			positions [6].SetActive (false);

			positions [7].SetActive (true);
			positions [8].SetActive (false);
			positions [9].SetActive (false);

			positions [10].SetActive (false);
			positions [11].SetActive (false);

			barriers [0].SetActive (true);
			barriers [1].SetActive (false);
			barriers [2].SetActive (true);

			barriers [3].SetActive (true);
			barriers [4].SetActive (true);
			barriers [5].SetActive (true);

			barriers [6].SetActive (true);
			radar [0].SetActive (false);
			radar [1].SetActive (false);

			radar [2].SetActive (false);
			radar [3].SetActive (false);
			radar [4].SetActive (false);

			radar [5].SetActive (false);

			radar [6].SetActive (true);



		}

	}

	/// <summary>
	/// Reads the same static counter as Awake and turns each of the first seven pumps on or off
	/// according to whether its index is one of the level's two table entries. Entries past index
	/// 6, if the array has any, are not touched.
	/// </summary>
	void Start () {
		// The bounds check keeps the row lookup inside the 20-row table; a counter of 0 or 21
		// would otherwise index row -1 or row 20.
		if (levelselection.counter >= 1 && levelselection.counter <= 20)
		{
			// Levels are numbered from 1 and table rows from 0. For example, counter 14 gives row
			// 13, which holds {2, 5}, so cngpumps[2] and cngpumps[5] are shown and the other five
			// are hidden.
			int level = levelselection.counter - 1;
			int first = activePumps [level, 0];
			int second = activePumps [level, 1];
			// Seven iterations cover the pump numbers 0 to 6 used in the table. Every pump gets an
			// explicit state, so a pump left active in the scene is hidden unless the level
			// chooses it.
			for (int i = 0; i < 7; i++)
			{
				// Each row of the table names two different pumps, so exactly two end up active. A
				// row with the same number twice would show only one.
				cngpumps [i].SetActive (i == first || i == second);
			}
		}
	}

	void Update () {

	}
}
