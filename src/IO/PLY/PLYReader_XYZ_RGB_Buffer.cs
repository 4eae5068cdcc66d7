/*
 * Reads a PLY file through a PLY reader node, splits the per-vertex data into positions and
 * colors, and uploads each into its own GPU buffer through a dynamic-buffer node. The public class
 * forwards every call to one static program object. That object's concrete implementation keeps
 * the reader node, both buffer nodes, the vertex count and a Vector3 copy of the positions in a
 * private state record. Create or CreateDefault must run before Update, because Update restores
 * that record and calls into the nodes it holds. When the node context is immutable, changed state
 * yields a new instance instead of mutating the old one, and Dispose releases the three held
 * nodes.
 */
namespace _VL_IO_PLY_.IO.PLY
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using Collections = VL.Lib.Collections;
    using _VL_IO_PLY_.IO.PLY.Advanced;
    using _VL_IO_PLY_.IO.PLY.Internal;
using VL.Core;
using VL.Core.CompilerServices;
using System.Runtime.CompilerServices;
using _VL_Stride_Graphics_.Stride.Buffers;
using VL.Lib.Mathematics;
using _VL_Collections_.Collections.Spread;
    
    
    /// <summary>
    /// Public node type; it declares no instance fields of its own, so all per-instance data sits
    /// in the state record that the program stores through the inherited __State and reads back
    /// with __Restore.
    /// </summary>
    [System.SerializableAttribute]
    [global::VL.Core.ElementAttribute(TracingId = 424614u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "ARSE9Yw3aeYLNHr3TGz5An", Name = "PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An")]
    public class PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An : VL.Core.SwappableVLObject<PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An>, System.IDisposable
    {
        /// <summary>
        /// Hands the base class the shared static program, so every instance dispatches its work
        /// through the same implementation object.
        /// </summary>
        public override VL.Core.VLObjectProgram __Program__ { get { return __Program; } }
        
        /// <summary>
        /// Factory used with a real node context; the identity is fresh per call, and the returned
        /// object is whatever __Create__ hands back after it fills in the state.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An Create(VL.Core.NodeContext Node_Context)
        {
            // The instance exists before its state; __Create__ must attach the state record before
            // Update or Dispose can restore it.
            var instance = new PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Forwards to the program, which allocates the state record and creates the reader and
        /// both buffer nodes under sub-contexts of Node_Context.
        /// </summary>
        public PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __Create__(VL.Core.NodeContext Node_Context)
        {
            return __Program.__Create__(this, Node_Context);
        }
        
        /// <summary>
        /// Per-frame entry point; the returned object may differ from this one when the context is
        /// immutable and the program decides that the state changed, so callers must keep the
        /// return value.
        /// </summary>
        public PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An Update(VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, bool Read_In, out Stride.Graphics.Buffer Vector4_Buffer_Out, out Stride.Graphics.Buffer RGBA_Buffer_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out, out int VertexCount_Out, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Vecto4_3_pos_Out)
        {
            return __Program.Update(this, File_Path_In, Reverse_Face_Winding_In, Read_In, out Vector4_Buffer_Out, out RGBA_Buffer_Out, out BoundingBox_Out, out Faces_Out, out Comments_Out, out Object_Infos_Out, out On_Completed_Out, out VertexCount_Out, out Vecto4_3_pos_Out);
        }
        
        /// <summary>
        /// Parameterless factory that uses NodeContext.Default and builds every held node with its
        /// own CreateDefault instead of a sub-context.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An CreateDefault()
        {
            var instance = new PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Fills the state with default nodes and an empty vector spread, without creating any node
        /// sub-contexts.
        /// </summary>
        public PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __CreateDefault__()
        {
            return __Program.__CreateDefault__(this);
        }
        
        /// <summary>
        /// Disposes through the program, which restores the state record and then disposes the
        /// three managed nodes it holds.
        /// </summary>
        public void Dispose()
        {
            __Program.Dispose(this);
        }
        
        /// <summary>
        /// Bare constructor that attaches no state; Update on such an instance depends on a later
        /// Create or CreateDefault.
        /// </summary>
        public PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An()
            :
            base()
        {
        }
        
        public PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An(VL.Core.NodeContext context, uint identity)
            :
            base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy constructor used by the immutable path; the caller passes the new state record, so
        /// the copy keeps the same node references unless that record replaces them.
        /// </summary>
        public PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An other, object __state)
            :
            base(other, __state)
        {
        }
        
        /// <summary>
        /// Explicit interface disposal; it makes the service registry current only if none already
        /// is, so the program's Dispose runs with a registry in place.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Builds a copy with the named state members replaced from the values dictionary; the keys
        /// are the state field names shown in the program's __With__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __Program.__With__(this, values);
        }
        
        /// <summary>
        /// Built once per type through the type tracker with the concrete program type, and shared
        /// by all instances for all dispatched calls.
        /// </summary>
        public static PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram __Program = (PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram)VL.Core.TypeTracker.ConstructProgram(VL.Core.TrackedVLObject<PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An>.__TypeTracker, typeof(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_));
    }
    
    /// <summary>
    /// Abstract contract that the instance methods call into; each method takes the instance as
    /// __self so the program can restore and store its state.
    /// </summary>
    public abstract class PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram : VL.Core.VLObjectProgram<PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An>
    {
        public abstract PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __Create__(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self, VL.Core.NodeContext Node_Context);
        public abstract PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An Update(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self, VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, bool Read_In, out Stride.Graphics.Buffer Vector4_Buffer_Out, out Stride.Graphics.Buffer RGBA_Buffer_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out, out int VertexCount_Out, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Vecto4_3_pos_Out);
        public abstract PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __CreateDefault__(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self);
        public abstract void Dispose(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self);
        public abstract VL.Core.IVLObject __With__(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self, global::System.Collections.Generic.IReadOnlyDictionary<string, object> values);
    }
    
    /// <summary>
    /// Sole concrete program shown; it owns the frame logic and the layout of the state record.
    /// </summary>
    internal sealed class PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_ : PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram
    {
        
        /// <summary>
        /// Per-instance state record; the node fields are disposed with it, while the int and the
        /// spread fields are not.
        /// </summary>
        [Serializable()]
        private sealed class __State : System.IDisposable
        {
            /// <summary>
            /// Vertex count from the last Update, which is the number of Vector4 positions; it
            /// starts at 0.
            /// </summary>
            [ElementAttribute(TracingId=424657u, DocumentId="Q9aa3k08RBtM2g5jhZpzwc", PersistentId="OQVSI8ZzNO0LK2enstGBye", Name="__slot_OQVSI8ZzNO0LK2enstGBye")]
            public int __slot_OQVSI8ZzNO0LK2enstGBye;
            
            /// <summary>
            /// Vector3 positions from the last Update; after an Update it holds the same spread as
            /// __cp_NAIqLv3t6ObMkzFzergvnX.
            /// </summary>
            [ElementAttribute(TracingId=424678u, DocumentId="Q9aa3k08RBtM2g5jhZpzwc", PersistentId="NTwnkqDAeu8LtP5F0iOgAV", Name="__slot_NTwnkqDAeu8LtP5F0iOgAV")]
            public VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> __slot_NTwnkqDAeu8LtP5F0iOgAV;
            
            /// <summary>
            /// Reader node that parses the file into vertex data, faces, comments, object infos and
            /// a bounding box.
            /// </summary>
            [ElementAttribute(TracingId=424617u, DocumentId="Q9aa3k08RBtM2g5jhZpzwc", PersistentId="K8EfIrT4IQDUSKqkgogldB", Name="PLYReader", IsAutoGenerated=true, IsManaged=true)]
            public _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R> __p_K8OaFjY8UUADJTxkyjggmG;
            
            /// <summary>
            /// Buffer node that uploads the Vector4 positions.
            /// </summary>
            [ElementAttribute(TracingId=424627u, DocumentId="Q9aa3k08RBtM2g5jhZpzwc", PersistentId="MkBwgqw0a61UjmZ0iD8f8F", Name="DynamicBuffer", IsAutoGenerated=true, IsManaged=true)]
            public _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> __p_MkEladv7c54NcfH6zM6u2L;
            
            /// <summary>
            /// Buffer node that uploads the Color4 colors.
            /// </summary>
            [ElementAttribute(TracingId=424638u, DocumentId="Q9aa3k08RBtM2g5jhZpzwc", PersistentId="BtKw2RC4M5EGFVKlBiT99j", Name="DynamicBuffer", IsAutoGenerated=true, IsManaged=true)]
            public _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>> __p_BtFt1TT1P4OXKUJtYuS51x;
            
            /// <summary>
            /// Previous frame's Vector3 spread, handed back to the builder on the next Update so
            /// that each build starts from the last committed result.
            /// </summary>
            [Element(IsAutoGenerated=true)]
            public VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> __cp_NAIqLv3t6ObMkzFzergvnX;
            
            public __State()
            {
            }
            
            /// <summary>
            /// Shallow copy: node objects and spreads are shared with the source record, so only
            /// fields set afterwards in an initializer differ.
            /// </summary>
            public __State(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State other)
            {
                this.__slot_OQVSI8ZzNO0LK2enstGBye = other.__slot_OQVSI8ZzNO0LK2enstGBye;
                this.__slot_NTwnkqDAeu8LtP5F0iOgAV = other.__slot_NTwnkqDAeu8LtP5F0iOgAV;
                this.__p_K8OaFjY8UUADJTxkyjggmG = other.__p_K8OaFjY8UUADJTxkyjggmG;
                this.__p_MkEladv7c54NcfH6zM6u2L = other.__p_MkEladv7c54NcfH6zM6u2L;
                this.__p_BtFt1TT1P4OXKUJtYuS51x = other.__p_BtFt1TT1P4OXKUJtYuS51x;
                this.__cp_NAIqLv3t6ObMkzFzergvnX = other.__cp_NAIqLv3t6ObMkzFzergvnX;
            }
            
            /// <summary>
            /// Disposes only the three node fields, each through the shielded helper, so a failure
            /// in one call still lets the next ones run.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_K8OaFjY8UUADJTxkyjggmG);
                VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_MkEladv7c54NcfH6zM6u2L);
                VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_BtFt1TT1P4OXKUJtYuS51x);
            }
        }
        
        /// <summary>
        /// Data path for one frame is reader, then split, then two buffer uploads, then count and
        /// Vector3 conversion; each step needs the outputs of the one before it.
        /// </summary>
        public override PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An Update(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self, VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, bool Read_In, out Stride.Graphics.Buffer Vector4_Buffer_Out, out Stride.Graphics.Buffer RGBA_Buffer_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out, out int VertexCount_Out, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Vecto4_3_pos_Out)
        {
            // Restores this instance's state record; the nodes in it must have been created by
            // Create or CreateDefault.
            PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State __state = __self.__Restore<PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State>();
            _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R> reader;
            _VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R vertexData;
            Stride.Core.Mathematics.BoundingBox boundingBox;
            VL.Lib.Collections.Spread<int> faces;
            VL.Lib.Collections.Spread<string> comments;
            VL.Lib.Collections.Spread<string> objectInfos;
            bool completed;
            // The reader node may return itself or a replacement; the returned reference is what
            // gets stored back into the state below.
            reader = __state.__p_K8OaFjY8UUADJTxkyjggmG.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(File_Path_In, Reverse_Face_Winding_In, Read_In, out vertexData, out boundingBox, out faces, out comments, out objectInfos, out completed);
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> positions;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> colors;
            // Splits the reader's vertex data into two spreads, positions and colors, which feed
            // the two buffer nodes separately.
            vertexData.Split(out positions, out colors);
            int positionsOffset = 0;
            int positionsElementCount = 0;
            bool positionsWriteOnceOnly = false;
            bool positionsSetCount = false;
            bool positionsAppend = false;
            bool positionsClear = false;
            bool positionsDispose = false;
            _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> positionsBufferNode;
            Stride.Graphics.Buffer positionsBuffer;
            bool positionsBufferUpdated;
            // Offset 0, element count 0 and every mode flag false are passed on every frame; the
            // reader's completed flag goes in as the final argument, so the buffer node receives
            // it on the frame the reader reports it.
            positionsBufferNode = __state.__p_MkEladv7c54NcfH6zM6u2L.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(positions, positionsOffset, positionsElementCount, positionsWriteOnceOnly, positionsSetCount, positionsAppend, positionsClear, positionsDispose, completed, out positionsBuffer, out positionsBufferUpdated);
            int colorsOffset = 0;
            int colorsElementCount = 0;
            bool colorsWriteOnceOnly = false;
            bool colorsSetCount = false;
            bool colorsAppend = false;
            bool colorsClear = false;
            bool colorsDispose = false;
            _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>> colorsBufferNode;
            Stride.Graphics.Buffer colorsBuffer;
            bool colorsBufferUpdated;
            // Same call pattern as the position upload, with the same fixed settings and the same
            // completed flag, applied to the colors.
            colorsBufferNode = __state.__p_BtFt1TT1P4OXKUJtYuS51x.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(colors, colorsOffset, colorsElementCount, colorsWriteOnceOnly, colorsSetCount, colorsAppend, colorsClear, colorsDispose, completed, out colorsBuffer, out colorsBufferUpdated);
            int vertexCount;
            // The count comes from the position spread, so an empty or unread file gives 0.
            _VL_Collections_.Collections.Spread._Operations_.Count<Stride.Core.Mathematics.Vector4>(positions, out vertexCount);
            // The builder is seeded with the spread cached from the last frame; the committed
            // spread is stored back into that cache at the end of Update.
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<Stride.Core.Mathematics.Vector3> builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector3>(__state.__cp_NAIqLv3t6ObMkzFzergvnX, 16);
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> positions3;
            try
            {
                // Walks the positions as a read-only span, adding one Vector3 per Vector4 in the
                // same order.
                ReadOnlySpan<Stride.Core.Mathematics.Vector4> span = positions.AsSpan();
                for (int i = 0; i < span.Length; i++)
                {
                    Stride.Core.Mathematics.Vector4 vector4 = span[i];
                    float x;
                    float y;
                    float z;
                    float w;
                    // Unpacks the components and keeps x, y and z while w is discarded; for
                    // example (1, 2, 3, 1) becomes (1, 2, 3).
                    VL.Lib.Mathematics.Vector4Nodes.Vector(ref vector4, out x, out y, out z, out w);
                    Stride.Core.Mathematics.Vector3 vector3 = new Stride.Core.Mathematics.Vector3(x, y, z);
                    builder.Add(vector3);
                }
            }
            finally
            {
                // Commits in finally, so positions3 is assigned even if the loop throws; the
                // exception still propagates after the commit.
                positions3 = builder.Commit();
            }
            // All outputs are set before the state is stored, so they reflect this frame whichever
            // path follows.
            Vector4_Buffer_Out = positionsBuffer;
            RGBA_Buffer_Out = colorsBuffer;
            BoundingBox_Out = boundingBox;
            Faces_Out = faces;
            Comments_Out = comments;
            Object_Infos_Out = objectInfos;
            On_Completed_Out = completed;
            VertexCount_Out = vertexCount;
            Vecto4_3_pos_Out = positions3;
            // Immutable contexts get copy-on-change semantics, while mutable ones overwrite the
            // existing state in place.
            if (__self.__GetContext__().IsImmutable)
            {
                // A new instance with a copied state is made only when any held node, the count or
                // the Vector3 spread differs by != from the stored value; with nothing changed the
                // same instance is returned, so callers can compare references to detect change.
                __self = ((((((reader != __state.__p_K8OaFjY8UUADJTxkyjggmG) 
                            || ((positionsBufferNode != __state.__p_MkEladv7c54NcfH6zM6u2L) 
                            || ((colorsBufferNode != __state.__p_BtFt1TT1P4OXKUJtYuS51x) 
                            || ((vertexCount != __state.__slot_OQVSI8ZzNO0LK2enstGBye) 
                            || ((positions3 != __state.__cp_NAIqLv3t6ObMkzFzergvnX) 
                            || (positions3 != __state.__slot_NTwnkqDAeu8LtP5F0iOgAV))))))))) ? new PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An(__self, new __State(__state) {
                            __p_K8OaFjY8UUADJTxkyjggmG = reader, 
                            __p_MkEladv7c54NcfH6zM6u2L = positionsBufferNode, 
                            __p_BtFt1TT1P4OXKUJtYuS51x = colorsBufferNode, 
                            __slot_OQVSI8ZzNO0LK2enstGBye = vertexCount, 
                            __cp_NAIqLv3t6ObMkzFzergvnX = positions3, 
                            __slot_NTwnkqDAeu8LtP5F0iOgAV = positions3}) : __self);
            }
            else
            {
                // Mutable path: the new references overwrite the record that __Restore returned,
                // and both spread fields receive the same spread.
                __state.__p_K8OaFjY8UUADJTxkyjggmG = reader;
                __state.__p_MkEladv7c54NcfH6zM6u2L = positionsBufferNode;
                __state.__p_BtFt1TT1P4OXKUJtYuS51x = colorsBufferNode;
                __state.__slot_OQVSI8ZzNO0LK2enstGBye = vertexCount;
                __state.__cp_NAIqLv3t6ObMkzFzergvnX = positions3;
                __state.__slot_NTwnkqDAeu8LtP5F0iOgAV = positions3;
            }
            return __self;
        }
        
        public override PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __Create__(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self, VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any node is created.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The record is attached to the instance first, so any later step that restores it
            // finds it in place.
            PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State __state = new PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State();
            __self.__State = __state;
            // Each node gets its own sub-context keyed by the document id, its element id and its
            // tracing id, matching the attributes on the corresponding state field.
            _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R> reader = _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R>.Create<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "K8EfIrT4IQDUSKqkgogldB", 424617u));
            _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> positionsBufferNode = _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>.Create(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "MkBwgqw0a61UjmZ0iD8f8F", 424627u));
            _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>> colorsBufferNode = _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>>.Create(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "BtKw2RC4M5EGFVKlBiT99j", 424638u));
            // The count and both Vector3 spreads start from defaults, so outputs derived from them
            // are defined before the first read.
            __state.__slot_OQVSI8ZzNO0LK2enstGBye = 0;
            __state.__slot_NTwnkqDAeu8LtP5F0iOgAV = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();
            __state.__cp_NAIqLv3t6ObMkzFzergvnX = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();
            __state.__p_K8OaFjY8UUADJTxkyjggmG = reader;
            __state.__p_MkEladv7c54NcfH6zM6u2L = positionsBufferNode;
            __state.__p_BtFt1TT1P4OXKUJtYuS51x = colorsBufferNode;
            return __self;
        }
        
        public override PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __CreateDefault__(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self)
        {
            PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State __state = new PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State();
            __self.__State = __state;
            __state.__slot_OQVSI8ZzNO0LK2enstGBye = 0;
            __state.__slot_NTwnkqDAeu8LtP5F0iOgAV = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();
            __state.__cp_NAIqLv3t6ObMkzFzergvnX = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();
            // The default path builds the same three nodes without contexts, through each node
            // type's CreateDefault.
            __state.__p_K8OaFjY8UUADJTxkyjggmG = _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R>.CreateDefault();
            __state.__p_MkEladv7c54NcfH6zM6u2L = _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>.CreateDefault();
            __state.__p_BtFt1TT1P4OXKUJtYuS51x = _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>>.CreateDefault();
            return __self;
        }
        
        /// <summary>
        /// Restores the state inside try and disposes it in finally, so the state is still passed
        /// to disposal if the restore throws.
        /// </summary>
        public override void Dispose(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self)
        {
            try
            {
                __self.__Restore<PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State>();
            }
            finally
            {
                // Passes the whole record to the shielded helper; the record's own Dispose then
                // disposes its three node fields.
                VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__self.__State);
            }
        }
        
        /// <summary>
        /// Shared commit step for __With__; it takes a full set of state values and applies them by
        /// the same copy-on-change rule that Update uses.
        /// </summary>
        private PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __WITH__(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self, PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State __state, int __slot_OQVSI8ZzNO0LK2enstGBye, VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> __slot_NTwnkqDAeu8LtP5F0iOgAV, _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R> __p_K8OaFjY8UUADJTxkyjggmG, _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> __p_MkEladv7c54NcfH6zM6u2L, _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>> __p_BtFt1TT1P4OXKUJtYuS51x, VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> __cp_NAIqLv3t6ObMkzFzergvnX)
        {
            // Every member is compared by != against the current record; one difference is enough
            // to produce a new instance, with the rest copied from the old record.
            if (__self.__GetContext__().IsImmutable)
            {
                __self = ((((((__slot_OQVSI8ZzNO0LK2enstGBye != __state.__slot_OQVSI8ZzNO0LK2enstGBye) 
                            || ((__slot_NTwnkqDAeu8LtP5F0iOgAV != __state.__slot_NTwnkqDAeu8LtP5F0iOgAV) 
                            || ((__p_K8OaFjY8UUADJTxkyjggmG != __state.__p_K8OaFjY8UUADJTxkyjggmG) 
                            || ((__p_MkEladv7c54NcfH6zM6u2L != __state.__p_MkEladv7c54NcfH6zM6u2L) 
                            || ((__p_BtFt1TT1P4OXKUJtYuS51x != __state.__p_BtFt1TT1P4OXKUJtYuS51x) 
                            || (__cp_NAIqLv3t6ObMkzFzergvnX != __state.__cp_NAIqLv3t6ObMkzFzergvnX))))))))) ? new PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An(__self, new __State(__state) {
                            __slot_OQVSI8ZzNO0LK2enstGBye = __slot_OQVSI8ZzNO0LK2enstGBye, 
                            __slot_NTwnkqDAeu8LtP5F0iOgAV = __slot_NTwnkqDAeu8LtP5F0iOgAV, 
                            __p_K8OaFjY8UUADJTxkyjggmG = __p_K8OaFjY8UUADJTxkyjggmG, 
                            __p_MkEladv7c54NcfH6zM6u2L = __p_MkEladv7c54NcfH6zM6u2L, 
                            __p_BtFt1TT1P4OXKUJtYuS51x = __p_BtFt1TT1P4OXKUJtYuS51x, 
                            __cp_NAIqLv3t6ObMkzFzergvnX = __cp_NAIqLv3t6ObMkzFzergvnX}) : __self);
            }
            else
            {
                // Mutable path: writes every value back into the existing record, including values
                // that __With__ took unchanged from that record.
                __state.__slot_OQVSI8ZzNO0LK2enstGBye = __slot_OQVSI8ZzNO0LK2enstGBye;
                __state.__slot_NTwnkqDAeu8LtP5F0iOgAV = __slot_NTwnkqDAeu8LtP5F0iOgAV;
                __state.__p_K8OaFjY8UUADJTxkyjggmG = __p_K8OaFjY8UUADJTxkyjggmG;
                __state.__p_MkEladv7c54NcfH6zM6u2L = __p_MkEladv7c54NcfH6zM6u2L;
                __state.__p_BtFt1TT1P4OXKUJtYuS51x = __p_BtFt1TT1P4OXKUJtYuS51x;
                __state.__cp_NAIqLv3t6ObMkzFzergvnX = __cp_NAIqLv3t6ObMkzFzergvnX;
            }
            return __self;
        }
        
        /// <summary>
        /// Applies a dictionary of named overrides to the state; absent keys keep their current
        /// values.
        /// </summary>
        public override VL.Core.IVLObject __With__(PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5An __self, System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State __state = __self.__Restore<PLYReader_XYZ_RGB_Buffer_ARSE9Yw3aeYLNHr3TGz5AnProgram_.__State>();
            int vertexCount;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> positions3;
            _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R> reader;
            _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> positionsBufferNode;
            _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>> colorsBufferNode;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> cachedPositions3;
            // Each lookup uses the state field name as its key and falls back to the stored field
            // when that key is missing from values.
            vertexCount = VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "__slot_OQVSI8ZzNO0LK2enstGBye", ref __state.__slot_OQVSI8ZzNO0LK2enstGBye);
            positions3 = VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>(values, "__slot_NTwnkqDAeu8LtP5F0iOgAV", ref __state.__slot_NTwnkqDAeu8LtP5F0iOgAV);
            reader = VL.Core.CompilationHelper.GetValueOrExisting<_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V4P_RGB_R>>(values, "__p_K8EfIrT4IQDUSKqkgogldB", ref __state.__p_K8OaFjY8UUADJTxkyjggmG);
            positionsBufferNode = VL.Core.CompilationHelper.GetValueOrExisting<_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>>(values, "__p_MkBwgqw0a61UjmZ0iD8f8F", ref __state.__p_MkEladv7c54NcfH6zM6u2L);
            colorsBufferNode = VL.Core.CompilationHelper.GetValueOrExisting<_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>>>(values, "__p_BtKw2RC4M5EGFVKlBiT99j", ref __state.__p_BtFt1TT1P4OXKUJtYuS51x);
            cachedPositions3 = VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>(values, "__cp_NAIqLv3t6ObMkzFzergvnX", ref __state.__cp_NAIqLv3t6ObMkzFzergvnX);
            // The collected values, whether replaced or existing, go to __WITH__, which decides
            // between a new instance and an in-place update.
            return this.__WITH__(__self, __state, vertexCount, positions3, reader, positionsBufferNode, colorsBufferNode, cachedPositions3);
        }
    }
}
