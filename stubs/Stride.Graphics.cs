// Stand-in for Stride's GPU side (Stride.Graphics, Stride.Rendering; a renderer, not served here): plain
// types that hold what they are handed, so that what a PLY file held can be read back from them.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;

namespace Stride.Graphics
{
    public enum PrimitiveType
    {
        TriangleList,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct VertexPositionNormalTexture
    {
        public Vector3 Position;
        public Vector3 Normal;
        public Vector2 TextureCoordinate;

        public VertexPositionNormalTexture(Vector3 position, Vector3 normal, Vector2 textureCoordinate)
        {
            Position = position;
            Normal = normal;
            TextureCoordinate = textureCoordinate;
        }
    }

    public sealed class VertexDeclaration
    {
        public VertexDeclaration(params string[] elements)
        {
            Elements = elements;
        }

        public IReadOnlyList<string> Elements { get; }
    }

    // A buffer's bytes, as they were uploaded.
    public sealed class Buffer
    {
        readonly byte[] data;

        public Buffer(byte[] data, int elementSize)
        {
            this.data = data;
            ElementSize = elementSize;
        }

        public int ElementSize { get; }

        public int ElementCount => data.Length / ElementSize;

        public T[] GetData<T>() where T : struct => MemoryMarshal.Cast<byte, T>(data).ToArray();
    }
}

namespace Stride.Rendering
{
    using Stride.Graphics;

    public sealed class Mesh
    {
        public Buffer VertexBuffer { get; set; }

        public VertexDeclaration VertexDeclaration { get; set; }

        public Buffer IndexBuffer { get; set; }

        public PrimitiveType Topology { get; set; }

        public int DrawCount { get; set; }

        public BoundingBox BoundingBox { get; set; }
    }
}
