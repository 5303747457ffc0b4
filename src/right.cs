/*
 * The static rightrotate is true while the pointer is held down on this element and false once it
 * is released.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class right : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	public static bool rightrotate;

	public void OnPointerUp (PointerEventData eventData)
	{
		rightrotate = false;
	}

	public void OnPointerDown (PointerEventData eventData)
	{
		rightrotate = true;
	}
}
