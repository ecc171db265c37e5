using UnityEngine;

/// <summary>
/// Container class for information of Building Categories.
/// </summary>
public class CBuildingCategory {
	/// <summary>
	/// The category id.
	/// </summary>
	public int id;

	/// <summary>
	/// The category title.
	/// </summary>
	public string title;

	/// <summary>
	/// Stores the id and title as given; a null title is not replaced.
	/// </summary>
	public CBuildingCategory(int _id, string _title){
        id = _id;
        title = _title;
	}
}
