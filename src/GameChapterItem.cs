using UnityEngine;
using UnityEngine.UI;

public class GameChapterItem : MonoBehaviour {
	/// <summary>
	/// Needs at least two sprites: index 0 is shown for false, index 1 for true.
	/// </summary>
	public Sprite[] images;

	public void ChangeImage(bool isChange){
		// Sets the sprite on this object's Image component.
		if (isChange)
			GetComponent<Image> ().sprite = images [1];
		else
			GetComponent<Image> ().sprite = images [0];
	}
}
