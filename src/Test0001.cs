/*
 * Sets start and end values on tweens attached to item and its first two children, then plays
 * them: Test runs one set of endpoints and Test2 runs the same set with each start and end
 * swapped. Each public method calls a HuoJian helper to write the endpoints before the matching
 * Play call.
 */
using UnityCore;
using UnityEngine;

public class Test0001 : BaseItem
{
	/// <summary>
	/// Must carry CqTweenVector2 and CqTweenVector3 components and at least two children, each with
	/// a CqTweenVector2.
	/// </summary>
	public GameObject item;

	[Button("测试")]
	[Click("Test")]
	public string _1;
	[Button("测试_返回")]
	[Click("Test2")]
	public string _2;

	public void Test()
	{
		HuoJian(new Vector2(300, 630), new Vector2(600, 1260), new Vector2(0, 0), new Vector2(-240, -100));
		item.GetComponent<CqTweenVector2>().Play();
		item.GetComponent<CqTweenVector3>().Play();

		HuoJian_Top(new Vector2(300, 232.35f), new Vector2(600, 774.05f));
		item.transform.GetChild(0).GetComponent<CqTweenVector2>().Play();

		HuoJian_Bottom(new Vector2(300, 397.65f), new Vector2(600, 485.9f));
		item.transform.GetChild(1).GetComponent<CqTweenVector2>().Play();
	}
	public void Test2()
	{
		// Mirrors Test; for example, the item's Vector2 tween now goes from (600, 1260) back to
		// (300, 630).
		HuoJian(new Vector2(600, 1260), new Vector2(300, 630), new Vector2(-240, -100), new Vector2(0, 0));
		item.GetComponent<CqTweenVector2>().Play();
		item.GetComponent<CqTweenVector3>().Play();

		HuoJian_Top(new Vector2(600, 774.05f), new Vector2(300, 232.35f));
		item.transform.GetChild(0).GetComponent<CqTweenVector2>().Play();

		HuoJian_Bottom(new Vector2(600, 485.9f), new Vector2(300, 397.65f));
		item.transform.GetChild(1).GetComponent<CqTweenVector2>().Play();
	}

	void HuoJian(Vector2 cqv2_start, Vector2 cqv2_end, Vector2 cqv3_start, Vector2 cqv3_end)
	{
		item.GetComponent<CqTweenVector2>().mStart = cqv2_start;
		item.GetComponent<CqTweenVector2>().mEnd = cqv2_end;

		item.GetComponent<CqTweenVector3>().mStart = cqv3_start;
		item.GetComponent<CqTweenVector3>().mEnd = cqv3_end;
	}

	void HuoJian_Top(Vector2 cqv2_start, Vector2 cqv2_end)
	{
		item.transform.GetChild(0).GetComponent<CqTweenVector2>().mStart = cqv2_start;
		item.transform.GetChild(0).GetComponent<CqTweenVector2>().mEnd = cqv2_end;
	}

	/// <summary>
	/// Targets child index 1, while HuoJian_Top targets index 0.
	/// </summary>
	void HuoJian_Bottom(Vector2 cqv2_start, Vector2 cqv2_end)
	{
		item.transform.GetChild(1).GetComponent<CqTweenVector2>().mStart = cqv2_start;
		item.transform.GetChild(1).GetComponent<CqTweenVector2>().mEnd = cqv2_end;
	}
}
