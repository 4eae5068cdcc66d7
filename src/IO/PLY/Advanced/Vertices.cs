/*
 * Turns parsed PLY vertex data into spreads of positions plus an axis-aligned bounding box.
 * Positions come out as Vector3, or as Vector4 with w set to 1, and some readers also return
 * colours or normals. ASCII readers take each row of floats in order: columns 0–2 are the
 * position, and columns 3–5 are the colour or the normal. Binary readers walk a byte buffer with a
 * fixed per-vertex stride and hand coordinate decoding to BinaryVertex_V3. That method returns the
 * byte just past the three coordinates, so the caller can keep reading colour bytes or a normal
 * from there. Every reader fills builders in one pass, commits them, and then builds the box from
 * the positions, using static fields that hold the float type name and the colour divisor.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Primitive;

using Stride.Core.Mathematics;

using static VL.Lib.Primitive.IntegerConversions;
using static VL.Lib.Mathematics.Vector3Nodes;
using static VL.Lib.Color.ColorNodes;

using static VL.Lib.Primitive.BinaryUtils;

using SpreadNodes = _VL_Collections_.Collections.Spread._Operations_;
using MutableArrayNodes = _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_;

namespace _VL_IO_PLY_.IO.PLY.Advanced {

    /// <summary>
    /// Holds the vertex readers and the settings they read; every member is static, so a change to
    /// a setting affects all later calls.
    /// </summary>
    public static class _Operations_
	{
        /// <summary>
        /// Reads only the first three values of each row as x, y, z and ignores any extra columns;
        /// rows are consumed in enumeration order, so output index i is the i-th row.
        /// </summary>
        public static void AsciiVertices_V3P
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out Spread<Vector3> Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> vertices;
            // The builder collects vertices one by one and turns them into a spread only when
            // Commit is called.
            var builder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            // Commit sits in finally, so the builder is finished even if enumerating or reading a
            // row throws; the exception still propagates after the commit.
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    // Indices 0, 1 and 2 are the x, y and z columns of one row.
                    SpreadNodes.GetItem(item, 0, out float x);
                    SpreadNodes.GetItem(item, 1, out float y);
                    SpreadNodes.GetItem(item, 2, out float z);
                    builder.Add(new Vector3(x, y, z));
                }
            }
            finally
            {
                vertices = builder.Commit(); // gather immutable result
            }
            MutableArrayNodes.FromSequence(vertices, out Vector3[] points); // convert to array for bounding box creation
            BoundingBox.FromPoints(points, out BoundingBox boundingBox); // create bounding box

            // The same committed spread feeds both the output and the bounding box, so the box
            // always matches the returned points.
            Output_Out = vertices;
            Bounding_Box_Out = boundingBox;
        }

        /// <summary>
        /// Expects rows laid out as x y z r g b; each colour column is divided by the channel range
        /// and alpha is fixed at 1. Example: the row 1 2 3 255 128 0 gives position (1, 2, 3) and
        /// colour (1, about 0.502, 0, 1).
        /// </summary>
        public static void AsciiVertices_V3P_RGB
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out _VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> vertices;
            Spread<Color4> colours;
            // Separate builders for positions and colours; both receive exactly one item per row,
            // so their indices stay aligned.
            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    // Colour

                    SpreadNodes.GetSlice(item, 0f, 3, out float r);
                    // Green is read before red is scaled; the order has no effect because each
                    // channel is divided independently.
                    SpreadNodes.GetSlice(item, 0f, 4, out float g);
                    // Dividing by 255 maps the usual 0–255 colour values to 0–1; a value of 51
                    // becomes 0.2.
                    float green = g / AsciiV3PRgbChannelRange;
                    float red = r / AsciiV3PRgbChannelRange;

                    SpreadNodes.GetSlice(item, 0f, 5, out float b);
                    float blue = b / AsciiV3PRgbChannelRange;

                    // Join packs the three scaled channels and an opaque alpha of 1 into a Color4.
                    var colour = Join(red, green, blue, 1f);

                    // Vertex

                    SpreadNodes.GetSlice(item, 0f, 0, out float x);
                    // Position columns are read after the colour, but both go into the builders in
                    // the same iteration, so the pairing holds.
                    SpreadNodes.GetSlice(item, 0f, 1, out float y);
                    SpreadNodes.GetSlice(item, 0f, 2, out float z);

                    // Store
                    vertexBuilder.Add(new Vector3(x, y, z));
                    // Adding the colour right after the vertex keeps the two spreads the same
                    // length and index-aligned.
                    colourBuilder.Add(colour);
                }
            }
            finally
            {
                // gather immutable result
                vertices = vertexBuilder.Commit();
                // Both builders are committed in the same finally block, so the two spreads come
                // from the same rows.
                colours = colourBuilder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(vertices, out Vector3[] points);

            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            // Wraps the aligned position and colour spreads in one record, created with a sub
            // context of the default node context.
            Output_Out = Internal.V3P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "JnhjF4bBBBDZp2IN9BWYcQ", 424965u), vertices, colours);
            Bounding_Box_Out = boundingBox;
        }


        /// <summary>
        /// Reads Count_In vertices from the buffer; vertex i starts at byte i *
        /// Vertex_Byte_Count_In, so the buffer must begin at the first vertex. Any bytes in a
        /// record after the position are skipped by the stride, and a count of zero or less gives
        /// an empty spread.
        /// </summary>
        public static void BinaryVertices_V3P
        (
            int Count_In,
            Spread<byte> Input_In,
            bool Input_Is_Big_Endian_In,
            [SerializedDefaultValue("1", false)] int Vertex_Byte_Count_In,
            Spread<string> Vertex_Element_Types_In,
            
            out Spread<Vector3> Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> vertices;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string firstType);
            // Only the first element type decides the width of all three coordinates; any string
            // other than BinaryV3PFloatType selects the 8-byte double path.
            bool isFloat32 = firstType == BinaryV3PFloatType;
            
            var builder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    // Offset 0 is passed because the stride already locates the record; the
                    // returned end offset is discarded since nothing is read after the position.
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, i, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 point3D, out _);
                    builder.Add(point3D);
                }
            }
            finally
            {
                // gather immutable result
                vertices = builder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(vertices, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            Output_Out = vertices;
            Bounding_Box_Out = boundingBox;
        }

        /// <summary>
        /// Expects each record to hold the three coordinates followed directly by three colour
        /// bytes. Example: with float coordinates and a stride of 15, vertex 2 has coordinates in
        /// bytes 30–41 and red, green and blue in bytes 42, 43 and 44.
        /// </summary>
        public static void BinaryVertices_V3P_RGB
        (
            int Count_In,
            [SerializedDefaultValue("0, 0, 0, 0", false)] Spread<byte> Input_In,
            bool Input_Is_Big_Endian_In,
            [SerializedDefaultValue("1", false)] int Vertex_Byte_Count_In,
            Spread<string> Vertex_Element_Types_In,
            
            out _VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> vertices; Spread<Color4> colours;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string firstType);
            // As in the position-only reader, the first element type alone decides between 4-byte
            // and 8-byte coordinates.
            bool isFloat32 = firstType == BinaryV3PRgbFloatType;

            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    // The byte offset returned here points at the first byte after z, which is
                    // where the colour starts.
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, i, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 vertex, out var byteOffset);

                    // Colour
                    SpreadNodes.GetItem(Input_In, byteOffset, out byte rByte);
                    // Dividing a byte by the float range gives a float; 255 maps to 1 and 0 to 0.
                    var r = rByte / BinaryV3PRgbChannelRange;
                    // Inc moves one byte forward to the green channel, and the double Inc below
                    // moves to blue.
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc(), out byte gByte);
                    var g = gByte / BinaryV3PRgbChannelRange;
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc().Inc(), out byte bByte);
                    var b = bByte / BinaryV3PRgbChannelRange;
                    // Alpha is fixed at 1 because no alpha byte is read from the record.
                    var colour = Join(r, g, b, 1f);

                    vertexBuilder.Add(vertex);
                    // One colour is added per vertex, which keeps the colour and vertex spreads
                    // aligned.
                    colourBuilder.Add(colour);
                }
            }
            finally
            {
                // gather immutable result
                vertices = vertexBuilder.Commit();
                colours = colourBuilder.Commit();
            }
            
            // The record is built before the box; the order does not matter because both only read
            // the committed spreads.
            Output_Out = Internal.V3P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "L96bxTxo4vQBvWHfei2w3Y", 425230u), vertices, colours);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(vertices, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            Bounding_Box_Out = boundingBox;
        }

        /// <summary>
        /// Decodes three consecutive coordinates starting at Index_In * Byte_Count_In + Offset_In.
        /// They are read either as 4-byte floats or as 8-byte doubles narrowed to float, and
        /// Byte_Offset_Out returns the first byte after z. Example: index 2, byte count 15 and
        /// offset 0 start at byte 30; floats end at 42, and doubles would end at 54.
        /// </summary>
        public static void BinaryVertex_V3
        (
            Spread<byte> Input_In,
            bool Input_Is_Big_Endian_In,
            [SerializedDefaultValue("1", false)] int Index_In,
            [SerializedDefaultValue("1", false)] int Byte_Count_In,
            int Offset_In,
            bool Is_Float32_In,
            
            out Vector3 Output_Out,
            out int Byte_Offset_Out
        )
        {
            // index it, adding an offset to begin by header info
            var firstByte = Index_In * Byte_Count_In + Offset_In;

            // These hold the buffer and endianness for the double path; on the float path they get
            // an empty spread and false, because the double block is then skipped.
            Spread<byte> float64Input;
            bool float64BigEndian;
            Vector3 point3D;
            int byteOffset;

            // The float branch decodes the point completely, while the else branch only stages
            // inputs for the double block that follows.
            if (Is_Float32_In)
            {
                // Each coordinate sits Float32ByteCount bytes after the previous one, read with
                // the caller's endianness.
                float x = ToFloat32(Input_In, firstByte, Input_Is_Big_Endian_In);
                float y = ToFloat32(Input_In, firstByte + Float32ByteCount, Input_Is_Big_Endian_In);
                float z = ToFloat32(Input_In, firstByte + Float32ByteCount + Float32ByteCount, Input_Is_Big_Endian_In);
                // Three floats take 12 bytes, so a record starting at byte 30 ends at byte 42.
                byteOffset = firstByte + Float32ByteCount + Float32ByteCount + Float32ByteCount;
                point3D = new Vector3(x, y, z);
                
                // These values are not read afterwards, because the double block runs only when
                // Is_Float32_In is false.
                float64Input = SpreadNodes.CreateDefault<byte>();
                float64BigEndian = false;
            }
            else
            {
                float64Input = Input_In;
                float64BigEndian = Input_Is_Big_Endian_In;
                // A default vector is set here only so point3D is assigned; the double block below
                // overwrites it.
                point3D = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
                // The double path starts decoding at the record start, so byteOffset begins at
                // firstByte.
                byteOffset = firstByte;
            }
            
            // for when doubles are used
            if (!Is_Float32_In)
            {
                // Looks like Ply pushes double as 64bit values
                double x = ToFloat64(float64Input, byteOffset, float64BigEndian);
                // Doubles are 8 bytes apart, so starting at byte 30, y is read at 38 and z at 46.
                double y = ToFloat64(float64Input, byteOffset + Float64ByteCount, float64BigEndian);
                double z = ToFloat64(float64Input, byteOffset + Float64ByteCount + Float64ByteCount, float64BigEndian);
                // Three doubles advance the offset by 24 bytes, from 30 to 54, for any reads that
                // follow.
                byteOffset = byteOffset + Float64ByteCount + Float64ByteCount + Float64ByteCount;

                // If using doubles, convert to float
                float xFloat = ToFloat32(x);
                // Narrowing to single precision lets both paths return the same Vector3 type, at
                // the cost of double precision.
                float yFloat = ToFloat32(y);
                float zFloat = ToFloat32(z);
                point3D = new Vector3(xFloat, yFloat, zFloat);
            }

            Output_Out = point3D;
            Byte_Offset_Out = byteOffset;
        }




        /// <summary>
        /// Works like the Vector3 ASCII reader, but outputs Vector4 with w set to 1; a separate
        /// Vector3 spread is kept only to build the bounding box.
        /// </summary>
        public static void AsciiVertices_V4P
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out Spread<Vector4> Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            // The bounding box is built from Vector3 points, which is why positions are collected
            // in addition to the Vector4 output.
            Spread<Vector4> vertices; Spread<Vector3> positions;
            var builder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    SpreadNodes.GetItem(item, 0, out float x);
                    SpreadNodes.GetItem(item, 1, out float y);
                    SpreadNodes.GetItem(item, 2, out float z);
                    Vector3 v3 = new Vector3(x, y, z);
                    // ToVector4 copies x, y, z and adds 1 as the w component.
                    var v4 = ToVector4(ref v3, 1f);
                    builder.Add(v4);
                    // The Vector3 copy is added in the same iteration, so the box covers exactly
                    // the output points.
                    positionBuilder.Add(v3);
                }
            }
            finally
            {
                // gather immutable result
                vertices = builder.Commit();
                // The positions spread is not returned; it only feeds the bounding box below.
                positions = positionBuilder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(positions, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            Output_Out = vertices;
            Bounding_Box_Out = boundingBox;
        }

        /// <summary>
        /// Combines the Vector4 ASCII layout with the x y z r g b colour columns; outputs a record
        /// of Vector4 positions and colours plus a box taken from the Vector3 positions.
        /// </summary>
        public static void AsciiVertices_V4P_RGB
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector4> vertices; Spread<Vector3> positions; Spread<Color4> colours;
            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    // Colour

                    SpreadNodes.GetSlice(item, 0f, 3, out float r);
                    SpreadNodes.GetSlice(item, 0f, 4, out float g);
                    // Same 0–255 to 0–1 scaling as the Vector3 colour reader, but through its own
                    // divisor field.
                    var green = g / AsciiV4PRgbChannelRange;
                    var red = r / AsciiV4PRgbChannelRange;

                    SpreadNodes.GetSlice(item, 0f, 5, out float b);
                    var blue = b / AsciiV4PRgbChannelRange;
                    
                    var colour = Join(red, green, blue, 1f);

                    // Vertex

                    SpreadNodes.GetSlice(item, 0f, 0, out float x);
                    SpreadNodes.GetSlice(item, 0f, 1, out float y);
                    SpreadNodes.GetSlice(item, 0f, 2, out float z);
                    Vector3 v3 = new Vector3(x, y, z);
                    // w is fixed at 1 for every vertex.
                    var v4 = ToVector4(ref v3, 1f);

                    vertexBuilder.Add(v4);
                    positionBuilder.Add(v3);
                    // The three builders each get one entry per row, so vertices, positions and
                    // colours stay index-aligned.
                    colourBuilder.Add(colour);
                }
            }
            finally
            {
                // gather immutable results
                vertices = vertexBuilder.Commit();
                positions = positionBuilder.Commit();
                colours = colourBuilder.Commit();
            }

            // The record receives the Vector4 vertices and colours; the Vector3 positions are used
            // only for the box.
            Output_Out = _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "LpuAaZhLLFCG0FRNSvf9jA", 425550u), vertices, colours);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(positions, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);


            Bounding_Box_Out = boundingBox;
        }


        /// <summary>
        /// The binary reader with the same stride and type rules as BinaryVertices_V3P, returning
        /// Vector4 points with w set to 1.
        /// </summary>
        public static void BinaryVertices_V4P
        (
            int Count_In,
            Spread<byte> Input_In,
            bool Input_Is_Big_Endian_In,
            [SerializedDefaultValue("1", false)] int Vertex_Byte_Count_In,
            Spread<string> Vertex_Element_Types_In,
            
            out Spread<Vector4> Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector4> vertices; Spread<Vector3> positions;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string firstType);
            // The first element type alone chooses between float and double coordinates.
            bool isFloat32 = firstType == BinaryV4PFloatType;
            
            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    // Offset 0 and a discarded end offset, because nothing after the position is
                    // read.
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, i, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 point3D, out _);
                    var v4 = ToVector4(ref point3D, 1f);
                    vertexBuilder.Add(v4);

                    // The Vector3 form is kept so the box can be built from the same points.
                    positionBuilder.Add(point3D);
                }
            }
            finally
            {
                // gather immutable result
                vertices = vertexBuilder.Commit();
                positions = positionBuilder.Commit();
            }
            
            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(positions, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            Output_Out = vertices;
            Bounding_Box_Out = boundingBox;
        }

        /// <summary>
        /// The binary reader for a record with three coordinates followed by three colour bytes,
        /// returning Vector4 points with w set to 1. Colour bytes are read starting at the offset
        /// that BinaryVertex_V3 returns.
        /// </summary>
        public static void BinaryVertices_V4P_RGB
        (
            int Count_In,
            [SerializedDefaultValue("0, 0, 0, 0", false)] Spread<byte> Input_In,
            bool Input_Is_Big_Endian_In,
            [SerializedDefaultValue("1", false)] int Vertex_Byte_Count_In,
            Spread<string> Vertex_Element_Types_In,
            
            out _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector4> vertices; Spread<Vector3> positions; Spread<Color4> colours;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string firstType);
            // As in the other binary readers, one type string sets the width of all three
            // coordinates.
            bool isFloat32 = firstType == BinaryV4PRgbFloatType;

            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    // byteOffset points just past z, where the red byte sits.
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, i, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 point3D, out var byteOffset);
                    var v4 = ToVector4(ref point3D, 1f);

                    // Colour
                    SpreadNodes.GetItem(Input_In, byteOffset, out byte rByte);
                    // Each colour byte is scaled by the channel range; 255 gives 1.
                    var r = rByte / BinaryV4PRgbChannelRange;
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc(), out byte gByte);
                    var g = gByte / BinaryV4PRgbChannelRange;
                    // Blue is two bytes after red, so its index is byteOffset plus 2.
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc().Inc(), out byte bByte);
                    var b = bByte / BinaryV4PRgbChannelRange;
                    var colour = Join(r, g, b, 1f);

                    vertexBuilder.Add(v4);
                    positionBuilder.Add(point3D);
                    // All three builders receive one entry per vertex, keeping them aligned.
                    colourBuilder.Add(colour);
                }
            }
            finally
            {
                // gather immutable result
                vertices = vertexBuilder.Commit();
                positions = positionBuilder.Commit();
                colours = colourBuilder.Commit();
            }
            
            // The record pairs Vector4 vertices with colours; the Vector3 positions are used only
            // for the box.
            Output_Out = _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "Mg9Hdjq6qrJPR9gsScsVTS", 425834u), vertices, colours);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(positions, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            Bounding_Box_Out = boundingBox;
        }


        /// <summary>
        /// Expects each record to hold three position coordinates followed directly by three normal
        /// coordinates. Positions and normals can differ in width, since each has its own type
        /// check.
        /// </summary>
        public static void BinaryVertices_V3P_V3N
        (
            int Count_In,
            [SerializedDefaultValue("0, 0, 0, 0", false)] Spread<byte> Input_In,
            bool Input_Is_Big_Endian_In,
            [SerializedDefaultValue("1", false)] int Vertex_Byte_Count_In,
            Spread<string> Vertex_Element_Types_In,
            
            out _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> positions; Spread<Vector3> normals;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string positionType);
            // Element 0, the first position component, sets the width of all three position
            // coordinates.
            bool isFloat32 = positionType == BinaryV3PV3NPositionFloatType;
            // Element 3, the first normal component, sets the normal width separately, so float
            // positions can be paired with double normals or the reverse.
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 3, out string normalType);
            bool normalIsFloat32 = normalType == BinaryV3PV3NNormalFloatType;

            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var normalBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    // byteOffset is the first byte after the position, which is where the normal
                    // begins.
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, i, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 position, out var byteOffset);
                    // Index 0 with byte count 1 makes the start byte equal byteOffset. Example:
                    // float positions in a record starting at 24 end at 36, so the normal is read
                    // from byte 36.
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, 0, 1, byteOffset, normalIsFloat32, out Vector3 normal, out _);
                    
                    positionBuilder.Add(position);
                    // One normal is added per position, so the two spreads stay aligned.
                    normalBuilder.Add(normal);
                }
            }
            finally
            {
                // gather immutable results
                positions = positionBuilder.Commit();
                normals = normalBuilder.Commit();
            }
            
            Output_Out = _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "Kg5MPKKHQqsCqREKQ9jiC1", 425943u), positions, normals);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(positions, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            Bounding_Box_Out = boundingBox;
        }

        /// <summary>
        /// Reads rows laid out as x y z nx ny nz; normals are taken as they are, without scaling or
        /// normalising.
        /// </summary>
        public static void AsciiVertices_V3P_V3N
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> positions; Spread<Vector3> normals;
            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var normalBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    // 3x4x5
                    SpreadNodes.GetSlice(item, 0f, 3, out float nx);
                    SpreadNodes.GetSlice(item, 0f, 4, out float ny);
                    SpreadNodes.GetSlice(item, 0f, 5, out float nz);
                    // Columns 3–5 form the normal vector.
                    Vector3 normal = new Vector3(nx, ny, nz);

                    // 0x1x2
                    SpreadNodes.GetSlice(item, 0f, 0, out float x);
                    SpreadNodes.GetSlice(item, 0f, 1, out float y);
                    SpreadNodes.GetSlice(item, 0f, 2, out float z);
                    // Columns 0–2 form the position; it is added together with the normal so the
                    // indices match.
                    Vector3 position = new Vector3(x, y, z);
                    positionBuilder.Add(position);
                    normalBuilder.Add(normal);
                }
            }
            finally
            {
                // gather immutable result
                positions = positionBuilder.Commit();
                normals = normalBuilder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(positions, out Vector3[] points);
            // create bounding box
            BoundingBox.FromPoints(points, out BoundingBox boundingBox);

            // Pairs the aligned positions and normals in one record; the box comes only from
            // positions.
            Output_Out = _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "BKwzLWcWuh8Qlk7I1IBNPP", 425997u), positions, normals);

            Bounding_Box_Out = boundingBox;
        }

        /// <summary>
        /// Divisor for the ASCII Vector3 colour columns; 255 maps 0–255 input to 0–1.
        /// </summary>
        [Element(TracingId = 425006u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "DODOCetWNuNPVClHxRWNSg", Name = "__slot_DODOCetWNuNPVClHxRWNSg")]
        public static float AsciiV3PRgbChannelRange = 255f;

        /// <summary>
        /// Type name compared with element 0 in BinaryVertices_V3P; a match selects 4-byte floats,
        /// and anything else selects doubles.
        /// </summary>
        [Element(TracingId = 425141u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "CmW7f0FjacmNjP02yuGWXo", Name = "__slot_CmW7f0FjacmNjP02yuGWXo")]
        public static string BinaryV3PFloatType = "float";

        /// <summary>
        /// Type name compared with element 0 in BinaryVertices_V3P_RGB to choose 4-byte or 8-byte
        /// coordinates.
        /// </summary>
        [Element(TracingId = 425274u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Uj9LQYdaQraPCSfH6348v8", Name = "__slot_Uj9LQYdaQraPCSfH6348v8")]
        public static string BinaryV3PRgbFloatType = "float";

        /// <summary>
        /// Divisor for binary Vector3 colour bytes; 255 turns a full byte into 1.
        /// </summary>
        [Element(TracingId = 425194u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "DOqLzaWLxi7L6PElAo6HlP", Name = "__slot_DOqLzaWLxi7L6PElAo6HlP")]
        public static float BinaryV3PRgbChannelRange = 255f;

        /// <summary>
        /// Byte size of one float coordinate; it is the step between x, y and z on the float path.
        /// </summary>
        [Element(TracingId = 425335u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "OKw4lnFnjeBOZmrET6TbE7", Name = "__slot_OKw4lnFnjeBOZmrET6TbE7")]
        public static int Float32ByteCount = 4;

        /// <summary>
        /// Byte size of one double coordinate; it is the step between x, y and z on the double
        /// path.
        /// </summary>
        [Element(TracingId = 425395u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "QJXGUH7UvJtPiIwYO3NxSO", Name = "__slot_QJXGUH7UvJtPiIwYO3NxSO")]
        public static int Float64ByteCount = 8;

        /// <summary>
        /// Divisor for the ASCII Vector4 colour columns, mapping 0–255 input to 0–1.
        /// </summary>
        [Element(TracingId = 425591u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "NYpf9tYORgaNEXJfgV4aKo", Name = "__slot_NYpf9tYORgaNEXJfgV4aKo")]
        public static float AsciiV4PRgbChannelRange = 255f;

        /// <summary>
        /// Type name compared with element 0 in BinaryVertices_V4P to pick float or double
        /// coordinates.
        /// </summary>
        [Element(TracingId = 425738u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Ef1Y4EDVY1QMZ5bqnB8HkN", Name = "__slot_Ef1Y4EDVY1QMZ5bqnB8HkN")]
        public static string BinaryV4PFloatType = "float";

        /// <summary>
        /// Type name compared with element 0 in BinaryVertices_V4P_RGB to pick float or double
        /// coordinates.
        /// </summary>
        [Element(TracingId = 425880u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Ge0lsIbXjNcM9oEjyInn6p", Name = "__slot_Ge0lsIbXjNcM9oEjyInn6p")]
        public static string BinaryV4PRgbFloatType = "float";

        /// <summary>
        /// Divisor for binary Vector4 colour bytes; 255 maps to 1.
        /// </summary>
        [Element(TracingId = 425794u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "AkKkZPKl6KiPGCRPECsiBW", Name = "__slot_AkKkZPKl6KiPGCRPECsiBW")]
        public static float BinaryV4PRgbChannelRange = 255f;

        /// <summary>
        /// Type name compared with element 3 in BinaryVertices_V3P_V3N to decide the normal width.
        /// </summary>
        [Element(TracingId = 425984u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Bhk93PK7hjjPZtqFMfrlTX", Name = "__slot_Bhk93PK7hjjPZtqFMfrlTX")]
        public static string BinaryV3PV3NNormalFloatType = "float";

        /// <summary>
        /// Type name compared with element 0 in BinaryVertices_V3P_V3N to decide the position
        /// width.
        /// </summary>
        [Element(TracingId = 425970u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "EeyADtV0E3aM2JzQUWWRRb", Name = "__slot_EeyADtV0E3aM2JzQUWWRRb")]
        public static string BinaryV3PV3NPositionFloatType = "float";
    }
}
