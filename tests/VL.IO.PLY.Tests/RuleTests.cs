/*
 * Checks reader rules that must hold across file formats and across repeated runs. The rules
 * covered are byte order, coordinate type, header line ending, skipping extra binary properties,
 * reversing face winding, handling non-PLY and missing files, and when a node reads again. Most
 * tests use the nested Xyz wrapper around the XYZ reader node, while the buffer and mesh tests
 * drive their own nodes in the same way. Several tests call Frames more than once on one node, so
 * what they examine is the state the node keeps between runs.
 */
using System.IO;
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
    public class RuleTests
    {
        /// <summary>
        /// Four points let the second face have four corners.
        /// </summary>
        static readonly float[][] Points = { new[] { 0.5f, -1.25f, 2f }, new[] { 3f, 0f, -0.75f }, new[] { 1.5f, 2.5f, 1f }, new[] { -2f, 1f, 0.25f } };
        /// <summary>
        /// A triangle and a quad, whose indices flatten to 0, 1, 2, 2, 3, 0, 1.
        /// </summary>
        static readonly int[][] Faces = { new[] { 0, 1, 2 }, new[] { 2, 3, 0, 1 } };

        /// <summary>
        /// Keeps one XYZ reader node alive across several Frames calls and exposes the latest
        /// vertices, faces and comments as fields for the asserts.
        /// </summary>
        sealed class Xyz
        {
            readonly PLYReader_XYZ_RcyeQFLZRPdPU3RdUWKQZx node = PLYReader_XYZ_RcyeQFLZRPdPU3RdUWKQZx.Create(NodeContext.Default);
            public Spread<Vector3> Vertices;
            public Spread<int> Faces;
            public Spread<string> Comments;

            /// <summary>
            /// The read input is Frames' flag ANDed with read, so with read false the node gets no
            /// read pulse. seconds is passed on to Frames as its time limit.
            /// </summary>
            public bool Frames(string file, bool reverse = false, bool read = true, double seconds = 10)
                => PlyFile.Frames(first => { node.Update(new VL.Lib.IO.Path(file), reverse, first && read, out Vertices, out _, out Faces, out Comments, out _, out var done); return done; }, seconds);
        }

        [Theory]
        [InlineData("binary_little_endian", "\n", "float")]
        [InlineData("binary_big_endian", "\n", "float")]
        [InlineData("binary_little_endian", "\r\n", "float")]
        [InlineData("binary_little_endian", "\n", "double")]
        [InlineData("binary_big_endian", "\n", "double")]
        public void EveryByteOrderCoordinateTypeAndHeaderLineEndReadsTheSame(string format, string newLine, string type)
        {
            var reader = new Xyz();
            // The newLine argument sets the header line ending, and the type argument sets whether
            // coordinates are stored as float or double.
            Assert.True(reader.Frames(PlyFile.Write(format, new[] { $"{type} x", $"{type} y", $"{type} z" }, Points, Faces, newLine, comments: new[] { "c" })));
            Assert.Equal(Points.Select(p => new Vector3(p[0], p[1], p[2])), reader.Vertices);
            Assert.Equal(new[] { 0, 1, 2, 2, 3, 0, 1 }, reader.Faces);
            Assert.Equal(new[] { "c" }, reader.Comments);
        }

        [Fact]
        public void BinaryVerticesStepOverThePropertiesAfterXyz()
        {
            // Each row gets 7, 8 and 9 appended, written as uchar color values after the
            // coordinates.
            var rows = Points.Select(p => p.Concat(new[] { 7f, 8f, 9f }).ToArray()).ToArray();
            var reader = new Xyz();
            // In big-endian binary each vertex is twelve bytes of floats followed by three single
            // bytes. The reader has to step over those bytes to find the next vertex and then the
            // faces.
            Assert.True(reader.Frames(PlyFile.Write("binary_big_endian", new[] { "float x", "float y", "float z", "uchar red", "uchar green", "uchar blue" }, rows, Faces)));
            Assert.Equal(Points.Select(p => new Vector3(p[0], p[1], p[2])), reader.Vertices);
            Assert.Equal(new[] { 0, 1, 2, 2, 3, 0, 1 }, reader.Faces);
        }

        [Theory]
        [InlineData("ascii")]
        [InlineData("binary_little_endian")]
        public void ReverseFaceWindingReversesEachFace(string format)
        {
            var reader = new Xyz();
            Assert.True(reader.Frames(PlyFile.Write(format, new[] { "float x", "float y", "float z" }, Points, Faces), reverse: true));
            // Each face is reversed on its own and the face order is kept: 0,1,2 becomes 2,1,0 and
            // 2,3,0,1 becomes 1,0,3,2.
            Assert.Equal(new[] { 2, 1, 0, 1, 0, 3, 2 }, reader.Faces);
        }

        [Fact]
        public void AFileThatIsNotPlyGivesEmptyOutputs()
        {
            var file = Path.GetTempFileName();
            // Plain text without a ply header.
            File.WriteAllText(file, "solid cube\nfacet normal 0 0 1\nendsolid\n");
            var reader = new Xyz();
            // The node still reports done, but all of its outputs are empty.
            Assert.True(reader.Frames(file, seconds: 5));
            Assert.Empty(reader.Vertices);
            Assert.Empty(reader.Faces);
            Assert.Empty(reader.Comments);
        }

        [Fact]
        public void APathToNoFileGivesNoData()
        {
            var reader = new Xyz();
            // With a missing file the node is expected never to report done within half a second,
            // and to output no vertices.
            Assert.False(reader.Frames(Path.Combine(Path.GetTempPath(), "no-such-file.ply"), seconds: 0.5));
            Assert.Empty(reader.Vertices);
        }

        [Fact]
        public void AReadPulseOrAChangedWindingReadsTheFileAgain()
        {
            var file = PlyFile.Write("ascii", new[] { "float x", "float y", "float z" }, Points, Faces);
            var reader = new Xyz();
            Assert.True(reader.Frames(file));
            // The file on disk is overwritten with three points and one face while the node still
            // holds the four-point result.
            File.Copy(PlyFile.Write("ascii", new[] { "float x", "float y", "float z" }, Points.Take(3).ToArray(), Faces.Take(1).ToArray()), file, true);
            // With no read pulse and the same path and winding, done is not expected within 0.3
            // seconds, and the old four vertices remain.
            Assert.False(reader.Frames(file, read: false, seconds: 0.3));
            Assert.Equal(4, reader.Vertices.Count);
            // A read pulse picks up the new file contents.
            Assert.True(reader.Frames(file));
            Assert.Equal(3, reader.Vertices.Count);
            Assert.Equal(new[] { 0, 1, 2 }, reader.Faces);
            // Changing only the winding, with no read pulse, makes the node produce reversed faces
            // and report done again.
            Assert.True(reader.Frames(file, reverse: true, read: false));
            Assert.Equal(new[] { 2, 1, 0 }, reader.Faces);
        }

        [Fact]
        public void ASecondReadUpdatesTheBuffer()
        {
            var file = PlyFile.Write("binary_little_endian", new[] { "float x", "float y", "float z" }, Points, Faces);
            var node = PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn.Create(NodeContext.Default);
            Buffer buffer = null;
            // A local function reruns the node on the same path with the same winding each time.
            bool Frames() => PlyFile.Frames(read => { node.Update(new VL.Lib.IO.Path(file), false, read, out buffer, out _, out _, out _, out _, out var done); return done; });
            Assert.True(Frames());
            Assert.Equal(4, buffer.ElementCount);
            // The file is overwritten with just the last two points and no faces.
            File.Copy(PlyFile.Write("binary_little_endian", new[] { "float x", "float y", "float z" }, Points.Skip(2).ToArray(), new int[0][]), file, true);
            Assert.True(Frames());
            // The buffer now holds only the two new positions, each with w 1.
            Assert.Equal(new[] { new Vector4(1.5f, 2.5f, 1f, 1), new Vector4(-2f, 1f, 0.25f, 1) }, buffer.GetData<Vector4>());
            node.Dispose();
        }

        [Fact]
        public void TheMeshVerticesAreRebuiltOnlyWhenANewReadChangesThem()
        {
            var file = PlyFile.Write("ascii", new[] { "float x", "float y", "float z" }, PlyFile.Square, PlyFile.SquareFaces);
            var node = PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7.Create(NodeContext.Default);
            Mesh mesh = null;
            bool Frames(bool reverse, bool read, double seconds = 10) => PlyFile.Frames(first => { node.Update(new VL.Lib.IO.Path(file), reverse, PrimitiveType.TriangleList, first && read, out mesh, out _, out _, out _, out var done); return done; }, seconds);
            Assert.True(Frames(false, true));
            // This reference is kept so that the next runs can compare object identity.
            var vertices = mesh.VertexBuffer;
            // A run with no read and no winding change is expected to finish without done and to
            // leave the same vertex buffer instance.
            Assert.False(Frames(false, false, 0.1));
            Assert.Same(vertices, mesh.VertexBuffer);
            // Flipping the winding alone should produce a new vertex buffer.
            Assert.True(Frames(true, false));
            Assert.NotSame(vertices, mesh.VertexBuffer);
            // With the winding reversed, every normal points along -Z.
            Assert.All(mesh.VertexBuffer.GetData<VertexPositionNormalTexture>(), v => Assert.Equal(-Vector3.UnitZ, v.Normal));
            // The index buffer holds each triangle's three indices in reverse order.
            Assert.Equal(new[] { 2, 1, 0, 3, 2, 0 }, mesh.IndexBuffer.GetData<int>());
            node.Dispose();
        }
    }
}
