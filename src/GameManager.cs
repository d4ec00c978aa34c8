using UnityEngine;

/// <summary>
/// The game's progress, shared by the scenes: one instance that lives for the whole run, so what a
/// scene sets is still there after the next scene loads.
/// </summary>
public class GameManager {

	public static readonly GameManager Instance = new GameManager ();

	public int truck_count;
	public int fill_count;
	public int thing_count;
	public int texture_selected;
	public bool item_1_selected;
	public bool item_2_selected;
	public bool item_3_selected;
	public bool item_4_selected;
	public Vector3 is_old_position;
}
