/*
 * Extension helpers that change a Transform's world position by replacing or offsetting
 * coordinates, each reading the position once and writing back a whole new vector.
 */
using UnityEngine;
using UnityEngine.UI;

internal static class ExtensionMethods
{
	public static void SetX (this Transform trans, float x)
	{
		trans.position = new Vector3(x, trans.position.y, trans.position.z);
	}

	public static void MoveBy (this Transform trans, float dx = 0, float dy = 0, float dz = 0)
	{
		Vector3 pos = trans.position;
		pos.x += dx;
		pos.y += dy;
		pos.z += dz;
		trans.position = pos;
	}

	public static void MoveBy(this Transform trans, Vector3 dv)
	{
		Vector3 pos = trans.position;
		pos.x += dv.x;
		pos.y += dv.y;
		pos.z += dv.z;
		trans.position = pos;
	}

	/// <summary>
	/// The 2D overload leaves z untouched, so offset (1, 2) moves (0, 0, 5) to (1, 2, 5).
	/// </summary>
	public static void MoveBy(this Transform trans, Vector2 dv)
	{
		Vector3 pos = trans.position;
		pos.x += dv.x;
		pos.y += dv.y;
		trans.position = pos;
	}
}
