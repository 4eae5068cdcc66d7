/*
 * Connects the PLY reading nodes to VL through two types: an initializer that registers services
 * with the factory, and a struct of adaptive implementations that generic nodes resolve for
 * concrete types. Every member of that struct forwards its inputs to one shared operation and
 * copies that call's outputs into its own out parameters, and it keeps no state between calls. The
 * readers come in ASCII and binary forms for each output shape, and each reader also returns a
 * bounding box. The graphics members upload spreads through SetGraphicsData and expose them as
 * ReadOnlyMemory.
 */
namespace _VL_IO_PLY_
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Numerics;
    using global::System.Runtime.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Collections;
    using VL.Lib.IO;

    /// <summary>
    /// Connects this assembly to the factory through the AssemblyInitializer base. The base's
    /// Default instance is how one assembly runs another's initializer, as done below for the core
    /// and Stride libraries.
    /// </summary>
    public sealed class Q9aa3k08RBtM2g5jhZpzwcInitializer : AssemblyInitializer<Q9aa3k08RBtM2g5jhZpzwcInitializer>
    {
        /// <summary>
        /// Registration order matters here: the dependencies are initialized first, then this
        /// assembly's own path is registered.
        /// </summary>
        protected sealed override void RegisterServices(IVLFactory factory)
        {
            // The core and Stride initializers run on the same factory before this assembly adds
            // anything, so their registrations are already in place when the path below is
            // registered.
            AssemblyInitializer<_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default.Init(factory);
            AssemblyInitializer<_VL_Stride_.DZTiJFhHydJQMleZQmJvQjInitializer>.Default.Init(factory);
            // Registers a fixed absolute directory with the factory through CompilationHelper. The
            // string is a literal and is not derived from where the program is running.
            CompilationHelper.RegisterPath(factory, "C:\\Users\\Developer\\Desktop\\PlyReader\\scr");
            // The property value is discarded, so only the act of reading it takes place here.
            _ = factory.OnlyStaticServices;
        }
    }

    /// <summary>
    /// Each implemented interface pairs a generic node contract with one concrete type, and the
    /// struct answers each contract with an overload picked by its parameter types. Because the
    /// struct has no fields, it can be passed as a type argument without any instance state. The
    /// SetGraphicsData and NE members pass it this way.
    /// </summary>
    public struct __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc :
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Spread<Stride.Core.Mathematics.Vector3>>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.BoundingBox>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Spread<int>>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<Spread<Stride.Core.Mathematics.Vector3>>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<Spread<Stride.Core.Mathematics.Vector3>>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Spread<Stride.Core.Mathematics.Vector4>>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<Spread<Stride.Core.Mathematics.Vector4>>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<Spread<Stride.Core.Mathematics.Vector4>>,
        _VL_Stride_Graphics_.Stride.Utils.Advanced.IAdaptiveSetGraphicsData<Spread<Stride.Core.Mathematics.Vector4>>,
        _System_Memory_.System.Advanced.Adaptive.IAdaptiveAsReadOnlyMemory<Spread<Stride.Core.Mathematics.Vector4>, Stride.Core.Mathematics.Vector4>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R>,
        _VL_Stride_Graphics_.Stride.Utils.Advanced.IAdaptiveSetGraphicsData<Spread<Stride.Core.Mathematics.Color4>>,
        _System_Memory_.System.Advanced.Adaptive.IAdaptiveAsReadOnlyMemory<Spread<Stride.Core.Mathematics.Color4>, Stride.Core.Mathematics.Color4>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>,
        _VL_Stride_Graphics_.Stride.Utils.Advanced.IAdaptiveSetGraphicsData<Spread<Stride.Graphics.VertexPositionNormalTexture>>,
        _System_Memory_.System.Advanced.Adaptive.IAdaptiveAsReadOnlyMemory<Spread<Stride.Graphics.VertexPositionNormalTexture>, Stride.Graphics.VertexPositionNormalTexture>,
        _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<Spread<int>>,
        _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<Spread<int>>,
        _VL_Stride_Graphics_.Stride.Utils.Advanced.IAdaptiveSetGraphicsData<Spread<int>>,
        _System_Memory_.System.Advanced.Adaptive.IAdaptiveAsReadOnlyMemory<Spread<int>, int>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<_VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<_VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<_VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R>,
        _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<_VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R>
    {
        #region Collections.Spread<Stride.Core.Mathematics.Vector3>
        // Gets the default Spread of Vector3 from the collections library and hands it out
        // unchanged.
        public void CreateDefault(out Spread<Stride.Core.Mathematics.Vector3> Output_Out)
        {
            var result = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();

            Output_Out = result;
        }

        // BoundingBox has no CreateDefault of its own here, so the primitive library's generic
        // CreateDefault supplies its default value. The bool and int overloads further down use
        // the same route.
        public void CreateDefault(out Stride.Core.Mathematics.BoundingBox Output_Out)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<Stride.Core.Mathematics.BoundingBox>(out var result);

            Output_Out = result;
        }

        // Same collection route as the Vector3 overload, applied to a Spread of int.
        public void CreateDefault(out Spread<int> Output_Out)
        {
            var result = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();

            Output_Out = result;
        }

        // ASCII path for Vector3 output. The nested float spreads go directly to
        // AsciiVertices_V3P, which returns the points and their bounding box together.
        public void AsciiVertices(Spread<Spread<float>> Input_In, out Spread<Stride.Core.Mathematics.Vector3> Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.AsciiVertices_V3P(Input_In, out var result, out var boundingBox_Out);

            // Both outs come from a single call, so the box and the points always describe the
            // same input.
            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }

        // Binary path for Vector3 output. It takes the raw bytes, the vertex count, a big-endian
        // flag, the element type names and the number of bytes per vertex.
        public void BinaryVertices(Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, Spread<string> Vertex_Element_Types_In, int Vertex_Byte_Count_In, out Spread<Stride.Core.Mathematics.Vector3> Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            // The callee expects its arguments in a different order: count, bytes, endianness,
            // byte count, then type names. Every BinaryVertices overload here reorders them the
            // same way, so keep this mapping intact when editing any signature.
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.BinaryVertices_V3P(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }
        #endregion

        #region Collections.Spread<Stride.Core.Mathematics.Vector4>
        // This region mirrors the Vector3 one, using the V4P operations in place of the V3P ones.
        public void CreateDefault(out Spread<Stride.Core.Mathematics.Vector4> Output_Out)
        {
            var result = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector4>();

            Output_Out = result;
        }

        // The ASCII input is turned into Vector4 points by AsciiVertices_V4P, which returns the
        // box alongside the points.
        public void AsciiVertices(Spread<Spread<float>> Input_In, out Spread<Stride.Core.Mathematics.Vector4> Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.AsciiVertices_V4P(Input_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }

        // The Vector4 binary reader takes the same inputs as the Vector3 one and reorders its
        // arguments the same way.
        public void BinaryVertices(Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, Spread<string> Vertex_Element_Types_In, int Vertex_Byte_Count_In, out Spread<Stride.Core.Mathematics.Vector4> Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.BinaryVertices_V4P(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }

        // Uploads a Vector4 spread into a MemoryDataProvider. The offset, size, element, row and
        // slice values are all in bytes and are passed through unchanged.
        public void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, Spread<Stride.Core.Mathematics.Vector4> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            // This struct is given as the third type argument. It also implements AsReadOnlyMemory
            // for Spread of Vector4, which is the element type given here.
            _VL_Stride_Graphics_.Stride.Utils.Advanced._Operations_.SetGraphicsData<Spread<Stride.Core.Mathematics.Vector4>, Stride.Core.Mathematics.Vector4, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Input_In, Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In, out var result);

            Output_Out = result;
        }

        // Converts the spread through MemoryUtils with Vector4 named explicitly, matching the
        // spread and element pair declared in IAdaptiveAsReadOnlyMemory.
        public void AsReadOnlyMemory(Spread<Stride.Core.Mathematics.Vector4> Input_In, out ReadOnlyMemory<Stride.Core.Mathematics.Vector4> Result_Out)
        {
            var result = VL.Lib.MemoryUtils.AsReadOnlyMemory<Stride.Core.Mathematics.Vector4>(Input_In);

            Result_Out = result;
        }
        #endregion

        #region V4P_RGB_R
        // V4P_RGB_R has its own static CreateDefault, so its default comes from the type itself
        // rather than from the primitive library.
        public void CreateDefault(out _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R Output_Out)
        {
            var result = _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R.CreateDefault();

            Output_Out = result;
        }

        // Unlike the spread regions, this reader's output is a single V4P_RGB_R value, returned
        // alongside the bounding box.
        public void AsciiVertices(Spread<Spread<float>> Input_In, out _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.AsciiVertices_V4P_RGB(Input_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }

        // Uses the same binary inputs as the other readers, decoded by BinaryVertices_V4P_RGB into
        // one V4P_RGB_R value.
        public void BinaryVertices(Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, Spread<string> Vertex_Element_Types_In, int Vertex_Byte_Count_In, out _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.BinaryVertices_V4P_RGB(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }

        // The Color4 upload lives in this region. It uses the same byte-size parameters as the
        // Vector4 overload and likewise passes this struct as a type argument.
        public void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, Spread<Stride.Core.Mathematics.Color4> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            _VL_Stride_Graphics_.Stride.Utils.Advanced._Operations_.SetGraphicsData<Spread<Stride.Core.Mathematics.Color4>, Stride.Core.Mathematics.Color4, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Input_In, Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In, out var result);

            Output_Out = result;
        }

        // This is the Color4 counterpart to the Vector4 conversion, so both element types uploaded
        // here can also be exposed as ReadOnlyMemory.
        public void AsReadOnlyMemory(Spread<Stride.Core.Mathematics.Color4> Input_In, out ReadOnlyMemory<Stride.Core.Mathematics.Color4> Result_Out)
        {
            var result = VL.Lib.MemoryUtils.AsReadOnlyMemory<Stride.Core.Mathematics.Color4>(Input_In);

            Result_Out = result;
        }
        #endregion

        // Produces the default bool through the generic primitive route.
        public void CreateDefault(out bool Output_Out)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out var result);

            Output_Out = result;
        }

        // Produces the default int through the same generic primitive route.
        public void CreateDefault(out int Output_Out)
        {
            _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out var result);

            Output_Out = result;
        }

        // Uploads VertexPositionNormalTexture data. Its AsReadOnlyMemory counterpart follows, so
        // the struct covers both members for this element type.
        public void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, Spread<Stride.Graphics.VertexPositionNormalTexture> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            _VL_Stride_Graphics_.Stride.Utils.Advanced._Operations_.SetGraphicsData<Spread<Stride.Graphics.VertexPositionNormalTexture>, Stride.Graphics.VertexPositionNormalTexture, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Input_In, Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In, out var result);

            Output_Out = result;
        }

        // Converts through MemoryUtils with VertexPositionNormalTexture named explicitly as the
        // element type.
        public void AsReadOnlyMemory(Spread<Stride.Graphics.VertexPositionNormalTexture> Input_In, out ReadOnlyMemory<Stride.Graphics.VertexPositionNormalTexture> Result_Out)
        {
            var result = VL.Lib.MemoryUtils.AsReadOnlyMemory<Stride.Graphics.VertexPositionNormalTexture>(Input_In);

            Result_Out = result;
        }

        #region Collections.Spread<int>
        // Inequality for Spread of int is delegated to the generic NE operation, with this struct
        // as the type argument. The struct also implements IAdaptiveOperatorEquals for that same
        // type through OperatorEquals below.
        public void NE(Spread<int> Input_In, Spread<int> Input_2_In, out bool Result_Out)
        {
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.NE<Spread<int>, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Input_In, Input_2_In, out var result);
            Result_Out = result;
        }

        public void OperatorEquals(Spread<int> Input_In, Spread<int> Input_2_In, out bool Result_Out)
        {
            // Equality is decided by ObjectHelpers.Eq on the two spreads; no element-by-element
            // loop is written here.
            Result_Out = VL.Lib.Primitive.Object.ObjectHelpers.Eq(Input_In, Input_2_In);
        }

        // Int data is uploaded with the same byte-size parameters as the other overloads, again
        // with this struct as a type argument.
        public void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, Spread<int> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            _VL_Stride_Graphics_.Stride.Utils.Advanced._Operations_.SetGraphicsData<Spread<int>, int, __AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Input_In, Data_In, Offset_In_Bytes_In, Size_In_Bytes_In, Element_Size_In_Bytes_In, Row_Size_In_Bytes_In, Slice_Size_In_Bytes_In, out var result);

            Output_Out = result;
        }

        // This is the int counterpart, completing the SetGraphicsData and AsReadOnlyMemory pair
        // for Spread of int.
        public void AsReadOnlyMemory(Spread<int> Input_In, out ReadOnlyMemory<int> Result_Out)
        {
            var result = VL.Lib.MemoryUtils.AsReadOnlyMemory<int>(Input_In);

            Result_Out = result;
        }
        #endregion

        #region V3P_V3N_R
        // V3P_V3N_R supplies its own static default, like V4P_RGB_R does.
        public void CreateDefault(out _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R Output_Out)
        {
            var result = _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R.CreateDefault();

            Output_Out = result;
        }

        // AsciiVertices_V3P_V3N fills a single V3P_V3N_R value and the bounding box from the
        // nested float spreads.
        public void AsciiVertices(Spread<Spread<float>> Input_In, out _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.AsciiVertices_V3P_V3N(Input_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }

        // The binary reader for V3P_V3N_R uses the same argument reordering as the other binary
        // overloads.
        public void BinaryVertices(Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, Spread<string> Vertex_Element_Types_In, int Vertex_Byte_Count_In, out _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.BinaryVertices_V3P_V3N(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }
        #endregion

        #region V3P_RGB_R
        // V3P_RGB_R also provides its default through its own static CreateDefault.
        public void CreateDefault(out _VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R Output_Out)
        {
            var result = _VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R.CreateDefault();

            Output_Out = result;
        }

        // The ASCII input goes to AsciiVertices_V3P_RGB, which returns one V3P_RGB_R value and its
        // box.
        public void AsciiVertices(Spread<Spread<float>> Input_In, out _VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.AsciiVertices_V3P_RGB(Input_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }

        // This binary reader ends the set, which gives each of the five output shapes both an
        // ASCII and a binary reader.
        public void BinaryVertices(Spread<byte> Input_In, int Count_In, bool Input_Is_Big_Endian_In, Spread<string> Vertex_Element_Types_In, int Vertex_Byte_Count_In, out _VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R Output_Out, out Stride.Core.Mathematics.BoundingBox Bounding_Box_Out)
        {
            // The arguments are reordered exactly as in the other BinaryVertices overloads before
            // the call.
            _VL_IO_PLY_.IO.PLY.Advanced._Operations_.BinaryVertices_V3P_RGB(Count_In, Input_In, Input_Is_Big_Endian_In, Vertex_Byte_Count_In, Vertex_Element_Types_In, out var result, out var boundingBox_Out);

            Output_Out = result;
            Bounding_Box_Out = boundingBox_Out;
        }
        #endregion
    }
}
