/*
 * Spawns one bus prefab when a scene finishes loading. The static vehiceselected.counter chooses
 * the prefab, and the copy is placed at the position and rotation of the object tagged "pos".
 */
using UnityEngine;

public class spawnbus : MonoBehaviour 
{
		public GameObject[] buses;
public GameObject vehicle;
		public GameObject alone;


    void OnLevelWasLoaded()
    {
		// Counter values 1 to 6 pick buses[counter - 1]; for example, 4 spawns buses[3], and any
		// other value spawns nothing. The tagged object must exist in the newly loaded scene,
		// because its transform is read straight away.
		if(vehiceselected.counter == 1)
		{
			vehicle = GameObject.FindGameObjectWithTag ("pos");
			Instantiate (buses [0], vehicle.transform.position, vehicle.transform.rotation);

		}
		if(vehiceselected.counter == 2)
		{
			vehicle = GameObject.FindGameObjectWithTag ("pos");
			Instantiate (buses [1], vehicle.transform.position, vehicle.transform.rotation);

		}
		if(vehiceselected.counter == 3)
		{
			vehicle = GameObject.FindGameObjectWithTag ("pos");
			Instantiate (buses [2], vehicle.transform.position, vehicle.transform.rotation);

		}
		if(vehiceselected.counter == 4)
		{
			vehicle = GameObject.FindGameObjectWithTag ("pos");
			Instantiate (buses [3], vehicle.transform.position, vehicle.transform.rotation);

		}
		if(vehiceselected.counter == 5)
		{
			vehicle = GameObject.FindGameObjectWithTag ("pos");
			Instantiate (buses [4], vehicle.transform.position, vehicle.transform.rotation);

		}
		if(vehiceselected.counter == 6)
		{
			vehicle = GameObject.FindGameObjectWithTag ("pos");
			Instantiate (buses [5], vehicle.transform.position, vehicle.transform.rotation);

		}
    }
}
