using UnityEngine;

/// <summary>
/// Lets the player move this object with the pointer; destroying it makes the object stay put.
/// </summary>
public class Drag : MonoBehaviour {

	/// <summary>
	/// While dragged, the object follows the pointer in x and y and keeps its z.
	/// </summary>
	void OnMouseDrag () {
		Vector3 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		transform.position = new Vector3 (point.x, point.y, transform.position.z);
	}
}
