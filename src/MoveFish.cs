/*
 * Swims a fish back and forth along x between 0 and range in anchored coordinates, moving speed
 * units each frame. It mirrors its first child image to face the way it travels. Awake inverts the
 * left flag it finds and sets the scale for the new direction; Update turns the fish at each
 * bound.
 */
using UnityCore;
using UnityEngine;

public class MoveFish : MonoBehaviour
{
    [TextBoxAttribute("范围")]
    public float range;
    [TextBox("速度")]
    public float speed;
    public bool left;
    RectTransform rt;
    RectTransform temp_Fish_Image;

    void Awake()
    {
        rt = this.GetComponent<RectTransform>();
        temp_Fish_Image = transform.GetChild(0).GetComponent<RectTransform>();
        if (left)
        {
            left = false;
            temp_Fish_Image.localScale = new Vector3(-1, 1, 1);
        }
        else if (!left)
        {
            left = true;
            temp_Fish_Image.localScale = new Vector3(1, 1, 1);
        }
    }

    void Update()
    {
        var dis = speed;
        if (left)
        {
            dis *= -1;
        }
        rt.anchoredPosition += Vector2.right * dis;
        // An overshoot past 0 turns the fish right, with scale -1, and one past range turns it
        // left, with scale 1.
        if (rt.anchoredPosition.x < 0)
        {
            left = false;
            temp_Fish_Image.localScale = new Vector3(-1, 1, 1);
        }
        else if (rt.anchoredPosition.x > range)
        {
            left = true;
            temp_Fish_Image.localScale = new Vector3(1, 1, 1);
        }
    }
}
