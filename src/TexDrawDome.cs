/*
 * A coroutine copies t_Size's size onto this object's RectTransform at the end of the frame,
 * padding it for certain named objects.
 */
using System.Collections;
using UnityEngine;

public class TexDrawDome : MonoBehaviour {
	public RectTransform t_Size;
	int number;
	void Start() {

	}

	public IEnumerator ChangeSize(int type = 0)
	{
		Vector2 v2 = Vector2.zero;
		if (type == 0)
		{
			if (transform.gameObject.name.Contains("texDrawItem") || transform.gameObject.name.Contains("TopicInputBox"))
			{
				// With type 0 and a matching name, a size of 100×40 becomes 115×55.
				v2 = new Vector2(t_Size.sizeDelta.x + 15f, t_Size.sizeDelta.y + 15f);
			}
			else
			{
				v2 = new Vector2(t_Size.sizeDelta.x, t_Size.sizeDelta.y);
			}
		}
		else
		{
			v2 = new Vector2(t_Size.sizeDelta.x, t_Size.sizeDelta.y);
		}
		yield return new WaitForEndOfFrame();
		GetComponent<RectTransform>().sizeDelta = v2;
	}
}
