/// <summary>
/// Checks that waves sample heights at world positions and stop at zero speed, and that a splash
/// box shares its manager's mesh, runs only while visible and outlines its area.
/// </summary>
[TestClass]
public class ScriptTests
{
	[TestMethod]
	public void WavesRollWithSpeed()
	{
		var sea = new Transform { position = new(3, 0, 0) };
		var mesh = sea.AddComponent<MeshFilter>().mesh = new() { vertices = [new(0, 0, 0), new(0, 0, 4)] };
		var waves = sea.AddComponent<Waves>();
		waves.Start();
		Time.deltaTime = 1;
		waves.Update();
		var rolled = mesh.vertices.ToArray();
		// The local vertex (0,0,4) on a sea at (3,0,0) is sampled at world (3,4), while its x and
		// z stay local.
		Assert.AreEqual(new Vector3(0, waves.FindHeight(3, 4), 4), rolled[1]);
		Assert.AreNotEqual(rolled[0].y, rolled[1].y);
		waves.speed = 0;
		waves.Update();
		CollectionAssert.AreEqual(rolled, mesh.vertices);
		waves.speed = 1;
		waves.Update();
		Assert.AreNotEqual(rolled[0], mesh.vertices[0]);
	}

	[TestMethod]
	public void BoxShowsSplashesWhileSeenAndDrawsItsArea()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		// A box without a manager must draw without failing or printing, since the output is
		// expected to hold one line.
		new Transform().AddComponent<RainsplashBox>().OnDrawGizmos();
		var boxObject = new Transform { parent = new Transform(), position = new(2, 0, 3) };
		var manager = boxObject.parent.AddComponent<RainsplashManager>();
		var filter = boxObject.AddComponent<MeshFilter>();
		var box = boxObject.AddComponent<RainsplashBox>();
		box.Start();
		Assert.AreSame(manager.GetPreGennedMesh(), filter.sharedMesh);
		Assert.IsTrue(filter.sharedMesh.vertices.Length > 0 && filter.sharedMesh.vertices.All(v => v.y == 0 && Math.Abs(v.x) <= 5 && Math.Abs(v.z) <= 5));
		Assert.IsFalse(box.enabled);
		box.OnBecameVisible();
		Assert.IsTrue(box.enabled);
		box.OnBecameInvisible();
		Assert.IsFalse(box.enabled);
		box.OnDrawGizmos();
		// The centre (2,2.5,3) is the box position raised by half the default height of 5, and the
		// size is 10 by 5 by 10.
		Assert.AreEqual($"wire cube at {new Vector3(2, 2.5f, 3)}, size {new Vector3(10, 5, 10)}, {Gizmos.color}", output.ToString().Trim());
	}
}
