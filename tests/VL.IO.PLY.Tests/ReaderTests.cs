/*
 * Checks each generated PLY reader node from end to end. A test writes a small PLY file with the
 * PlyFile helper, creates the node with the default NodeContext and drives its Update through
 * PlyFile.Frames until the node's done output is true. It then compares the outputs with the rows
 * that were written and disposes the node. The shared fixtures hold three xyz points and one
 * triangle, and Expected turns coordinate rows into the Vector3 values the readers should return.
 * One test runs the application object's create, update and dispose cycle with no file at all.
 */
using System.Linq;
using _VL_IO_PLY_.IO.PLY;
using Stride.Core.Mathematics;
using Stride.Graphics;
using Stride.Rendering;
using VL.Core;
using VL.Lib.Collections;
using Xunit;

namespace VL.IO.PLY.Tests
{
    public class ReaderTests
    {
        /// <summary>
        /// Header declarations for a vertex element with only float x, y and z; the color and
        /// normal tests append more properties to this array.
        /// </summary>
        static readonly string[] Xyz = { "float x", "float y", "float z" };
        /// <summary>
        /// Each axis takes its minimum and maximum from a different point: x 0.5 and 3, y -1.25 and
        /// 2.5, z -0.75 and 2. The bounding-box assertion therefore checks each component on its
        /// own.
        /// </summary>
        static readonly float[][] Points = { new[] { 0.5f, -1.25f, 2f }, new[] { 3f, 0f, -0.75f }, new[] { 1.5f, 2.5f, 1f } };
        static readonly int[][] Triangle = { new[] { 0, 1, 2 } };

        /// <summary>
        /// Only the first three values of each row are used, so rows that also carry normals or
        /// colors still map to plain positions.
        /// </summary>
        static Vector3[] Expected(float[][] rows) => rows.Select(r => new Vector3(r[0], r[1], r[2])).ToArray();

        [Fact]
        public void TheAppIsCreatedUpdatedAndDisposedAsTheHostDoesIt()
        {
            // Update returns the instance to use next, so each frame replaces app with its result.
            // The test passes if creating, three updates and disposing throw nothing.
            var app = VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ.Create(NodeContext.Default);
            for (int frame = 0; frame < 3; frame++)
                app = app.Update();
            ((System.IDisposable)app).Dispose();
        }

        [Fact]
        public void XyzReadsVerticesFacesCommentsAndObjectInfos()
        {
            // Two comment lines and one obj_info line go into the header, and the reader must hand
            // them back on separate outputs.
            var file = PlyFile.Write("ascii", Xyz, Points, Triangle, comments: new[] { "made by hand", "second comment here" }, objInfos: new[] { "scanner 1" });
            var node = PLYReader_XYZ_RcyeQFLZRPdPU3RdUWKQZx.Create(NodeContext.Default);
            Spread<Vector3> vertices = null; BoundingBox box = default; Spread<int> faces = null; Spread<string> comments = null, infos = null;
            // The callback passes Frames' flag on as the read input and returns the node's done
            // output. Assert.True expects the read to finish within Frames' time limit.
            Assert.True(PlyFile.Frames(read => { node.Update(new VL.Lib.IO.Path(file), false, read, out vertices, out box, out faces, out comments, out infos, out var done); return done; }));
            Assert.Equal(Expected(Points), vertices);
            // The box is built per axis from the extremes of the three points: min (0.5, -1.25,
            // -0.75) and max (3, 2.5, 2).
            Assert.Equal(new BoundingBox(new Vector3(0.5f, -1.25f, -0.75f), new Vector3(3f, 2.5f, 2f)), box);
            // Faces come back flattened into a single spread of vertex indices.
            Assert.Equal(new[] { 0, 1, 2 }, faces);
            Assert.Equal(new[] { "made by hand", "second comment here" }, comments);
            Assert.Equal(new[] { "scanner 1" }, infos);
            node.Dispose();
        }

        [Fact]
        public void XyzNormalsReadsPointsAndNormals()
        {
            // Each row is x, y, z followed by nx, ny, nz, so the two normals are +Z and +Y.
            var rows = new[] { new[] { 1f, 2f, 3f, 0f, 0f, 1f }, new[] { -1f, 0.5f, 0f, 0f, 1f, 0f } };
            // An empty face list checks that a binary file without faces still finishes reading.
            var file = PlyFile.Write("binary_little_endian", Xyz.Concat(new[] { "float nx", "float ny", "float nz" }).ToArray(), rows, new int[0][]);
            var node = PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE.Create(NodeContext.Default);
            Spread<Vector3> points = null, normals = null;
            Assert.True(PlyFile.Frames(read => { node.Update(new VL.Lib.IO.Path(file), false, read, out points, out normals, out _, out _, out _, out _, out var done); return done; }));
            Assert.Equal(new[] { new Vector3(1, 2, 3), new Vector3(-1, 0.5f, 0) }, points);
            Assert.Equal(new[] { Vector3.UnitZ, Vector3.UnitY }, normals);
            node.Dispose();
        }

