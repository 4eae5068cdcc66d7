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

    public static class _Operations_
	{
        public static void AsciiVertices_V3P
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out Spread<Vector3> Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> subject;
            var builder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    SpreadNodes.GetItem(item, 0, out float x);
                    SpreadNodes.GetItem(item, 1, out float y);
                    SpreadNodes.GetItem(item, 2, out float z);
                    builder.Add(new Vector3(x, y, z));
                }
            }
            finally
            {
                subject = builder.Commit(); // gather immutable result
            }
            MutableArrayNodes.FromSequence(subject, out Vector3[] bounds_In); // convert to array for bounding box creation
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box); // create bounding box

            Output_Out = subject;
            Bounding_Box_Out = bounding_Box;
        }

        public static void AsciiVertices_V3P_RGB
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out _VL_IO_PLY_.IO.PLY.Internal.V3P_RGB_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> vertices;
            Spread<Color4> colours;
            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    float conversionValueIn = AsciiV3PRgbChannelRange;

                    // Colour

                    SpreadNodes.GetSlice(item, 0f, 3, out float r);
                    SpreadNodes.GetSlice(item, 0f, 4, out float g);
                    float green = g / conversionValueIn;
                    float red = r / conversionValueIn;

                    SpreadNodes.GetSlice(item, 0f, 5, out float b);
                    float blue = b / conversionValueIn;

                    var colour = Join(red, green, blue, 1f);

                    // Vertex

                    SpreadNodes.GetSlice(item, 0f, 0, out float x);
                    SpreadNodes.GetSlice(item, 0f, 1, out float y);
                    SpreadNodes.GetSlice(item, 0f, 2, out float z);

                    // Store
                    vertexBuilder.Add(new Vector3(x, y, z));
                    colourBuilder.Add(colour);
                }
            }
            finally
            {
                // gather immutable result
                vertices = vertexBuilder.Commit();
                colours = colourBuilder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(vertices, out Vector3[] bounds_In);

            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            var output = Internal.V3P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "JnncF5iXKAEWm7ZY7OSNfO", 424965u), vertices, colours);
            Output_Out = output;
            Bounding_Box_Out = bounding_Box;
        }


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
            Spread<Vector3> subject;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string a);
            bool isFloat32 = a == BinaryV3PFloatType;
            
            var builder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    int index = i;
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, index, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 point3D, out int byteOffset);
                    builder.Add(point3D);
                }
            }
            finally
            {
                // gather immutable result
                subject = builder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(subject, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            Output_Out = subject;
            Bounding_Box_Out = bounding_Box;
        }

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
            Spread<Vector3> subject; Spread<Color4> secondary;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string a);
            bool isFloat32 = a == BinaryV3PRgbFloatType;
            
            float conversionValueIn = BinaryV3PRgbChannelRange;

            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    int index = i;
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, index, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 vertex, out var byteOffset);

                    // Colour
                    SpreadNodes.GetItem(Input_In, byteOffset, out byte rByte);
                    var r = rByte / conversionValueIn;
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc(), out byte gByte);
                    var g = gByte / conversionValueIn;
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc().Inc(), out byte bByte);
                    var b = bByte / conversionValueIn;
                    var colour = Join(r, g, b, 1f);

                    vertexBuilder.Add(vertex);
                    colourBuilder.Add(colour);
                }
            }
            finally
            {
                // gather immutable result
                subject = vertexBuilder.Commit();
                secondary = colourBuilder.Commit();
            }
            
            var output = Internal.V3P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "L90qvVch8qEWsHNzme0c1J", 425230u), subject, secondary);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(subject, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            Output_Out = output;
            Bounding_Box_Out = bounding_Box;
        }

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
            var byte_Offset_Index = Index_In * Byte_Count_In + Offset_In;
            int four = Float32ByteCount;

            Spread<byte> rgbIndex;
            bool convertBigEndian;
            Vector3 point3D;
            int index1;

            if (Is_Float32_In)
            {
                float x = ToFloat32(Input_In, byte_Offset_Index, Input_Is_Big_Endian_In);
                float y = ToFloat32(Input_In, byte_Offset_Index + four, Input_Is_Big_Endian_In);
                float z = ToFloat32(Input_In, byte_Offset_Index + four + four, Input_Is_Big_Endian_In);
                index1 = byte_Offset_Index + four + four + four;
                point3D = new Vector3(x, y, z);
                
                rgbIndex = SpreadNodes.CreateDefault<byte>();
                convertBigEndian = false;
            }
            else
            {
                rgbIndex = Input_In;
                convertBigEndian = Input_Is_Big_Endian_In;
                point3D = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
                index1 = byte_Offset_Index;
            }
            
            int eight = Float64ByteCount;
            // for when doubles are used
            if (!Is_Float32_In)
            {
                // Looks like Ply pushes double as 64bit values
                double x = ToFloat64(rgbIndex, index1, convertBigEndian);
                double y = ToFloat64(rgbIndex, index1 + eight, convertBigEndian);
                double z = ToFloat64(rgbIndex, index1 + eight + eight, convertBigEndian);
                index1 = index1 + eight + eight + eight;

                // If using doubles, convert to float
                float xFloat = ToFloat32(x);
                float yFloat = ToFloat32(y);
                float zFloat = ToFloat32(z);
                point3D = new Vector3(xFloat, yFloat, zFloat);
            }

            Output_Out = point3D;
            Byte_Offset_Out = index1;
        }




        public static void AsciiVertices_V4P
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out Spread<Vector4> Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector4> subject; Spread<Vector3> colour;
            var builder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    SpreadNodes.GetItem(item, 0, out float x);
                    SpreadNodes.GetItem(item, 1, out float y);
                    SpreadNodes.GetItem(item, 2, out float z);
                    Vector3 v3 = new Vector3(x, y, z);
                    var v4 = ToVector4(ref v3, 1f);
                    builder.Add(v4);
                    colourBuilder.Add(v3);
                }
            }
            finally
            {
                // gather immutable result
                subject = builder.Commit();
                colour = colourBuilder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(colour, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            Output_Out = subject;
            Bounding_Box_Out = bounding_Box;
        }

        public static void AsciiVertices_V4P_RGB
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector4> subject; Spread<Vector3> vertices; Spread<Color4> colours;
            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    float conversionValueIn = AsciiV4PRgbChannelRange;

                    // Colour

                    SpreadNodes.GetSlice(item, 0f, 3, out float r);
                    SpreadNodes.GetSlice(item, 0f, 4, out float g);
                    var green = g / conversionValueIn;
                    var red = r / conversionValueIn;

                    SpreadNodes.GetSlice(item, 0f, 5, out float b);
                    var blue = b / conversionValueIn;
                    
                    var colour = Join(red, green, blue, 1f);

                    // Vertex

                    SpreadNodes.GetSlice(item, 0f, 0, out float x);
                    SpreadNodes.GetSlice(item, 0f, 1, out float y);
                    SpreadNodes.GetSlice(item, 0f, 2, out float z);
                    Vector3 v3 = new Vector3(x, y, z);
                    var v4 = ToVector4(ref v3, 1f);

                    vertexBuilder.Add(v4);
                    positionBuilder.Add(v3);
                    colourBuilder.Add(colour);
                }
            }
            finally
            {
                // gather immutable results
                subject = vertexBuilder.Commit();
                vertices = positionBuilder.Commit();
                colours = colourBuilder.Commit();
            }

            var output = _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "LpiTdSwZVGQL0RGBLas1tE", 425550u), subject, colours);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(vertices, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);


            Output_Out = output;
            Bounding_Box_Out = bounding_Box;
        }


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
            Spread<Vector4> subject; Spread<Vector3> vertices;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string a);
            bool isFloat32 = a == BinaryV4PFloatType;
            
            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    int index = i;
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, index, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 point3D, out var byteOffset);
                    var v4 = ToVector4(ref point3D, 1f);
                    vertexBuilder.Add(v4);

                    colourBuilder.Add(point3D);
                }
            }
            finally
            {
                // gather immutable result
                subject = vertexBuilder.Commit();
                vertices = colourBuilder.Commit();
            }
            
            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(vertices, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            Output_Out = subject;
            Bounding_Box_Out = bounding_Box;
        }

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
            Spread<Vector4> vertex3D; Spread<Vector3> vertex; Spread<Color4> colour;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string a);
            bool isFloat32 = a == BinaryV4PRgbFloatType;
            
            float conversionValueIn = BinaryV4PRgbChannelRange;

            var vertex3DBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector4>(), 16);
            var vertexBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Color4>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    int index = i;
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, index, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 point3D, out var byteOffset);
                    var v4 = ToVector4(ref point3D, 1f);

                    // Colour
                    SpreadNodes.GetItem(Input_In, byteOffset, out byte rByte);
                    var r = rByte / conversionValueIn;
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc(), out byte gByte);
                    var g = gByte / conversionValueIn;
                    SpreadNodes.GetItem(Input_In, byteOffset.Inc().Inc(), out byte bByte);
                    var b = bByte / conversionValueIn;
                    var colours = Join(r, g, b, 1f);

                    vertex3DBuilder.Add(v4);
                    vertexBuilder.Add(point3D);
                    colourBuilder.Add(colours);
                }
            }
            finally
            {
                // gather immutable result
                vertex3D = vertex3DBuilder.Commit();
                vertex = vertexBuilder.Commit();
                colour = colourBuilder.Commit();
            }
            
            var output = _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "Mg8Ktod3vbAFA0izZuaBYY", 425834u), vertex3D, colour);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(vertex, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            Output_Out = output;
            Bounding_Box_Out = bounding_Box;
        }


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
            Spread<Vector3> position; Spread<Vector3> normal;

            // Preparation
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 0, out string a);
            bool isFloat32 = a == BinaryV3PV3NPositionFloatType;
            SpreadNodes.GetSlice(Vertex_Element_Types_In, "", 3, out string c);
            bool isFloat32_2 = c == BinaryV3PV3NNormalFloatType;

            var positionBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var normalBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                for (int i = 0; i < Count_In; i++)
                {
                    int index = i;
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, index, Vertex_Byte_Count_In, 0, isFloat32, out Vector3 v3, out var byteOffset);
                    BinaryVertex_V3(Input_In, Input_Is_Big_Endian_In, 0, 1, byteOffset, isFloat32_2, out Vector3 n3, out var byteOffset2);
                    
                    positionBuilder.Add(v3);
                    normalBuilder.Add(n3);
                }
            }
            finally
            {
                // gather immutable results
                position = positionBuilder.Commit();
                normal = normalBuilder.Commit();
            }
            
            var output = _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "Kg3DPJWNVaoBjGEPJ5pnZ4", 425943u), position, normal);

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(position, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            Output_Out = output;
            Bounding_Box_Out = bounding_Box;
        }

        public static void AsciiVertices_V3P_V3N
        (
            System.Collections.Generic.IEnumerable<Spread<float>> Input_In,
            out _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R Output_Out,
            out BoundingBox Bounding_Box_Out
        )
        {
            Spread<Vector3> subject; Spread<Vector3> colour;
            var builder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            var colourBuilder = CollectionBuilders.GetBuilder(SpreadNodes.CreateDefault<Vector3>(), 16);
            try
            {
                // For ascii, read all vertices as xyz lines
                foreach (var item in Input_In)
                {
                    // 3x4x5
                    SpreadNodes.GetSlice(item, 0f, 3, out float x);
                    SpreadNodes.GetSlice(item, 0f, 4, out float y);
                    SpreadNodes.GetSlice(item, 0f, 5, out float z);
                    Vector3 v3 = new Vector3(x, y, z);

                    // 0x1x2
                    SpreadNodes.GetSlice(item, 0f, 0, out float x2);
                    SpreadNodes.GetSlice(item, 0f, 1, out float y2);
                    SpreadNodes.GetSlice(item, 0f, 2, out float z2);
                    Vector3 c3 = new Vector3(x2, y2, z2);
                    builder.Add(c3);
                    colourBuilder.Add(v3);
                }
            }
            finally
            {
                // gather immutable result
                subject = builder.Commit();
                colour = colourBuilder.Commit();
            }

            // convert to array for bounding box creation
            MutableArrayNodes.FromSequence(subject, out Vector3[] bounds_In);
            // create bounding box
            BoundingBox.FromPoints(bounds_In, out BoundingBox bounding_Box);

            var output = _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R.Create(NodeContext.Default.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "BKecHShKgo5Aby7H6MOLHJ", 425997u), subject, colour);

            Output_Out = output;
            Bounding_Box_Out = bounding_Box;
        }

        [Element(TracingId = 425006u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "DODOCetWNuNPVClHxRWNSg", Name = "__slot_DODOCetWNuNPVClHxRWNSg")]
        public static float AsciiV3PRgbChannelRange = 255f;

        [Element(TracingId = 425141u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "CmW7f0FjacmNjP02yuGWXo", Name = "__slot_CmW7f0FjacmNjP02yuGWXo")]
        public static string BinaryV3PFloatType = "float";

        [Element(TracingId = 425274u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Uj9LQYdaQraPCSfH6348v8", Name = "__slot_Uj9LQYdaQraPCSfH6348v8")]
        public static string BinaryV3PRgbFloatType = "float";

        [Element(TracingId = 425194u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "DOqLzaWLxi7L6PElAo6HlP", Name = "__slot_DOqLzaWLxi7L6PElAo6HlP")]
        public static float BinaryV3PRgbChannelRange = 255f;

        [Element(TracingId = 425335u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "OKw4lnFnjeBOZmrET6TbE7", Name = "__slot_OKw4lnFnjeBOZmrET6TbE7")]
        public static int Float32ByteCount = 4;

        [Element(TracingId = 425395u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "QJXGUH7UvJtPiIwYO3NxSO", Name = "__slot_QJXGUH7UvJtPiIwYO3NxSO")]
        public static int Float64ByteCount = 8;

        [Element(TracingId = 425591u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "NYpf9tYORgaNEXJfgV4aKo", Name = "__slot_NYpf9tYORgaNEXJfgV4aKo")]
        public static float AsciiV4PRgbChannelRange = 255f;

        [Element(TracingId = 425738u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Ef1Y4EDVY1QMZ5bqnB8HkN", Name = "__slot_Ef1Y4EDVY1QMZ5bqnB8HkN")]
        public static string BinaryV4PFloatType = "float";

        [Element(TracingId = 425880u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Ge0lsIbXjNcM9oEjyInn6p", Name = "__slot_Ge0lsIbXjNcM9oEjyInn6p")]
        public static string BinaryV4PRgbFloatType = "float";

        [Element(TracingId = 425794u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "AkKkZPKl6KiPGCRPECsiBW", Name = "__slot_AkKkZPKl6KiPGCRPECsiBW")]
        public static float BinaryV4PRgbChannelRange = 255f;

        [Element(TracingId = 425984u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Bhk93PK7hjjPZtqFMfrlTX", Name = "__slot_Bhk93PK7hjjPZtqFMfrlTX")]
        public static string BinaryV3PV3NNormalFloatType = "float";

        [Element(TracingId = 425970u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "EeyADtV0E3aM2JzQUWWRRb", Name = "__slot_EeyADtV0E3aM2JzQUWWRRb")]
        public static string BinaryV3PV3NPositionFloatType = "float";
    }
}
