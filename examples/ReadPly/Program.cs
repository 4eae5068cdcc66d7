// Does vvvv's part for one PLYReader node: creates it, updates it once a frame with Read set on the first
// frame until On Completed (or about 10 s), prints its outputs pin by pin, then disposes it.
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using _VL_IO_PLY_.IO.PLY;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO;

// Picks one of six PLYReader variants from the first argument and drives it through Run until it
// reports completion or ten seconds pass. It then dumps every output through Print. Each case
// declares its out variables before calling Run, so the lambda captures them. After Run they hold
// the values from the last Update call, and those are what get printed. The exit code is 2 for a
// usage error or an unknown variant and 0 for a finished run, including one that stopped on the
// time limit.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: ReadPly xyz|normals|rgb|buffer|rgb-buffer|mesh <file.ply> [reverse]");
    return 2;
}
// Invariant culture makes the floats and vectors printed below use '.' as the decimal point
// whatever the machine's locale, so it is set before any output is formatted.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var path = new Path(args[1]);
// No third argument, or any third argument other than the exact word reverse, leaves reverse
// false. The flag is handed to the node's Update unchanged on every frame.
var reverse = args.Length > 2 && args[2] == "reverse";
var context = NodeContext.Default;

switch (args[0])
{
    case "xyz":
    {
        var node = PLYReader_XYZ_RcyeQFLZRPdPU3RdUWKQZx.Create(context);
        Spread<Vector3> vertices = null; BoundingBox box = default; Spread<int> faces = null; Spread<string> comments = null, infos = null; var done = false;
        // The lambda is one frame. Run passes read as true only on its first call and stops as
        // soon as the returned done is true.
        Run(read => { node.Update(path, reverse, read, out vertices, out box, out faces, out comments, out infos, out done); return done; });
        Print("Vertices", vertices); Print("BoundingBox", box); Print("Faces", faces); Print("Comments", comments); Print("Object Infos", infos); Print("On Completed", done);
        node.Dispose();
        break;
    }
    case "normals":
    {
        var node = PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE.Create(context);
        Spread<Vector3> points = null, normals = null; BoundingBox box = default; Spread<int> faces = null; Spread<string> comments = null, infos = null; var done = false;
        Run(read => { node.Update(path, reverse, read, out points, out normals, out box, out faces, out comments, out infos, out done); return done; });
        Print("Points", points); Print("Normals", normals); Print("BoundingBox", box); Print("Faces", faces); Print("Comments", comments); Print("Object Infos", infos); Print("On Completed", done);
        node.Dispose();
        break;
    }
    case "rgb":
    {
        var node = PLYReader_XYZ_RGB_HE72PVu1FYEMsGaSMaXQWZ.Create(context);
        Spread<Vector3> points = null; Spread<Color4> colors = null; BoundingBox box = default; Spread<int> faces = null; Spread<string> comments = null, infos = null; var done = false;
        Run(read => { node.Update(path, reverse, read, out points, out colors, out box, out faces, out comments, out infos, out done); return done; });
        Print("Points", points); Print("Colors", colors); Print("BoundingBox", box); Print("Faces", faces); Print("Comments", comments); Print("Object Infos", infos); Print("On Completed", done);
        node.Dispose();
        break;
    }
    case "buffer":
    {
        var node = PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn.Create(context);
        Stride.Graphics.Buffer buffer = null; BoundingBox box = default; Spread<int> faces = null; Spread<string> comments = null, infos = null; var done = false;
        Run(read => { node.Update(path, reverse, read, out buffer, out box, out faces, out comments, out infos, out done); return done; });
        // GetData reinterprets the buffer's bytes as Vector4 elements. The buffer itself is also
        // passed so Print can add its element size. When no buffer came out, the value is null and
        // prints (none).
        Print("Vector4 Buffer", buffer?.GetData<Vector4>(), buffer); Print("BoundingBox", box); Print("Faces", faces); Print("Comments", comments); Print("Object Infos", infos); Print("On Completed", done);
        node.Dispose();
        break;
    }
    case "rgb-buffer":
    {
        var node = PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An.Create(context);
        Stride.Graphics.Buffer positions = null, colors = null; BoundingBox box = default; Spread<int> faces = null; Spread<string> comments = null, infos = null; var done = false; var count = 0; Spread<Vector3> xyz = null;
        Run(read => { node.Update(path, reverse, read, out positions, out colors, out box, out faces, out comments, out infos, out done, out count, out xyz); return done; });
        // Each buffer is read back with its own element type: Vector4 for positions and Color4 for
        // colors.
        Print("Vector4 Buffer", positions?.GetData<Vector4>(), positions); Print("RGBA Buffer", colors?.GetData<Color4>(), colors); Print("BoundingBox", box); Print("Faces", faces); Print("Comments", comments); Print("Object Infos", infos); Print("On Completed", done); Print("VertexCount", count); Print("Vecto4_3_pos", xyz);
        node.Dispose();
        break;
    }
    case "mesh":
    {
        var node = PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7.Create(context);
        Stride.Rendering.Mesh mesh = null; BoundingBox box = default; Spread<string> comments = null, infos = null; var done = false;
        // Unlike the other variants, this node also takes a topology, fixed here to TriangleList.
        Run(read => { node.Update(path, reverse, PrimitiveType.TriangleList, read, out mesh, out box, out comments, out infos, out done); return done; });
        // Vertices are read back as VertexPositionNormalTexture structs but shown as position and
        // normal only, leaving out the texture coordinate.
        Print("Output", mesh?.VertexBuffer?.GetData<VertexPositionNormalTexture>().Select(v => $"{v.Position} normal {v.Normal}"), mesh?.VertexBuffer);
        Print("  Vertex Declaration", mesh?.VertexDeclaration?.Elements);
        Print("  Indices", mesh?.IndexBuffer?.GetData<int>(), mesh?.IndexBuffer);
        // Topology and DrawCount are value types, so mesh?. turns them into nullable values that
        // print (none) when no mesh came out.
        Print("  Topology", mesh?.Topology); Print("  Draw Count", mesh?.DrawCount); Print("  BoundingBox", mesh?.BoundingBox);
        Print("BoundingBox", box); Print("Comments", comments); Print("Object Infos", infos); Print("On Completed", done);
        node.Dispose();
        break;
    }
    default:
        Console.Error.WriteLine($"unknown node '{args[0]}'");
        return 2;
}
return 0;

