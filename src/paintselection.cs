/*
 * Runs a trigger zone for colliders tagged car1 to car6. When one enters, it shows a pair of the
 * twelve select buttons for that tag. Given "1" to "6", buttons shows one matching sticker,
 * material and logo object. When any of those tags leaves, every button, sticker, material and
 * logo is hidden. All state lives in the active flags of the inspector arrays, set element by
 * element, plus the car1 flag that the car2 tag toggles. Start must run before the trigger events
 * so the buttons begin hidden.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class paintselection : MonoBehaviour
{
		
	/// <summary>
	/// Six objects indexed 0 to 5; buttons shows exactly one of them for a valid choice, and every
	/// listed exit hides all six.
	/// </summary>
	public GameObject[] paintStickers;
	/// <summary>
	/// Six objects handled in step with paintStickers and allLogos at the same index; unlike those
	/// two, Start hides all of them.
	/// </summary>
	public GameObject[] paintMaterials;
	/// <summary>
	/// Needs at least twelve elements, since indices 0 to 11 are set directly and a shorter array
	/// throws IndexOutOfRangeException at the first missing index. Each car tag maps to two of
	/// them: car1 to 0 and 1, and carN for N from 2 to 6 to N and N+5. For example, car4 maps to 4
	/// and 9.
	/// </summary>
	public GameObject[] selectbuttons;
	/// <summary>
	/// Six objects indexed like paintStickers; a choice shows the logo at the same index as its
	/// sticker and material.
	/// </summary>
	public GameObject[] allLogos;
	/// <summary>
	/// Start sets all six false. Afterwards only car1 changes in this script, going true when a
	/// car2-tagged collider enters and false when it exits. Being public, they appear in the
	/// inspector, but Start overwrites any value set there.
	/// </summary>
	public bool car1,car2,car3,car4,car5,car6;
    /// <summary>
    /// Static, so a single value is shared by all instances rather than stored per component.
    /// </summary>
    public static int count = 0;

    /// <summary>
    /// Puts the zone into its idle state before any trigger event can run: no select button and no
    /// paint material shown, and every car flag false.
    /// </summary>
    void Start()
    {

        // Hides all twelve buttons one by one; a missing or unassigned element at any of indices 0
        // to 11 throws and stops the rest of Start.
        selectbuttons[(0)].SetActive(false);
        selectbuttons[(1)].SetActive(false);
        selectbuttons[(2)].SetActive(false);
        selectbuttons[(3)].SetActive(false);
        selectbuttons[(4)].SetActive(false);
        selectbuttons[(5)].SetActive(false);
		selectbuttons[(6)].SetActive(false);
		selectbuttons[(7)].SetActive(false);
		selectbuttons[(8)].SetActive(false);
		selectbuttons[(9)].SetActive(false);
		selectbuttons[(10)].SetActive(false);
		selectbuttons[(11)].SetActive(false);


		// Stickers and logos are not hidden here, so their starting visibility comes from the
		// scene until an exit or a buttons call sets them.
		paintMaterials[(0)].SetActive(false);
		paintMaterials[(1)].SetActive(false);
		paintMaterials[(2)].SetActive(false);
		paintMaterials[(3)].SetActive(false);
		paintMaterials[(4)].SetActive(false);
		paintMaterials[(5)].SetActive(false);

		car1 = false;
		car2 = false;
		car3 = false;
		car4 = false;
		car5 = false;
		car6 = false;

    }

    void Update()
    {
        
    }

    /// <summary>
    /// Picks the button pair for the entering collider by comparing its tag with car1 to car6 in
    /// turn. Each branch sets all twelve buttons, shown or hidden, so the result does not depend on
    /// what was visible before, and a second listed car entering replaces the first one's pair.
    /// Colliders with any other tag change nothing. Stickers, materials and logos are left as they
    /// were.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // car1 is the only tag whose pair is two adjacent indices, 0 and 1.
        if (other.gameObject.tag == "car1")
        {
            selectbuttons[(0)].SetActive(true);
            selectbuttons[(1)].SetActive(true);
            selectbuttons[(2)].SetActive(false);
            selectbuttons[(3)].SetActive(false);
            selectbuttons[(4)].SetActive(false);
            selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);
        }
		// Unlike the other enter branches, this one also changes a flag.
		if (other.gameObject.tag == "car2")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(true);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(true);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);
			// The car1 field is what the car2 tag sets; the matching car2 branch of OnTriggerExit
			// sets it back to false.
			car1 =true;

		} 
		// Pair 3 and 8, from N = 3 giving 3 and 3 + 5.
		if (other.gameObject.tag == "car3")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(true);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(true);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);
		}
		// car4, car5 and car6 follow the same N and N+5 rule: 4 and 9, 5 and 10, 6 and 11.
		if (other.gameObject.tag == "car4")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(true);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(true);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);
		} 
		if (other.gameObject.tag == "car5")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(true);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(true);
			selectbuttons[(11)].SetActive(false);
		}
		// car6 uses the last two indices, 6 and 11, so selectbuttons needs twelve elements for
		// this branch.
		if (other.gameObject.tag == "car6")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(true);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(true);
		} 
    }
    /// <summary>
    /// Resets the zone when a collider tagged car1 to car6 leaves. All twelve buttons and all six
    /// stickers, materials and logos are hidden, whichever of the six tags it is and whichever tag
    /// entered last. Every branch does the same hiding; only the car2 branch differs, by also
    /// clearing the car1 flag. Other tags change nothing, and a choice made with buttons is not
    /// kept after the car leaves.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        // This block hides the twelve select buttons first, then the three paint groups at indices
        // 0 to 5.
        if (other.gameObject.tag == "car1")
        {
            selectbuttons[(0)].SetActive(false);
            selectbuttons[(1)].SetActive(false);
            selectbuttons[(2)].SetActive(false);
            selectbuttons[(3)].SetActive(false);
            selectbuttons[(4)].SetActive(false);
            selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);

			// Hiding all six stickers, materials and logos undoes whichever choice buttons last
			// showed, so a car that re-enters starts with no paint shown.
			paintStickers[0].SetActive (false);
			paintStickers[1].SetActive (false);
			paintStickers[2].SetActive (false);
			paintStickers[3].SetActive (false);
			paintStickers[4].SetActive (false);
			paintStickers[5].SetActive (false);

			paintMaterials[0].SetActive (false);
			paintMaterials[1].SetActive (false);
			paintMaterials[2].SetActive (false);
			paintMaterials[3].SetActive (false);
			paintMaterials[4].SetActive (false);
			paintMaterials[5].SetActive (false);

			allLogos [0].SetActive (false);
			allLogos [1].SetActive (false);
			allLogos [2].SetActive (false);
			allLogos [3].SetActive (false);
			allLogos [4].SetActive (false);
			allLogos [5].SetActive (false);
        }
		// Same hiding as the car1 branch, plus the flag reset below.
		if (other.gameObject.tag == "car2")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);

			paintStickers[0].SetActive (false);
			paintStickers[1].SetActive (false);
			paintStickers[2].SetActive (false);
			paintStickers[3].SetActive (false);
			paintStickers[4].SetActive (false);
			paintStickers[5].SetActive (false);

			paintMaterials[0].SetActive (false);
			paintMaterials[1].SetActive (false);
			paintMaterials[2].SetActive (false);
			paintMaterials[3].SetActive (false);
			paintMaterials[4].SetActive (false);
			paintMaterials[5].SetActive (false);

			allLogos [0].SetActive (false);
			allLogos [1].SetActive (false);
			allLogos [2].SetActive (false);
			allLogos [3].SetActive (false);
			allLogos [4].SetActive (false);
			allLogos [5].SetActive (false);
			// Pairs with car1 = true in the car2 branch of OnTriggerEnter, returning the flag to
			// its Start value.
			car1 = false;
		} 
		// The car3 to car6 exits do only the full hiding, with no flag change.
		if (other.gameObject.tag == "car3")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);

			paintStickers[0].SetActive (false);
			paintStickers[1].SetActive (false);
			paintStickers[2].SetActive (false);
			paintStickers[3].SetActive (false);
			paintStickers[4].SetActive (false);
			paintStickers[5].SetActive (false);

			paintMaterials[0].SetActive (false);
			paintMaterials[1].SetActive (false);
			paintMaterials[2].SetActive (false);
			paintMaterials[3].SetActive (false);
			paintMaterials[4].SetActive (false);
			paintMaterials[5].SetActive (false);

			allLogos [0].SetActive (false);
			allLogos [1].SetActive (false);
			allLogos [2].SetActive (false);
			allLogos [3].SetActive (false);
			allLogos [4].SetActive (false);
			allLogos [5].SetActive (false);
		}
		if (other.gameObject.tag == "car4")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);

			paintStickers[0].SetActive (false);
			paintStickers[1].SetActive (false);
			paintStickers[2].SetActive (false);
			paintStickers[3].SetActive (false);
			paintStickers[4].SetActive (false);
			paintStickers[5].SetActive (false);

			paintMaterials[0].SetActive (false);
			paintMaterials[1].SetActive (false);
			paintMaterials[2].SetActive (false);
			paintMaterials[3].SetActive (false);
			paintMaterials[4].SetActive (false);
			paintMaterials[5].SetActive (false);

			allLogos [0].SetActive (false);
			allLogos [1].SetActive (false);
			allLogos [2].SetActive (false);
			allLogos [3].SetActive (false);
			allLogos [4].SetActive (false);
			allLogos [5].SetActive (false);

		} 
		if (other.gameObject.tag == "car5")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);

			paintStickers[0].SetActive (false);
			paintStickers[1].SetActive (false);
			paintStickers[2].SetActive (false);
			paintStickers[3].SetActive (false);
			paintStickers[4].SetActive (false);
			paintStickers[5].SetActive (false);

			paintMaterials[0].SetActive (false);
			paintMaterials[1].SetActive (false);
			paintMaterials[2].SetActive (false);
			paintMaterials[3].SetActive (false);
			paintMaterials[4].SetActive (false);
			paintMaterials[5].SetActive (false);

			allLogos [0].SetActive (false);
			allLogos [1].SetActive (false);
			allLogos [2].SetActive (false);
			allLogos [3].SetActive (false);
			allLogos [4].SetActive (false);
			allLogos [5].SetActive (false);
		}
		if (other.gameObject.tag == "car6")
		{
			selectbuttons[(0)].SetActive(false);
			selectbuttons[(1)].SetActive(false);
			selectbuttons[(2)].SetActive(false);
			selectbuttons[(3)].SetActive(false);
			selectbuttons[(4)].SetActive(false);
			selectbuttons[(5)].SetActive(false);
			selectbuttons[(6)].SetActive(false);
			selectbuttons[(7)].SetActive(false);
			selectbuttons[(8)].SetActive(false);
			selectbuttons[(9)].SetActive(false);
			selectbuttons[(10)].SetActive(false);
			selectbuttons[(11)].SetActive(false);

			paintStickers[0].SetActive (false);
			paintStickers[1].SetActive (false);
			paintStickers[2].SetActive (false);
			paintStickers[3].SetActive (false);
			paintStickers[4].SetActive (false);
			paintStickers[5].SetActive (false);

			paintMaterials[0].SetActive (false);
			paintMaterials[1].SetActive (false);
			paintMaterials[2].SetActive (false);
			paintMaterials[3].SetActive (false);
			paintMaterials[4].SetActive (false);
			paintMaterials[5].SetActive (false);

			allLogos [0].SetActive (false);
			allLogos [1].SetActive (false);
			allLogos [2].SetActive (false);
			allLogos [3].SetActive (false);
			allLogos [4].SetActive (false);
			allLogos [5].SetActive (false);
		} 
    }


    /// <summary>
    /// Applies paint choice "1" to "6" by showing index choice minus one in paintStickers,
    /// paintMaterials and allLogos together and hiding the other five in each. For example, "4"
    /// shows index 3 of all three arrays. Each branch sets all eighteen objects, so the last call
    /// wins regardless of earlier ones. Any other string, including null or "0", matches no branch
    /// and changes nothing. It does not check the car flags or which buttons are visible, so it
    /// acts even when no car is in the zone.
    /// </summary>
    public void buttons(string choice)
    {
        // Selects index 0 of each array. The choice string is compared by value, so forms such as
        // " 1" or "01" do not match.
        if (choice == "1")
        {
			
            paintStickers[(0)].SetActive(true);
			paintStickers[(1)].SetActive(false);
			paintStickers[(2)].SetActive(false);
			paintStickers[(3)].SetActive(false);
			paintStickers[(4)].SetActive(false);
			paintStickers[(5)].SetActive(false);


			// Materials follow the sticker at the same index, so the order of the three arrays
			// must line up.
			paintMaterials[(0)].SetActive(true);
			paintMaterials[(1)].SetActive(false);
			paintMaterials[(2)].SetActive(false);
			paintMaterials[(3)].SetActive(false);
			paintMaterials[(4)].SetActive(false);
			paintMaterials[(5)].SetActive(false);

			allLogos[(0)].SetActive(true);
			allLogos[(1)].SetActive(false);
			allLogos[(2)].SetActive(false);
			allLogos[(3)].SetActive(false);
			allLogos[(4)].SetActive(false);
			allLogos[(5)].SetActive(false);

        }
        // Choice "2" selects index 1 in all three arrays.
        if (choice == "2")
        {
			

			paintStickers[(0)].SetActive(false);
			paintStickers[(1)].SetActive(true);
			paintStickers[(2)].SetActive(false);
			paintStickers[(3)].SetActive(false);
			paintStickers[(4)].SetActive(false);
			paintStickers[(5)].SetActive(false);

			paintMaterials[(0)].SetActive(false);
			paintMaterials[(1)].SetActive(true);
			paintMaterials[(2)].SetActive(false);
			paintMaterials[(3)].SetActive(false);
			paintMaterials[(4)].SetActive(false);
			paintMaterials[(5)].SetActive(false);

			allLogos[(0)].SetActive(false);
			allLogos[(1)].SetActive(true);
			allLogos[(2)].SetActive(false);
			allLogos[(3)].SetActive(false);
			allLogos[(4)].SetActive(false);
			allLogos[(5)].SetActive(false);

        }
        // Choices "3", "4" and "5" follow the same rule, selecting indices 2, 3 and 4.
        if (choice == "3")
        {
			

			paintStickers[(0)].SetActive(false);
			paintStickers[(1)].SetActive(false);
			paintStickers[(2)].SetActive(true);
			paintStickers[(3)].SetActive(false);
			paintStickers[(4)].SetActive(false);
			paintStickers[(5)].SetActive(false);

			paintMaterials[(0)].SetActive(false);
			paintMaterials[(1)].SetActive(false);
			paintMaterials[(2)].SetActive(true);
			paintMaterials[(3)].SetActive(false);
			paintMaterials[(4)].SetActive(false);
			paintMaterials[(5)].SetActive(false);

			allLogos[(0)].SetActive(false);
			allLogos[(1)].SetActive(false);
			allLogos[(2)].SetActive(true);
			allLogos[(3)].SetActive(false);
			allLogos[(4)].SetActive(false);
			allLogos[(5)].SetActive(false);

        }
        if (choice == "4")
        {
			

			paintStickers[(0)].SetActive(false);
			paintStickers[(1)].SetActive(false);
			paintStickers[(2)].SetActive(false);
			paintStickers[(3)].SetActive(true);
			paintStickers[(4)].SetActive(false);
			paintStickers[(5)].SetActive(false);

			paintMaterials[(0)].SetActive(false);
			paintMaterials[(1)].SetActive(false);
			paintMaterials[(2)].SetActive(false);
			paintMaterials[(3)].SetActive(true);
			paintMaterials[(4)].SetActive(false);
			paintMaterials[(5)].SetActive(false);

			allLogos[(0)].SetActive(false);
			allLogos[(1)].SetActive(false);
			allLogos[(2)].SetActive(false);
			allLogos[(3)].SetActive(true);
			allLogos[(4)].SetActive(false);
			allLogos[(5)].SetActive(false);

        }
        if (choice == "5")
        {
			

			paintStickers[(0)].SetActive(false);
			paintStickers[(1)].SetActive(false);
			paintStickers[(2)].SetActive(false);
			paintStickers[(3)].SetActive(false);
			paintStickers[(4)].SetActive(true);
			paintStickers[(5)].SetActive(false);

			paintMaterials[(0)].SetActive(false);
			paintMaterials[(1)].SetActive(false);
			paintMaterials[(2)].SetActive(false);
			paintMaterials[(3)].SetActive(false);
			paintMaterials[(4)].SetActive(true);
			paintMaterials[(5)].SetActive(false);

			allLogos[(0)].SetActive(false);
			allLogos[(1)].SetActive(false);
			allLogos[(2)].SetActive(false);
			allLogos[(3)].SetActive(false);
			allLogos[(4)].SetActive(true);
			allLogos[(5)].SetActive(false);
        }
		// Choice "6" selects index 5, the last element, so each of the three arrays needs six
		// entries.
		if (choice == "6")
		{
			

			paintStickers[(0)].SetActive(false);
			paintStickers[(1)].SetActive(false);
			paintStickers[(2)].SetActive(false);
			paintStickers[(3)].SetActive(false);
			paintStickers[(4)].SetActive(false);
			paintStickers[(5)].SetActive(true);

			paintMaterials[(0)].SetActive(false);
			paintMaterials[(1)].SetActive(false);
			paintMaterials[(2)].SetActive(false);
			paintMaterials[(3)].SetActive(false);
			paintMaterials[(4)].SetActive(false);
			paintMaterials[(5)].SetActive(true);

			allLogos[(0)].SetActive(false);
			allLogos[(1)].SetActive(false);
			allLogos[(2)].SetActive(false);
			allLogos[(3)].SetActive(false);
			allLogos[(4)].SetActive(false);
			allLogos[(5)].SetActive(true);
		}
    }
}