        [Theory]
        [InlineData("ascii")]
        [InlineData("binary_big_endian")]
        public void XyzRgbReadsPointsAndColorsAsZeroToOne(string format)
        {
            // The color columns hold uchar values 0 to 255, and 51 and 102 were picked to map to
            // exact fractions.
            var rows = new[] { new[] { 1f, 2f, 3f, 255f, 0f, 51f }, new[] { 4f, 5f, 6f, 0f, 102f, 255f } };
            // Take(0) yields an empty face array, so the file has no faces.
            var file = PlyFile.Write(format, Xyz.Concat(new[] { "uchar red", "uchar green", "uchar blue" }).ToArray(), rows, Triangle.Take(0).ToArray());
            var node = PLYReader_XYZ_RGB_HE72PVu1FYEMsGaSMaXQWZ.Create(NodeContext.Default);
            Spread<Vector3> points = null; Spread<Color4> colors = null;
            Assert.True(PlyFile.Frames(read => { node.Update(new VL.Lib.IO.Path(file), false, read, out points, out colors, out _, out _, out _, out _, out var done); return done; }));
            Assert.Equal(new[] { new Vector3(1, 2, 3), new Vector3(4, 5, 6) }, points);
            // Each channel is its byte divided by 255, with alpha 1: 255 gives 1, 51 gives 0.2 and
            // 102 gives 0.4.
            Assert.Equal(new[] { new Color4(1, 0, 0.2f, 1), new Color4(0, 0.4f, 1, 1) }, colors);
            node.Dispose();
        }

        [Fact]
        public void XyzBufferHoldsThePositionsWithWOne()
        {
            var file = PlyFile.Write("binary_little_endian", Xyz, Points, Triangle);
            var node = PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn.Create(NodeContext.Default);
            Buffer buffer = null;
            Assert.True(PlyFile.Frames(read => { node.Update(new VL.Lib.IO.Path(file), false, read, out buffer, out _, out _, out _, out _, out var done); return done; }));
            // Sixteen bytes per element means four floats, one Vector4 per vertex.
            Assert.Equal(16, buffer.ElementSize);
            // The buffer stores each position as a Vector4 with w set to 1.
            Assert.Equal(Expected(Points).Select(p => new Vector4(p, 1)), buffer.GetData<Vector4>());
            node.Dispose();
        }

        [Fact]
        public void XyzRgbBufferHoldsPositionsColorsAndTheirCount()
        {
            var rows = new[] { new[] { 1f, 2f, 3f, 255f, 0f, 0f }, new[] { 4f, 5f, 6f, 0f, 0f, 255f } };
            var file = PlyFile.Write("ascii", Xyz.Concat(new[] { "uchar red", "uchar green", "uchar blue" }).ToArray(), rows, new int[0][]);
            var node = PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An.Create(NodeContext.Default);
            Buffer positions = null, colors = null; var count = 0; Spread<Vector3> xyz = null;
            // This node has two more outputs after done: the vertex count and the positions as a
            // Vector3 spread.
            Assert.True(PlyFile.Frames(read => { node.Update(new VL.Lib.IO.Path(file), false, read, out positions, out colors, out _, out _, out _, out _, out var done, out count, out xyz); return done; }));
            Assert.Equal(new[] { new Vector4(1, 2, 3, 1), new Vector4(4, 5, 6, 1) }, positions.GetData<Vector4>());
            Assert.Equal(new[] { new Color4(1, 0, 0, 1), new Color4(0, 0, 1, 1) }, colors.GetData<Color4>());
            // The count equals the number of vertex rows written.
            Assert.Equal(2, count);
            Assert.Equal(new[] { new Vector3(1, 2, 3), new Vector3(4, 5, 6) }, xyz);
            node.Dispose();
        }

        [Fact]
        public void MeshOfAFlatSquareHasItsNormalsAlongZ()
        {
            var file = PlyFile.Write("ascii", Xyz, PlyFile.Square, PlyFile.SquareFaces);
            var node = PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7.Create(NodeContext.Default);
            Mesh mesh = null;
            // The mesh node also takes a primitive topology, which the test expects to find on the
            // mesh it returns.
            Assert.True(PlyFile.Frames(read => { node.Update(new VL.Lib.IO.Path(file), false, PrimitiveType.TriangleList, read, out mesh, out _, out _, out _, out var done); return done; }));
            var vertices = mesh.VertexBuffer.GetData<VertexPositionNormalTexture>();
            Assert.Equal(Expected(PlyFile.Square), vertices.Select(v => v.Position));
            Assert.All(vertices, v => Assert.Equal(Vector3.UnitZ, v.Normal));
            // With a triangle list, six indices make two triangles.
            Assert.Equal(6, mesh.DrawCount);
            Assert.Equal(PrimitiveType.TriangleList, mesh.Topology);
            // The expected box shows that the square spans 0 to 1 in x and y and lies in the z = 0
            // plane.
            Assert.Equal(new BoundingBox(Vector3.Zero, new Vector3(1, 1, 0)), mesh.BoundingBox);
            node.Dispose();
        }
    }
}