// One Update a frame (about 60 a second), Read on the first frame only.
static void Run(Func<bool, bool> frame)
{
    var clock = Stopwatch.StartNew();
    // read starts true and becomes false after the first frame. The condition calls frame before
    // it checks the clock, so at least one Update always happens. The loop ends on done, or once
    // 10 s have passed, checked after each frame. With 16 ms sleeps that is at most about 625
    // frames, fewer when Update itself takes time.
    for (var read = true; !frame(read) && clock.Elapsed < TimeSpan.FromSeconds(10); read = false)
        Thread.Sleep(16);
}

static void Print(string pin, object value, Stride.Graphics.Buffer buffer = null)
{
    // Strings are sequences of char, so they are excluded and printed whole. Any other sequence,
    // such as a spread, an array or the declaration's element list, is counted and shown by its
    // first eight items.
    if (value is IEnumerable list and not string)
    {
        // Copying into a list gives the count and enumerates the source only once. A lazy
        // projection, such as the mesh's Select, is evaluated here.
        var items = list.Cast<object>().ToList();
        var size = buffer != null ? $", {buffer.ElementSize} bytes each" : "";
        // Example: 10 items from a buffer with 16-byte elements print as "Name (10, 16 bytes
        // each): " followed by the first eight items joined by " | " and then " | ...".
        Console.WriteLine($"{pin} ({items.Count}{size}): {string.Join(" | ", items.Take(8))}{(items.Count > 8 ? " | ..." : "")}");
    }
    else
        Console.WriteLine($"{pin}: {value ?? "(none)"}");
}
