// Does the engine's part.

var sea = new Transform();
var mesh = sea.AddComponent<MeshFilter>().mesh = new() { vertices = [new(0, 0, 0), new(4, 0, 4)] };
var waves = sea.AddComponent<Waves>();
var boxObject = new Transform { parent = new Transform(), position = new(2, 0, 3) };
boxObject.parent.AddComponent<RainsplashManager>();
var splashes = boxObject.AddComponent<MeshFilter>();
var box = boxObject.AddComponent<RainsplashBox>();
waves.Start();
box.Start();
Time.deltaTime = 0.5f;
for (int frame = 1; frame <= 3; frame++)
{
	waves.Update();
	Console.WriteLine($"frame {frame}: {string.Join(", ", mesh.vertices)}");
}
// The box shows the manager's shared mesh, which has 150 triangle indices, so this prints 50
// splashes.
Console.Write($"splashes: {splashes.sharedMesh.triangles.Length / 3}; enabled: {box.enabled}");
box.OnBecameVisible();
Console.WriteLine($", once seen: {box.enabled}");
box.OnDrawGizmos();
