/*
 * Reads a PLY file into a point spread and a normal spread by driving one nested
 * PLYReader_AfMEED9AI0nOCtA29al9Sa over the vertex record V3P_V3N_R and splitting its vertex
 * output in two with Split. The bounding box, face indices, comments, object infos and completion
 * flag pass through unchanged. The public node class holds no logic: each member forwards to the
 * shared static __Program, whose sealed Program_ keeps the node's reader in a __State object
 * stored on the node. __Create__ or __CreateDefault__ must install that state before Update,
 * __With__ or Dispose restore it. In an immutable context Update returns a new node whenever the
 * reader comes back as a different instance; otherwise the returned reader is written back into
 * the same state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Reactive;
using VL.Core.CompilerServices;

#pragma warning disable CS0169
#pragma warning disable CS0108
#pragma warning disable CS9113

namespace _VL_IO_PLY_.IO.PLY
{
    /// <summary>
    /// Declares the operations the node forwards to. Each takes the node as __self and returns the
    /// node to use afterwards, which can be a different instance from the one passed in.
    /// </summary>
    public abstract class PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram : VL.Core.VLObjectProgram<PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE>
    {
        public abstract PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __Create__(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self , VL.Core.NodeContext Node_Context);
        /// <summary>
        /// The out parameters mirror the nested reader's outputs, except that its single vertex
        /// output becomes the two spreads Points_Out and Normals_Out.
        /// </summary>
        public abstract PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE Update(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self , VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, bool Read_In, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Points_Out, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Normals_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<System.Int32> Faces_Out, out VL.Lib.Collections.Spread<System.String> Comments_Out, out VL.Lib.Collections.Spread<System.String> Object_Infos_Out, out bool On_Completed_Out);
        public abstract PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __CreateDefault__(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self);
        public abstract void Dispose(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self);
        public abstract VL.Core.IVLObject __With__(PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self, System.Collections.Generic.IReadOnlyDictionary<string, object> values);
    }

    /// <summary>
    /// Keeps only context, identity and the opaque __State, and forwards every operation to
    /// __Program.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 427369u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "JpJ9Ox2O8ztP6kwuGFF0gE", Name = "PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE")]
    public class PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE : VL.Core.SwappableVLObject<global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE>, global::System.IDisposable
    {
        public override global::VL.Core.VLObjectProgram __Program__ { get => __Program; }
        /// <summary>
        /// Gives the new node a fresh identity, then lets __Create__ build the nested reader under
        /// Node_Context. The node returned is whatever __Program.__Create__ hands back, and here
        /// that is the same instance.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE Create(global::VL.Core.NodeContext Node_Context)
        {
            var instance = new global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
		public global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __Create__(global::VL.Core.NodeContext Node_Context) => __Program.__Create__(this, Node_Context);
        /// <summary>
        /// The SerializedDefaultValue attribute records False as the default of
        /// Reverse_Face_Winding_In. That flag reaches the nested reader unchanged, along with
        /// File_Path_In and Read_In.
        /// </summary>
        public global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE Update(global::VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, bool Read_In, out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Points_Out, out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Normals_Out, out global::Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out global::VL.Lib.Collections.Spread<int> Faces_Out, out global::VL.Lib.Collections.Spread<string> Comments_Out, out global::VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out) => __Program.Update(this, File_Path_In, Reverse_Face_Winding_In, Read_In, out Points_Out, out Normals_Out, out BoundingBox_Out, out Faces_Out, out Comments_Out, out Object_Infos_Out, out On_Completed_Out);
        /// <summary>
        /// Unlike Create, this runs under NodeContext.Default, and the nested reader comes from its
        /// own CreateDefault, so no sub context is derived.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE CreateDefault()
        {
            var instance = new global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
		public global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __CreateDefault__() => __Program.__CreateDefault__(this);
        public void Dispose() => __Program.Dispose(this);
        
        /// <summary>
        /// Leaves __State unset, so a node built this way needs __Create__ or __CreateDefault__
        /// before Update or Dispose can restore its state.
        /// </summary>
        public PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE() { }
        public PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}
        /// <summary>
        /// The immutable branches of Update and __WITH__ use this to make a node that carries a
        /// replacement __State.
        /// </summary>
        public PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE other, object __state) : base(other, __state) { }
        /// <summary>
        /// Runs Dispose inside the subscription returned by MakeCurrentIfNone on this node's
        /// service registry. The using block ends that subscription once Dispose returns or throws.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
			using (var subscription = __GetServiceRegistry__().MakeCurrentIfNone())
		    {
                Dispose();
			}
        }
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __Program.__With__(this, values);
        
        /// <summary>
        /// TypeTracker.ConstructProgram builds this one program object from the sealed Program_
        /// type, and every node of this type shares it.
        /// </summary>
        public static global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram __Program = (global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram)global::VL.Core.TypeTracker.ConstructProgram(global::VL.Core.TrackedVLObject<global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE>.__TypeTracker, typeof(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_));
    }
	
	/// <summary>
	/// Keeps no per-node data itself, so each call first restores the node's __State.
	/// </summary>
	internal sealed class PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_ : PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram
    {
        /// <summary>
        /// Per-node state holding just the nested reader. The reader is marked as managed, and
        /// disposing the state disposes it.
        /// </summary>
        [System.Serializable]
		private sealed class __State : global::System.IDisposable
        {
            [global::VL.Core.ElementAttribute(TracingId = 427372u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Opk0cpm5HtZGsQKSGxkeEP", Name = "PLYReader", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<global::_VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R> __p_Opk2jim7WjIRsIQFCmwxFA;
            
            public __State() { }
            /// <summary>
            /// Copies the reader reference, not the reader. The old and new state share one reader
            /// until the caller overwrites the field, as the object initializers in Update and
            /// __WITH__ do.
            /// </summary>
            public __State(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State other)
            {
                this.__p_Opk2jim7WjIRsIQFCmwxFA = other.__p_Opk2jim7WjIRsIQFCmwxFA;
            }
            void global::System.IDisposable.Dispose()
            {
                VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__p_Opk2jim7WjIRsIQFCmwxFA);
            }
        }
        
        public override global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE Update(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self, global::VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, bool Read_In, out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Points_Out, out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Normals_Out, out global::Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out global::VL.Lib.Collections.Spread<int> Faces_Out, out global::VL.Lib.Collections.Spread<string> Comments_Out, out global::VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out)
        {
            // Casts the node's __State to this program's state type. That state must have been
            // installed by __Create__ or __CreateDefault__.
            var __state = __self.__Restore<global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State>();
			
            // The call returns the reader to keep from now on, which may be a different instance
            // from the one held in state.
            var __p_Opk2jim7WjIRsIQFCmwxFA = __state.__p_Opk2jim7WjIRsIQFCmwxFA.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(File_Path_In, Reverse_Face_Winding_In, Read_In, out _VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R vertices, out Stride.Core.Mathematics.BoundingBox boundingBox, out VL.Lib.Collections.Spread<int> faces, out VL.Lib.Collections.Spread<string> comments, out VL.Lib.Collections.Spread<string> objectInfos, out bool onCompleted);
            // Split turns the vertex record into two Vector3 spreads, points and normals.
            vertices.Split(out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> points, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> normals);
            Points_Out = points;
            Normals_Out = normals;
            BoundingBox_Out = boundingBox;
            Faces_Out = faces;
            Comments_Out = comments;
            Object_Infos_Out = objectInfos;
            On_Completed_Out = onCompleted;
			
            // All outputs are set by this point, so both branches only decide which node and state
            // carry the returned reader.
            if (__self.__GetContext__().IsImmutable)
            {
                // If the reader came back as the same instance, __self is returned untouched and
                // nothing is allocated. Otherwise a new node gets a copied state pointing at the
                // new reader, and the old node and its state stay as they were.
                if (!object.ReferenceEquals(__p_Opk2jim7WjIRsIQFCmwxFA, __state.__p_Opk2jim7WjIRsIQFCmwxFA))
                    __self = new _VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE(__self, new global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State(__state) { __p_Opk2jim7WjIRsIQFCmwxFA = __p_Opk2jim7WjIRsIQFCmwxFA });
            }
            else
            {
                // In a mutable context the same node is kept, and its state is updated in place.
                __state.__p_Opk2jim7WjIRsIQFCmwxFA = __p_Opk2jim7WjIRsIQFCmwxFA;
            }
			
            return __self;
        }
		
        /// <summary>
        /// EnsureSufficientExecutionStack throws InsufficientExecutionStackException when little
        /// stack remains. Deeply nested node creation then fails with that exception instead of a
        /// stack overflow.
        /// </summary>
        public override global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __Create__(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self, global::VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __state = new global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State();
            // The state is attached before the reader is created, so __self already holds a state
            // if the reader's Create throws.
            __self.__State = __state;
            
            // The sub context gets the same document, persistent and tracing ids that the
            // ElementAttribute on the state field names (Opk2jim7WjIRsIQFCmwxFA, 427372u).
            __state.__p_Opk2jim7WjIRsIQFCmwxFA = _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R>.Create<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "Opk0cpm5HtZGsQKSGxkeEP", 427372u));
            
            return __self;
        }
        
        /// <summary>
        /// No stack check and no node context here.
        /// </summary>
        public override global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __CreateDefault__(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self)
        {
            var __state = new global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State();
            __self.__State = __state;
            
            __state.__p_Opk2jim7WjIRsIQFCmwxFA = _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<_VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R>.CreateDefault();
			
            return __self;
        }
        
        /// <summary>
        /// The restore only checks the state's type, and its result is dropped. The finally block
        /// disposes the state, and with it the reader, even when that cast throws.
        /// </summary>
        public override void Dispose(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self)
        {
            try
            {
                __self.__Restore<global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State>();
            }
            finally
            {
                VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__self.__State);
            }
        }
        
        /// <summary>
        /// Makes the same choice as the end of Update: return __self, return a new node with a
        /// copied state, or write the reader into the existing state.
        /// </summary>
        private global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __WITH__(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self, global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State __state, global::_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<global::_VL_IO_PLY_.IO.PLY.Internal.V3P_V3N_R> __p_Opk2jim7WjIRsIQFCmwxFA)
        {
            if (__self.__GetContext__().IsImmutable)
            {
                if (!object.ReferenceEquals(__p_Opk2jim7WjIRsIQFCmwxFA, __state.__p_Opk2jim7WjIRsIQFCmwxFA))
                    __self = new _VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE(__self, new global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State(__state) { __p_Opk2jim7WjIRsIQFCmwxFA = __p_Opk2jim7WjIRsIQFCmwxFA });
            }
            else
            {
                __state.__p_Opk2jim7WjIRsIQFCmwxFA = __p_Opk2jim7WjIRsIQFCmwxFA;
            }
            return __self;
        }
        
        /// <summary>
        /// Creates no reader itself; it can only swap in one passed through the dictionary.
        /// </summary>
        public override global::VL.Core.IVLObject __With__(global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gE __self, global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var __state = __self.__Restore<global::_VL_IO_PLY_.IO.PLY.PLYReader_XYZ_Normals_JpJ9Ox2O8ztP6kwuGFF0gEProgram_.__State>();
            
            // The key is the state field's name. If GetValueOrExisting yields the current reader,
            // the ReferenceEquals check in __WITH__ holds and __self comes back unchanged in
            // either context.
            return __WITH__(__self, 
                            __state,
                            VL.Core.CompilationHelper.GetValueOrExisting(values, "__p_Opk0cpm5HtZGsQKSGxkeEP", ref __state.__p_Opk2jim7WjIRsIQFCmwxFA));
        }
    }
}
