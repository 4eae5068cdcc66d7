// Stand-in for vvvv gamma's VL.Stride nodes (a renderer's, not served by any registry): DynamicBuffer,
// GenerateNormals, DynamicMesh (Indexed), Pos3Norm3Tex2 and the graphics data they upload, which the
// Stride stand-ins hold instead of a GPU.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Stride.Core.Mathematics;
using Stride.Graphics;
using VL.Lib.Collections;

namespace VL.Stride.Graphics
{
    public sealed class MemoryDataProvider
    {
        public byte[] Data { get; internal set; }

        public int ElementSizeInBytes { get; internal set; }
    }
}

namespace _VL_Stride_Graphics_.Stride.Utils.Advanced
{
    using VL.Stride.Graphics;

    public interface IAdaptiveSetGraphicsData<TList>
    {
        void SetGraphicsData(MemoryDataProvider Input_In, TList Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out MemoryDataProvider Output_Out);
    }

    public static class _Operations_
    {
        // Row and slice sizes are for textures; buffers take the bytes from the offset, all of them when the size is 0.
        public static void SetGraphicsData<TList, T, AdM>(MemoryDataProvider input, TList data, int offsetInBytes, int sizeInBytes, int elementSizeInBytes, int rowSizeInBytes, int sliceSizeInBytes, out MemoryDataProvider output)
            where T : struct
            where AdM : struct, _System_Memory_.System.Advanced.Adaptive.IAdaptiveAsReadOnlyMemory<TList, T>
        {
            default(AdM).AsReadOnlyMemory(data, out var memory);
            var bytes = MemoryMarshal.AsBytes(memory.Span).Slice(offsetInBytes);
            input.Data = (sizeInBytes > 0 ? bytes.Slice(0, sizeInBytes) : bytes).ToArray();
            input.ElementSizeInBytes = elementSizeInBytes > 0 ? elementSizeInBytes : Unsafe.SizeOf<T>();
            output = input;
        }
    }
}

namespace _VL_Stride_Graphics_.Stride.Buffers
{
    using VL.Stride.Graphics;
    using _VL_Stride_Graphics_.Stride.Utils.Advanced;

    // Uploads the data into a new buffer on the frames Update Resource is set.
    public sealed class DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T>
    {
        readonly MemoryDataProvider provider = new MemoryDataProvider();
        global::Stride.Graphics.Buffer buffer;

        public static DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T> Create(VL.Core.NodeContext Node_Context) => new DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T>();

        public static DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T> CreateDefault() => new DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T>();

        /// <summary>
        /// Offset, Element Count, Write Once Only, Set Count, Append, Clear and Dispose are ignored
        /// in this stub, and each upload builds a fresh buffer from the bytes, whereas the vvvv
        /// node writes into a GPU buffer on the graphics device.
        /// </summary>
        public DynamicBuffer_C82b44KM7nmOgoP82JqMWO<T> Update<AdM>(T Data_In, int Offset_In, int Element_Count_In, bool Write_Once_Only_In, bool Set_Count_In, bool Append_In, bool Clear_In, bool Dispose_In, bool Update_Resource_In, out global::Stride.Graphics.Buffer Buffer_Out, out bool Updated_Out)
            where AdM : struct, IAdaptiveSetGraphicsData<T>
        {
            if (Update_Resource_In)
            {
                default(AdM).SetGraphicsData(provider, Data_In, 0, 0, 0, 0, 0, out var data);
                buffer = new global::Stride.Graphics.Buffer(data.Data, data.ElementSizeInBytes);
            }
            Buffer_Out = buffer;
            Updated_Out = Update_Resource_In;
            return this;
        }
    }
}

namespace _VL_Stride_Rendering_.Stride.Utils
{
    // One normal per position: the sum of the normals of the triangles that use it, normalized.
    public sealed class GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2
    {
        public static GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2 Create(VL.Core.NodeContext Node_Context) => new GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2();

