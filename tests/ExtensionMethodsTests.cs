/*
 * Traces Transform helpers from (1, 2, 3): SetX(5) gives (5, 2, 3), MoveBy(dy: 2) adds to y only,
 * and MoveBy with a Vector3 or a Vector2 adds per axis, the Vector2 leaving z at 4.
 */
using UnityEngine;
using Xunit;

public class ExtensionMethodsTests
{
	[Fact]
	public void HelpersMoveOnlyTheAxesTheyName ()
	{
		Transform trans = new GameObject ().transform;
		trans.position = new Vector3 (1, 2, 3);
		trans.SetX (5);
		Assert.Equal (new Vector3 (5, 2, 3), trans.position);
		trans.MoveBy (dy: 2);
		Assert.Equal (new Vector3 (5, 4, 3), trans.position);
		trans.MoveBy (new Vector3 (1, 1, 1));
		Assert.Equal (new Vector3 (6, 5, 4), trans.position);
		trans.MoveBy (new Vector2 (1, 1));
		Assert.Equal (new Vector3 (7, 6, 4), trans.position);
	}
}
