/*
 * Connects a generic reader node, typed on a spread of Vector4, to a dynamic Stride graphics
 * buffer node. On each Update call, the file path and flags go to the reader. The reader's vertex
 * spread then goes into the buffer node, with the buffer's update flag tied to the reader's
 * completion output. The call returns the buffer plus the reader's bounding box, faces, comments
 * and object infos. The public class forwards every entry point to one static program object,
 * which keeps the two nodes and the last vertex spread in a per-instance __State that __Create__
 * or __CreateDefault__ must build before Update runs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Buffers;
#pragma warning disable CS0164, CS0168, CS0219, CS0169
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace _VL_IO_PLY_.IO.PLY
{
    /// <summary>
    /// Declares each entry point as an operation that takes the instance explicitly as __self, so
    /// all behaviour lives in one shared program object instead of in the instance class.
    /// </summary>
    public abstract class PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixnProgram : VL.Core.VLObjectProgram<PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn>
    {
        public abstract PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __Create__(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self, VL.Core.NodeContext Node_Context);
        /// <summary>
        /// Reverse_Face_Winding_In carries a serialized default of "False", so a caller that leaves
        /// it unset reads with the flag off.
        /// </summary>
        public abstract PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn Update(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self, VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, bool Read_In, out Stride.Graphics.Buffer Vector4_Buffer_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out);
        public abstract PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __CreateDefault__(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self);
        public abstract void Dispose(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self);
        public abstract VL.Core.IVLObject __With__(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self, System.Collections.Generic.IReadOnlyDictionary<string, object> values);
    }
    

    /// <summary>
    /// Holds only identity, context and state. Every public member delegates to the static
    /// __Program, and the copy constructor lets the immutable path hand back a fresh instance
    /// carrying new state.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 424567u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "JUZPZHWioSeNxie2qKtixn", Name = "PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn")]
    public class PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn : VL.Core.SwappableVLObject<PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn>, System.IDisposable
    {
        public override VL.Core.VLObjectProgram __Program__
        { 
            get { return __Program; }
        }
    
        /// <summary>
        /// Builds the instance with a fresh identity and then runs __Create__, which creates the
        /// two child nodes and attaches the state; the returned value is that same instance.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn Create(VL.Core.NodeContext Node_Context)
        {
            var __self = new PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn(Node_Context, NewIdentity());
            return __self.__Create__(Node_Context);
        }
    
        /// <summary>
        /// Creates the child nodes under sub-contexts of Node_Context, so this must run once before
        /// the first Update.
        /// </summary>
        public PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __Create__(VL.Core.NodeContext Node_Context)
        {
            return __Program.__Create__(this, Node_Context);
        }
    
        public PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn Update(VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, bool Read_In, out Stride.Graphics.Buffer Vector4_Buffer_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out)
        {
            return __Program.Update(this, File_Path_In, Reverse_Face_Winding_In, Read_In, out Vector4_Buffer_Out, out BoundingBox_Out, out Faces_Out, out Comments_Out, out Object_Infos_Out, out On_Completed_Out);
        }
    
        /// <summary>
        /// Uses NodeContext.Default and the child nodes' own CreateDefault methods, so no
        /// sub-contexts are made for this instance.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn CreateDefault()
        {
            var __self = new PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn(VL.Core.NodeContext.Default, NewIdentity());
            return __self.__CreateDefault__();
        }
    
        public PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __CreateDefault__()
        {
            return __Program.__CreateDefault__(this);
        }
    
        public void Dispose()
        {
            __Program.Dispose(this);
        }
    
        /// <summary>
        /// Sets nothing itself, so an instance built this way has no state of its own until
        /// __Create__ or __CreateDefault__ assigns one.
        /// </summary>
        public PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn()
        {
        }
    
        public PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
    
        /// <summary>
        /// Pairs an existing instance with a replacement state object. Update and __WITH__ call it
        /// when the context is immutable and some stored reference changed.
        /// </summary>
        public PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn other, object __state)
        : base(other, __state)
        {
        }
    
        /// <summary>
        /// Makes this instance's service registry current when no registry is current, so the
        /// program's Dispose runs with services available. The subscription is released after the
        /// dispose returns.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
    
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __Program.__With__(this, values);
        }
    
        /// <summary>
        /// Constructed once per type through the type tracker, and shared by every instance of the
        /// class.
        /// </summary>
        public static PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixnProgram __Program = (PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixnProgram)VL.Core.TypeTracker.ConstructProgram(__TypeTracker, typeof(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixnProgram_));
    }
    
    internal sealed class PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixnProgram_ : PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixnProgram
    {
        public override PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn Update(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self, VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, bool Read_In, out Stride.Graphics.Buffer Vector4_Buffer_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out)
        {
            // Fetches this instance's __State; the two node references and the vertex slot read
            // below all come from it.
            var state = __self.__Restore<__State>();
            // The reader receives the path and both flags. It returns a possibly new reader
            // instance plus six outputs; only vertices and onCompleted are used again inside this
            // method.
            var p_HxxIhCwnc9xNxkCRphVbZ4 = state.__p_HxxIhCwnc9xNxkCRphVbZ4.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(File_Path_In, Reverse_Face_Winding_In, Read_In, out var vertices, out var boundingBox, out var faces, out var comments, out var objectInfos, out var onCompleted);
            // These constants take their type defaults, so offset and element count are 0 and
            // every boolean option below is false on each call.
            const int Offset_In = default;
            const int ElementCount_In = default;
            const bool WriteOnceOnly_In = default;
            const bool SetCount_In = default;
            const bool Append_In = default;
            const bool Clear_In = default;
            const bool Dispose_In = default;
            // The buffer node's update flag follows the reader's completion output, so the
            // resource update is requested only on calls where onCompleted is true.
            var UpdateResource_In = onCompleted;
            // The vertex spread from this same call feeds the buffer node, and the node's second
            // output is discarded.
            var p_N1e4WRb06VMPRkzAPPcEP4 = state.__p_N1e4WRb06VMPRkzAPPcEP4.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(vertices, Offset_In, ElementCount_In, WriteOnceOnly_In, SetCount_In, Append_In, Clear_In, Dispose_In, UpdateResource_In, out var buffer, out _);
            Vector4_Buffer_Out = buffer;
            BoundingBox_Out = boundingBox;
            Faces_Out = faces;
            Comments_Out = comments;
            Object_Infos_Out = objectInfos;
            On_Completed_Out = onCompleted;
            // In an immutable context, a change in any of the three references yields a new
            // instance with a copied state. For example, if only vertices differs from the stored
            // slot, the new state keeps both stored nodes and swaps in the new spread, and the old
            // instance's state stays untouched.
            if (__self.__GetContext__().IsImmutable
                && (!object.ReferenceEquals(p_HxxIhCwnc9xNxkCRphVbZ4, state.__p_HxxIhCwnc9xNxkCRphVbZ4) || !object.ReferenceEquals(vertices, state.__slot_P3G3ze1uxEzLW2KH7Ou8s6) || !object.ReferenceEquals(p_N1e4WRb06VMPRkzAPPcEP4, state.__p_N1e4WRb06VMPRkzAPPcEP4)))
                return new PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn(__self, new __State(state) { __p_HxxIhCwnc9xNxkCRphVbZ4 = p_HxxIhCwnc9xNxkCRphVbZ4, __slot_P3G3ze1uxEzLW2KH7Ou8s6 = vertices, __p_N1e4WRb06VMPRkzAPPcEP4 = p_N1e4WRb06VMPRkzAPPcEP4 });
            else if (__self.__GetContext__().IsImmutable)
                return __self;
            else
            {
                // In a mutable context the shared state is overwritten in place, and the next
                // Update restores these values.
                state.__p_HxxIhCwnc9xNxkCRphVbZ4 = p_HxxIhCwnc9xNxkCRphVbZ4;
                state.__slot_P3G3ze1uxEzLW2KH7Ou8s6 = vertices;
                state.__p_N1e4WRb06VMPRkzAPPcEP4 = p_N1e4WRb06VMPRkzAPPcEP4;
                return __self;
            }
        }
        
        public override PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __Create__(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self, VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any state or nodes are created.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var state = new __State();
            // The state is attached before the child nodes are built, so the instance already has
            // a state object while those Create calls run.
            __self.__State = state;
            // The sub-context ids match the ElementAttribute on the reader field (tracing id
            // 424570u), tying this node instance to that state slot.
            var p_HxxIhCwnc9xNxkCRphVbZ4 = global::_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>.Create<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "HxcMmKcxv3vEakWZadHxO6", 424570u));
            // Same pattern for the buffer node, whose tracing id 424580u matches its state field.
            var p_N1e4WRb06VMPRkzAPPcEP4 = global::_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>.Create(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "N1a8YYw54AALTdrLCKaXO7", 424580u));
            // The vertex slot starts with a default Vector4 spread, so the first Update compares
            // against this value instead of null.
            state.__slot_P3G3ze1uxEzLW2KH7Ou8s6 = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector4>();
            state.__p_HxxIhCwnc9xNxkCRphVbZ4 = p_HxxIhCwnc9xNxkCRphVbZ4;
            state.__p_N1e4WRb06VMPRkzAPPcEP4 = p_N1e4WRb06VMPRkzAPPcEP4;
            return __self;
        }
        
        /// <summary>
        /// Fills all three fields from default factories with no node context. The field order
        /// differs from __Create__, but no field here depends on another.
        /// </summary>
        public override PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __CreateDefault__(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self)
        {
            var state = new __State();
            __self.__State = state;
            state.__slot_P3G3ze1uxEzLW2KH7Ou8s6 = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector4>();
            state.__p_HxxIhCwnc9xNxkCRphVbZ4 = global::_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>.CreateDefault();
            state.__p_N1e4WRb06VMPRkzAPPcEP4 = global::_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>.CreateDefault();
            return __self;
        }
        
        /// <summary>
        /// The try/finally makes ShieldedDisposeForManagedFields run on the state even if restoring
        /// it throws.
        /// </summary>
        public override void Dispose(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self)
        {
            try
            {
                __self.__Restore<__State>();
            }
            finally
            {
                global::VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__self.__State);
            }
        }
        
        /// <summary>
        /// Compares each candidate value by reference to the stored one. Immutable contexts get a
        /// new instance only when at least one differs; mutable contexts get all three written into
        /// __state.
        /// </summary>
        PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __WITH__(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self, __State __state, VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> __slot_P3G3ze1uxEzLW2KH7Ou8s6, global::_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> __p_HxxIhCwnc9xNxkCRphVbZ4, global::_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> __p_N1e4WRb06VMPRkzAPPcEP4)
        {
            if (__self.__GetContext__().IsImmutable)
            {
                return object.ReferenceEquals(__slot_P3G3ze1uxEzLW2KH7Ou8s6, __state.__slot_P3G3ze1uxEzLW2KH7Ou8s6) && object.ReferenceEquals(__p_HxxIhCwnc9xNxkCRphVbZ4, __state.__p_HxxIhCwnc9xNxkCRphVbZ4) && object.ReferenceEquals(__p_N1e4WRb06VMPRkzAPPcEP4, __state.__p_N1e4WRb06VMPRkzAPPcEP4) ? __self : new PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn(__self, new __State(__state) { __slot_P3G3ze1uxEzLW2KH7Ou8s6 = __slot_P3G3ze1uxEzLW2KH7Ou8s6, __p_HxxIhCwnc9xNxkCRphVbZ4 = __p_HxxIhCwnc9xNxkCRphVbZ4, __p_N1e4WRb06VMPRkzAPPcEP4 = __p_N1e4WRb06VMPRkzAPPcEP4 });
            }
            else
            {
                __state.__slot_P3G3ze1uxEzLW2KH7Ou8s6 = __slot_P3G3ze1uxEzLW2KH7Ou8s6;
                __state.__p_HxxIhCwnc9xNxkCRphVbZ4 = __p_HxxIhCwnc9xNxkCRphVbZ4;
                __state.__p_N1e4WRb06VMPRkzAPPcEP4 = __p_N1e4WRb06VMPRkzAPPcEP4;
                return __self;
            }
        }
        
        /// <summary>
        /// Each key matches a state field name, and GetValueOrExisting supplies the current field
        /// value for any key missing from values. Passing an empty dictionary therefore yields the
        /// same instance in an immutable context.
        /// </summary>
        public override VL.Core.IVLObject __With__(PLYReader_XYZ_Buffer_JUZPZHWioSeNxie2qKtixn __self, global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var state = __self.__Restore<__State>();
            return __WITH__(__self, state, global::VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>(values, "__slot_P3G3ze1uxEzLW2KH7Ou8s6", ref state.__slot_P3G3ze1uxEzLW2KH7Ou8s6), global::VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>>(values, "__p_HxcMmKcxv3vEakWZadHxO6", ref state.__p_HxxIhCwnc9xNxkCRphVbZ4), global::VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>>>(values, "__p_N1a8YYw54AALTdrLCKaXO7", ref state.__p_N1e4WRb06VMPRkzAPPcEP4));
        }
        
        /// <summary>
        /// Per-instance storage for the two child nodes and the last vertex spread. It is
        /// serializable and copyable for the immutable update path.
        /// </summary>
        [System.SerializableAttribute]
        sealed class __State : System.IDisposable
        {
            /// <summary>
            /// Last vertex spread passed to the buffer node. Unlike the two node fields it is not
            /// marked IsManaged, and __State's Dispose never touches it.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 424590u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "P3G3ze1uxEzLW2KH7Ou8s6", Name = "__slot_P3G3ze1uxEzLW2KH7Ou8s6")]
            public VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4> __slot_P3G3ze1uxEzLW2KH7Ou8s6;
            /// <summary>
            /// Marked IsManaged, so __State's Dispose passes it to ShieldedDisposeForManagedFields.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 424570u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "HxcMmKcxv3vEakWZadHxO6", Name="PLYReader", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> __p_HxxIhCwnc9xNxkCRphVbZ4;
            
            [global::VL.Core.ElementAttribute(TracingId = 424580u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "N1a8YYw54AALTdrLCKaXO7", Name="DynamicBuffer", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_C82b44KM7nmOgoP82JqMWO<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector4>> __p_N1e4WRb06VMPRkzAPPcEP4;
            public __State() { }
            /// <summary>
            /// Copies the three references, not the objects, so old and new states share the same
            /// node instances until one field is replaced.
            /// </summary>
            public __State(__State other)
            {
                this.__slot_P3G3ze1uxEzLW2KH7Ou8s6 = other.__slot_P3G3ze1uxEzLW2KH7Ou8s6;
                this.__p_HxxIhCwnc9xNxkCRphVbZ4 = other.__p_HxxIhCwnc9xNxkCRphVbZ4;
                this.__p_N1e4WRb06VMPRkzAPPcEP4 = other.__p_N1e4WRb06VMPRkzAPPcEP4;
            }
            
            /// <summary>
            /// Disposes the reader node and then the buffer node through the shielded helper; the
            /// vertex spread is left as is.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                global::VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__p_HxxIhCwnc9xNxkCRphVbZ4);
                global::VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__p_N1e4WRb06VMPRkzAPPcEP4);
            }
        }
    }
}