        public GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2 Update(Spread<Vector3> Positions_In, Spread<int> Indices_In, bool Flip_In, out Spread<Vector3> Normals_Out)
        {
            var normals = new Vector3[Positions_In.Count];
            for (int i = 0; i + 2 < Indices_In.Count; i += 3)
            {
                int a = Indices_In[i], b = Indices_In[i + 1], c = Indices_In[i + 2];
                if ((uint)a >= normals.Length || (uint)b >= normals.Length || (uint)c >= normals.Length)
                    continue;
                var normal = Vector3.Cross(Positions_In[b] - Positions_In[a], Positions_In[c] - Positions_In[a]);
                normals[a] += normal;
                normals[b] += normal;
                normals[c] += normal;
            }
            for (int i = 0; i < normals.Length; i++)
                normals[i] = Vector3.Normalize(Flip_In ? -normals[i] : normals[i]);
            Normals_Out = new Spread<Vector3>(normals);
            return this;
        }
    }
}

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
    using VL.Stride.Graphics;
    using _CoreLibBasics_.Math.Adaptive;
    using _VL_Stride_Graphics_.Stride.Utils.Advanced;

    // Uploads the vertices when told they changed and the indices when they differ from the last ones.
    public sealed class DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices>
    {
        readonly MemoryDataProvider vertexData = new MemoryDataProvider();
        readonly MemoryDataProvider indexData = new MemoryDataProvider();
        readonly global::Stride.Rendering.Mesh mesh = new global::Stride.Rendering.Mesh();
        TIndices indices;

        public static DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> Create<AdM>(VL.Core.NodeContext Node_Context)
            where AdM : struct, IAdaptiveSetGraphicsData<TVertices>, IAdaptiveSetGraphicsData<TIndices>, IAdaptiveNE<TIndices>
            => new DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices>();

        public static DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> CreateDefault<AdM>()
            where AdM : struct, IAdaptiveSetGraphicsData<TVertices>, IAdaptiveSetGraphicsData<TIndices>, IAdaptiveNE<TIndices>
            => new DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices>();

        public DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> Update<AdM>(TVertices Vertices_In, bool Has_Changed_In, VertexDeclaration Vertex_Declaration_In, PrimitiveType Topology_In, TIndices Indices_In)
            where AdM : struct, IAdaptiveSetGraphicsData<TVertices>, IAdaptiveSetGraphicsData<TIndices>, IAdaptiveNE<TIndices>
        {
            var adaptive = default(AdM);
            if (Has_Changed_In)
            {
                ((IAdaptiveSetGraphicsData<TVertices>)adaptive).SetGraphicsData(vertexData, Vertices_In, 0, 0, 0, 0, 0, out var data);
                mesh.VertexBuffer = new global::Stride.Graphics.Buffer(data.Data, data.ElementSizeInBytes);
            }
            ((IAdaptiveNE<TIndices>)adaptive).NE(Indices_In, indices, out var indicesChanged);
            if (indicesChanged)
            {
                ((IAdaptiveSetGraphicsData<TIndices>)adaptive).SetGraphicsData(indexData, Indices_In, 0, 0, 0, 0, 0, out var data);
                mesh.IndexBuffer = new global::Stride.Graphics.Buffer(data.Data, data.ElementSizeInBytes);
                mesh.DrawCount = mesh.IndexBuffer.ElementCount;
                indices = Indices_In;
            }
            mesh.VertexDeclaration = Vertex_Declaration_In;
            mesh.Topology = Topology_In;
            return this;
        }

        public DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> SetBoundingBox(BoundingBox Bounding_Box_In)
        {
            mesh.BoundingBox = Bounding_Box_In;
            return this;
        }

        public DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<TVertices, TIndices> GetMesh(out global::Stride.Rendering.Mesh Output_Out)
        {
            Output_Out = mesh;
            return this;
        }
    }
}

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Advanced
{
    public sealed class Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc
    {
        static readonly global::Stride.Graphics.VertexDeclaration declaration = new global::Stride.Graphics.VertexDeclaration("POSITION", "NORMAL", "TEXCOORD");

        public static Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc Create(VL.Core.NodeContext Node_Context) => new Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc();

        public static Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc CreateDefault() => new Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc();

        public Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc Update(out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            Output_Out = declaration;
            return this;
        }
    }
}
