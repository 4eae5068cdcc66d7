/*
 * Reads a PLY file through a PLY reader node and turns its points and face indices into a
 * renderable Stride mesh with a bounding box, passing the file's comments, object infos and
 * completion flag straight through. The public class forwards each call to one shared program
 * object, and the concrete program keeps all per-instance data in a private __State restored at
 * the start of each call. Update runs the reader first, rebuilds a vertex spread inside a cache
 * region when the cache reports new points or faces, and then feeds vertices, faces, a vertex
 * declaration and the topology into an indexed dynamic mesh. __Create__ or __CreateDefault__
 * attaches the state that Update, Dispose and __With__ restore. In an immutable context a step
 * that changes any held reference returns a new instance; otherwise the fields are overwritten in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Reactive;
using VL.Core.CompilerServices;
using Vert = Stride.Graphics.VertexPositionNormalTexture;

#pragma warning disable CS0169
#pragma warning disable CS0108
#pragma warning disable CS9113

namespace _VL_IO_PLY_.IO.PLY
{
    /// <summary>
    /// Declares the operations that the public class forwards to, and the concrete program below
    /// overrides each of them, so a new input or output of Update has to be added here, in the
    /// public wrapper and in the override together.
    /// </summary>
    public abstract class PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program : VL.Core.VLObjectProgram<PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7>
    {
        
        public abstract PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __Create__(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self, VL.Core.NodeContext Node_Context);
        
        public abstract PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 Update(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self, VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("TriangleList", false)] Stride.Graphics.PrimitiveType Topology_In, bool Read_In, out Stride.Rendering.Mesh Output_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out);
        
        public abstract PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __CreateDefault__(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self);
        
        public abstract void Dispose(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self);
        
        public abstract VL.Core.IVLObject __With__(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self, System.Collections.Generic.IReadOnlyDictionary<string, object> values);
    }
    
    [Serializable()]
    [VL.Core.ElementAttribute(TracingId=427277u, DocumentId="Q9aa3k08RBtM2g5jhZpzwc", PersistentId="G5CKqXTZVYhOhF53Xi1so7", Name="PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7")]
    public class PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 : VL.Core.SwappableVLObject<PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7>, System.IDisposable
    {
        
        /// <summary>
        /// Built once for the type through the type tracker, which is handed the concrete program
        /// type; every instance shares this program, and per-instance data lives only in the state
        /// that the program restores.
        /// </summary>
        public static PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program __Program = (PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program)VL.Core.TypeTracker.ConstructProgram(VL.Core.TrackedVLObject<PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7>.__TypeTracker, typeof(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program_));
        
        public override VL.Core.VLObjectProgram __Program__
        {
            get
            {
                return __Program;
            }
        }
        
        /// <summary>
        /// Builds an instance with a fresh identity and then returns the result of __Create__
        /// rather than the constructed object, so callers must keep the returned reference.
        /// </summary>
        [CreateNewAttribute()]
        public static PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 Create(VL.Core.NodeContext Node_Context)
        {
            PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 instance = new PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        public PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __Create__(VL.Core.NodeContext Node_Context)
        {
            return __Program.__Create__(this, Node_Context);
        }
        
        /// <summary>
        /// Forwards every input and output unchanged; in an immutable context the returned instance
        /// can differ from this one, so the caller has to keep the return value.
        /// </summary>
        public PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 Update(VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)] bool Reverse_Face_Winding_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("TriangleList", false)] Stride.Graphics.PrimitiveType Topology_In, bool Read_In, out Stride.Rendering.Mesh Output_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out)
        {
            return __Program.Update(this, File_Path_In, Reverse_Face_Winding_In, Topology_In, Read_In, out Output_Out, out BoundingBox_Out, out Comments_Out, out Object_Infos_Out, out On_Completed_Out);
        }
        
        /// <summary>
        /// Works like Create but uses the default node context and __CreateDefault__, which builds
        /// the nested nodes without sub contexts.
        /// </summary>
        [CreateDefaultAttribute()]
        public static PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 CreateDefault()
        {
            PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 instance = new PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __CreateDefault__()
        {
            return __Program.__CreateDefault__(this);
        }
        
        public void Dispose()
        {
            __Program.Dispose(this);
        }
        
        /// <summary>
        /// This interface path makes the object's service registry current when none is current, so
        /// the disposal of the nested nodes can find services even when called from outside a VL
        /// context; the public Dispose above skips that step.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (VL.Core.ServiceRegistry.CurrentSubscription subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Sets no state; state is attached only by __Create__ or __CreateDefault__.
        /// </summary>
        public PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7()
        {
        }
        
        public PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7(VL.Core.NodeContext context, uint identity) : 
                base(context, identity)
        {
        }
        
        /// <summary>
        /// The immutable branches of Update and __WITH__ call this with a copied __State to produce
        /// a new instance from an existing one.
        /// </summary>
        public PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 other, object __state) : 
                base(other, __state)
        {
        }
        
        /// <summary>
        /// Lets a caller replace state entries by field name; the program's __With__ maps the keys
        /// onto the five state fields.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __Program.__With__(this, values);
        }
    }
    
   internal sealed class PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program_ : PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program
   {
      public override PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 Update(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self , VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("TriangleList", false)]global::Stride.Graphics.PrimitiveType Topology_In, bool Read_In, out global::Stride.Rendering.Mesh Output_Out, out global::Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<System.String> Comments_Out, out VL.Lib.Collections.Spread<System.String> Object_Infos_Out, out bool On_Completed_Out)
      {
         // All state fields read below come from this restored object, and they are written back
         // or copied at the end of the call.
         var __state = __self.__Restore<__State>();
         // The reader runs on every call with the path, the winding flag and the Read flag; its
         // Points and Faces drive the vertex and mesh steps, and its BoundingBox, Comments,
         // Object_Infos and On_Completed become the outputs.
         var @__p_MxuAa1mC33PWIFK4tmipVz = __state.@__p_MxuAa1mC33PWIFK4tmipVz.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(File_Path_In, Reverse_Face_Winding_In, Read_In, out var @Points, out var @BoundingBox, out var @Faces, out var @Comments, out var @Object_Infos, out var @On_Completed);
         {
            // The first item is a forced-change counter and the second a dispose-on-change flag;
            // with zero and false the region recomputes only when the cache reports that Points or
            // Faces changed, and old outputs are not disposed.
            var __inputs_ = (0, false);
            // The cache manager is created lazily on the first Update, because __Create__ stores
            // null; its initial output is an empty vertex spread, so a read of the outputs before
            // any computation gives an empty spread rather than null.
            var __cache_ = __state.@__cache_BMFANxdkeg7OQnGgumntxu ?? new VL.Lib.Primitive.CacheRegion.Manager<(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Points, VL.Lib.Collections.Spread<System.Int32> Faces), System.ValueTuple<VL.Lib.Collections.Spread<Vert>>>(System.ValueTuple.Create(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Vert>()));
            var __data_ = (@Points, @Faces);
            // Starts as the previously cached vertices; only the changed branch replaces it.
            var __outputs_ = __cache_.Outputs;
            // When the cache reports the (Points, Faces) pair as unchanged this stays false and
            // the old vertices are reused; the same flag goes to the mesh node below as its change
            // signal.
            var __changed_ = __inputs_.Item1 != 0 || __cache_.InputsChanged(__data_);
            if (__changed_)
            {
               if (__inputs_.Item2)
               {
                  __cache_.DisposeOutputs();
               }
               // Region state lives inside the cache, so the normals node and the last vertex
               // spread survive between recomputations; it is null on the first run and built just
               // below.
               var __regionState = VL.Core.CompilationHelper.Restore<__FMhD82Ri4CrLJAmb8E5O2b>(__cache_.State, __self.__GetContext__());
         
               __regionState ??= new __FMhD82Ri4CrLJAmb8E5O2b()
               {
                  __cp_CvIhtmFJvShNYlwgoEuDo4 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Vert>(),
               };
               // The ??= keeps an existing normals node, so it is created once per region state,
               // with its own sub context.
               __regionState.@__p_LwQM5Bgk1yNKecj4cSDtp1 ??= _VL_Stride_Rendering_.Stride.Utils.GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2.Create(__self.__GetContext__().CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "LwQN3Lvp2tJSsxy8bGIcm8", 427309U));
               // Called with Points, Faces and false; the loop below pairs its Face_Normals with
               // the positions by index.
               var @__p_LwQM5Bgk1yNKecj4cSDtp1 = __regionState.@__p_LwQM5Bgk1yNKecj4cSDtp1.Update(@Points, @Faces, false, out var @Face_Normals);
               var @Positions = VL.Core.CompilerServices.CollectionExtensions.AsSpan(@Points);
               var @Face_Normals_Span = VL.Core.CompilerServices.CollectionExtensions.AsSpan(@Face_Normals);
               // The builder is seeded with the vertex spread of the previous run and an initial
               // capacity of 16, and Commit below turns it into the new spread.
               var __builder_ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Vert>(__regionState.@__cp_CvIhtmFJvShNYlwgoEuDo4, 16);
               VL.Lib.Collections.Spread<Vert> @Vertices;
               try
               {
                  // Only as many vertices are built as both inputs cover: with 120 points and 118
                  // normals the loop runs 118 times and the last two points get no vertex; with no
                  // points the vertex spread is empty.
                  var __count_ = Math.Min(@Positions.Length, @Face_Normals_Span.Length);
                  for (int i = 0; i < __count_; i++)
                  {
                     var @Position = @Positions[i];
                     var @Normal = @Face_Normals_Span[i];
                     // Texture coordinates are not read from the file; each vertex gets the
                     // default Vector2.
                     var @Uv = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                     __builder_.Add(new Vert(Position, Normal, Uv));
                  }
               }
               finally
               {
                  // Commit sits in finally so Vertices is assigned even when the loop throws; the
                  // exception still propagates.
                  @Vertices = __builder_.Commit();
               }
               // In an immutable context the region state is copied when the normals node or
               // vertex spread changed, so an earlier snapshot holding the old region state is not
               // altered; in a mutable context the fields are simply overwritten.
               if (__self.__GetContext__().IsImmutable)
               {
                  // CreateNewIfNecessary
                  __regionState = (__p_LwQM5Bgk1yNKecj4cSDtp1 == __regionState.@__p_LwQM5Bgk1yNKecj4cSDtp1 && Vertices == __regionState.@__cp_CvIhtmFJvShNYlwgoEuDo4) ? __regionState : new __FMhD82Ri4CrLJAmb8E5O2b(__regionState);
                  __regionState.@__p_LwQM5Bgk1yNKecj4cSDtp1 = __p_LwQM5Bgk1yNKecj4cSDtp1;
                  __regionState.@__cp_CvIhtmFJvShNYlwgoEuDo4 = Vertices;
               }
               else
               {
                  __regionState.@__p_LwQM5Bgk1yNKecj4cSDtp1 = __p_LwQM5Bgk1yNKecj4cSDtp1;
                  __regionState.@__cp_CvIhtmFJvShNYlwgoEuDo4 = Vertices;
               }
               
               // The new vertices become the region output and are stored in the cache with the
               // inputs and region state; the cache Update can return another manager, hence the
               // reassignment.
               __outputs_ = System.ValueTuple.Create(Vertices);
               __cache_ = __cache_.Update(__data_, __self.__GetContext__().IsImmutable, __inputs_.Item2, __regionState, __outputs_);
            }
            else
            {
               // Unchanged inputs are still reported to the cache, but without region state or
               // outputs, so the previously stored ones remain.
               __cache_.Update(__data_, __self.__GetContext__().IsImmutable, __inputs_.Item2);
            }
            var @__cache__Vertices = __outputs_.Item1;
            // The vertex declaration node takes no inputs here; its declaration tells the mesh
            // node the vertex layout of the spread built above.
            var @__p_DBgbO3l9I2mPCjJvx4rb5L = __state.@__p_DBgbO3l9I2mPCjJvx4rb5L.Update(out var @__vd_DBgbO3l9I2mPCjJvx4rb5L);
            // The mesh node gets the vertices, __changed_ to tell it whether they were rebuilt
            // this call, the declaration, the topology input and Faces as the index data; the
            // topology input is used nowhere else.
            var @__p_U5bQT4tAOjRROf8EtEKH7l = __state.@__p_U5bQT4tAOjRROf8EtEKH7l.Update<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(@__cache__Vertices, __changed_, @__vd_DBgbO3l9I2mPCjJvx4rb5L, @Topology_In, @Faces);
            // The bounding box from the reader is set before GetMesh runs, so the mesh output
            // carries it; the node instance returned by GetMesh is what is stored as the mesh
            // node's state.
            var @Output_SetBoundingBox = @__p_U5bQT4tAOjRROf8EtEKH7l.SetBoundingBox(@BoundingBox);
            var @Output_GetMesh = @Output_SetBoundingBox.GetMesh(out var @Output);
            if (__self.__GetContext__().IsImmutable)
            {
               // A new instance with a copied __State is made only when at least one of the five
               // references differs from the stored one; otherwise the same instance is returned
               // and nothing is allocated.
               __self = (@__p_MxuAa1mC33PWIFK4tmipVz != __state.@__p_MxuAa1mC33PWIFK4tmipVz || @Points != __state.@__slot_BZe31U4c1jeQJyldeJMfzY || __cache_ != __state.@__cache_BMFANxdkeg7OQnGgumntxu || @__p_DBgbO3l9I2mPCjJvx4rb5L != __state.@__p_DBgbO3l9I2mPCjJvx4rb5L || @Output_GetMesh != __state.@__p_U5bQT4tAOjRROf8EtEKH7l) ? new PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7(__self, new __State(__state)
               {
                  __p_MxuAa1mC33PWIFK4tmipVz = @__p_MxuAa1mC33PWIFK4tmipVz, __slot_BZe31U4c1jeQJyldeJMfzY = @Points, __cache_BMFANxdkeg7OQnGgumntxu = __cache_, __p_DBgbO3l9I2mPCjJvx4rb5L = @__p_DBgbO3l9I2mPCjJvx4rb5L, __p_U5bQT4tAOjRROf8EtEKH7l = @Output_GetMesh
               }) : __self;
            }
            else
            {
               // The mutable path overwrites the restored state's fields directly, so the same
               // instance carries the new values into the next call.
               __state.@__p_MxuAa1mC33PWIFK4tmipVz = @__p_MxuAa1mC33PWIFK4tmipVz;
               __state.@__slot_BZe31U4c1jeQJyldeJMfzY = @Points;
               __state.@__cache_BMFANxdkeg7OQnGgumntxu = __cache_;
               __state.@__p_DBgbO3l9I2mPCjJvx4rb5L = @__p_DBgbO3l9I2mPCjJvx4rb5L;
               __state.@__p_U5bQT4tAOjRROf8EtEKH7l = @Output_GetMesh;
            }
            // Only the mesh passes through the node chain; bounding box, comments, object infos
            // and completion flag are the reader's outputs of this same call.
            Output_Out = @Output;
            BoundingBox_Out = @BoundingBox;
            Comments_Out = @Comments;
            Object_Infos_Out = @Object_Infos;
            On_Completed_Out = @On_Completed;
         }
         return __self;
      }
      public override PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __Create__(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self , VL.Core.NodeContext Node_Context)
      {
         // Throws InsufficientExecutionStackException when the stack is too deep, before any
         // nested node is created.
         System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
         var __state = new __State();
         __self.__State = __state;
         // Each nested node gets a sub context keyed by the document id, a persistent id and a
         // tracing id, and these ids match the Element attributes on the corresponding __State
         // fields.
         var @__p_MxuAa1mC33PWIFK4tmipVz = _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>.Create<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(@Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "MxsEd3kV73RYCTT3hdksWv", 427280U));
         var @__p_U5bQT4tAOjRROf8EtEKH7l = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>, VL.Lib.Collections.Spread<System.Int32>>.Create<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(@Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "U5vEW0hSIpJVZb6WoJNL4d", 427290U));
         var @__p_DBgbO3l9I2mPCjJvx4rb5L = _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Advanced.Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc.Create(@Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "DBvjN0k4M8gAPzPcd8ur0G", 427298U));
         // The Points slot starts as an empty spread and the cache as null; Update creates the
         // cache on its first run.
         __state.@__slot_BZe31U4c1jeQJyldeJMfzY = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>();
         __state.@__p_MxuAa1mC33PWIFK4tmipVz = @__p_MxuAa1mC33PWIFK4tmipVz;
         __state.@__p_U5bQT4tAOjRROf8EtEKH7l = @__p_U5bQT4tAOjRROf8EtEKH7l;
         __state.@__p_DBgbO3l9I2mPCjJvx4rb5L = @__p_DBgbO3l9I2mPCjJvx4rb5L;
         __state.@__cache_BMFANxdkeg7OQnGgumntxu = null;
         return __self;
      }
      public override PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __CreateDefault__(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self)
      {
         // Fills the same fields as __Create__ but through each node's CreateDefault, so no sub
         // contexts are made and the stack check is skipped.
         var __state = new __State();
         __self.__State = __state;
         __state.@__slot_BZe31U4c1jeQJyldeJMfzY = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>();
         __state.@__p_MxuAa1mC33PWIFK4tmipVz = _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>.CreateDefault();
         __state.@__cache_BMFANxdkeg7OQnGgumntxu = null;
         __state.@__p_DBgbO3l9I2mPCjJvx4rb5L = _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Advanced.Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc.CreateDefault();
         __state.@__p_U5bQT4tAOjRROf8EtEKH7l = _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>, VL.Lib.Collections.Spread<System.Int32>>.CreateDefault<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>();
         return __self;
      }
      public override void Dispose(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self)
      {
         // Restore runs inside try so that the managed fields are still disposed in finally when
         // restoring fails.
         try
         {
            __self.__Restore<__State>();
         }
         finally
         {
            VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__self.__State);
         }
      }
      /// <summary>
      /// Applies a full set of field values: in an immutable context a new instance with a copied
      /// state appears only when at least one reference differs, while in a mutable context the
      /// fields are overwritten and the same instance is returned.
      /// </summary>
      PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __WITH__(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self, __State __state,VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> @__slot_BZe31U4c1jeQJyldeJMfzY,_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>> @__p_MxuAa1mC33PWIFK4tmipVz,VL.Lib.Primitive.CacheRegion.Manager<(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Points, VL.Lib.Collections.Spread<System.Int32> Faces), System.ValueTuple<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>>>
 @__cache_BMFANxdkeg7OQnGgumntxu,_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Advanced.Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @__p_DBgbO3l9I2mPCjJvx4rb5L,_VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>, VL.Lib.Collections.Spread<System.Int32>> @__p_U5bQT4tAOjRROf8EtEKH7l)
      {
         if (__self.__GetContext__().IsImmutable)
         {
            __self = (@__slot_BZe31U4c1jeQJyldeJMfzY != __state.@__slot_BZe31U4c1jeQJyldeJMfzY || @__p_MxuAa1mC33PWIFK4tmipVz != __state.@__p_MxuAa1mC33PWIFK4tmipVz || @__cache_BMFANxdkeg7OQnGgumntxu != __state.@__cache_BMFANxdkeg7OQnGgumntxu || @__p_DBgbO3l9I2mPCjJvx4rb5L != __state.@__p_DBgbO3l9I2mPCjJvx4rb5L || @__p_U5bQT4tAOjRROf8EtEKH7l != __state.@__p_U5bQT4tAOjRROf8EtEKH7l) ? new PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7(__self, new __State(__state){ @__slot_BZe31U4c1jeQJyldeJMfzY = @__slot_BZe31U4c1jeQJyldeJMfzY, @__p_MxuAa1mC33PWIFK4tmipVz = @__p_MxuAa1mC33PWIFK4tmipVz, @__cache_BMFANxdkeg7OQnGgumntxu = @__cache_BMFANxdkeg7OQnGgumntxu, @__p_DBgbO3l9I2mPCjJvx4rb5L = @__p_DBgbO3l9I2mPCjJvx4rb5L, @__p_U5bQT4tAOjRROf8EtEKH7l = @__p_U5bQT4tAOjRROf8EtEKH7l }) : __self;
         }
         else
         {
            __state.@__slot_BZe31U4c1jeQJyldeJMfzY = @__slot_BZe31U4c1jeQJyldeJMfzY;
            __state.@__p_MxuAa1mC33PWIFK4tmipVz = @__p_MxuAa1mC33PWIFK4tmipVz;
            __state.@__cache_BMFANxdkeg7OQnGgumntxu = @__cache_BMFANxdkeg7OQnGgumntxu;
            __state.@__p_DBgbO3l9I2mPCjJvx4rb5L = @__p_DBgbO3l9I2mPCjJvx4rb5L;
            __state.@__p_U5bQT4tAOjRROf8EtEKH7l = @__p_U5bQT4tAOjRROf8EtEKH7l;
         }
         return __self;
      }
      public override VL.Core.IVLObject __With__(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7 __self, System.Collections.Generic.IReadOnlyDictionary<string, object> values)
      {
         var __state = __self.__Restore<__State>();
         // For each of the five fields GetValueOrExisting is given the field name as key and a ref
         // to the current field, and __WITH__ applies the resulting set; renaming a field means
         // changing its key string here too.
         return __WITH__(__self, __state,VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>(values, "__slot_BZe31U4c1jeQJyldeJMfzY", ref __state.@__slot_BZe31U4c1jeQJyldeJMfzY),VL.Core.CompilationHelper.GetValueOrExisting<_VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>>(values, "__p_MxsEd3kV73RYCTT3hdksWv", ref __state.@__p_MxuAa1mC33PWIFK4tmipVz),VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Points, VL.Lib.Collections.Spread<System.Int32> Faces), System.ValueTuple<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>>>>(values, "__cache_BMFANxdkeg7OQnGgumntxu", ref __state.@__cache_BMFANxdkeg7OQnGgumntxu),VL.Core.CompilationHelper.GetValueOrExisting<_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Advanced.Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc>(values, "__p_DBvjN0k4M8gAPzPcd8ur0G", ref __state.@__p_DBgbO3l9I2mPCjJvx4rb5L),VL.Core.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>, VL.Lib.Collections.Spread<System.Int32>>>(values, "__p_U5vEW0hSIpJVZb6WoJNL4d", ref __state.@__p_U5bQT4tAOjRROf8EtEKH7l));
      }
      // Saved states of all stateful nodes in this file
      [Serializable]
      private sealed class __State : System.IDisposable
      {
         /// <summary>
         /// Points from the last Update; it takes part in the immutable change test but is not
         /// disposed, as it has no IsManaged flag.
         /// </summary>
         [Element(Name = "__slot_BZe31U4c1jeQJyldeJMfzY",TracingId = 427332U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "BZe31U4c1jeQJyldeJMfzY")]
         public VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> @__slot_BZe31U4c1jeQJyldeJMfzY;
         [Element(Name = "PLYReader", IsManaged = true, IsAutoGenerated = true,TracingId = 427280U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "MxsEd3kV73RYCTT3hdksWv")]
         public _VL_IO_PLY_.IO.PLY.Advanced.PLYReader_AfMEED9AI0nOCtA29al9Sa<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>> @__p_MxuAa1mC33PWIFK4tmipVz;
         /// <summary>
         /// Cache keyed by the (Points, Faces) pair with the vertex spread as its one output; it is
         /// null until the first Update.
         /// </summary>
         [Element(Name = "Cache", IsManaged = true, IsAutoGenerated = true,TracingId = 427300U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "BMFANxdkeg7OQnGgumntxu")]
         public VL.Lib.Primitive.CacheRegion.Manager<(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Points, VL.Lib.Collections.Spread<System.Int32> Faces), System.ValueTuple<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>>> @__cache_BMFANxdkeg7OQnGgumntxu;
         [Element(Name = "Pos3Norm3Tex2", IsManaged = true, IsAutoGenerated = true,TracingId = 427298U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "DBvjN0k4M8gAPzPcd8ur0G")]
         public _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.VertexDeclaration.Advanced.Pos3Norm3Tex2_T5nlQ9NTaLdQAGRzwKUdRc @__p_DBgbO3l9I2mPCjJvx4rb5L;
         [Element(Name = "DynamicMesh (Indexed)", IsManaged = true, IsAutoGenerated = true,TracingId = 427290U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "U5vEW0hSIpJVZb6WoJNL4d")]
         public _VL_Stride_Rendering_.Stride.Models.Meshes.DynamicMesh_Indexed_OpsqMbvJ911LsisFUqPGJJ<VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture>, VL.Lib.Collections.Spread<System.Int32>> @__p_U5bQT4tAOjRROf8EtEKH7l;
         public __State(){}
         /// <summary>
         /// Copies each field value, so reference-typed fields point to the same objects in the old
         /// and the new state.
         /// </summary>
         public __State(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program_.__State other)
         {
            @__slot_BZe31U4c1jeQJyldeJMfzY = other.@__slot_BZe31U4c1jeQJyldeJMfzY;
            @__p_MxuAa1mC33PWIFK4tmipVz = other.@__p_MxuAa1mC33PWIFK4tmipVz;
            @__cache_BMFANxdkeg7OQnGgumntxu = other.@__cache_BMFANxdkeg7OQnGgumntxu;
            @__p_DBgbO3l9I2mPCjJvx4rb5L = other.@__p_DBgbO3l9I2mPCjJvx4rb5L;
            @__p_U5bQT4tAOjRROf8EtEKH7l = other.@__p_U5bQT4tAOjRROf8EtEKH7l;
         }
         /// <summary>
         /// Disposes the four node and cache fields; the Points slot is left as it is.
         /// </summary>
         void System.IDisposable.Dispose()
         {
            VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(@__p_MxuAa1mC33PWIFK4tmipVz);
            VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(@__cache_BMFANxdkeg7OQnGgumntxu);
            VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(@__p_DBgbO3l9I2mPCjJvx4rb5L);
            VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(@__p_U5bQT4tAOjRROf8EtEKH7l);
         }
      }
      /// <summary>
      /// State of the cache region: the normals node and the vertex spread of its last run, which
      /// the builder is seeded with on the next recomputation.
      /// </summary>
      [Serializable]
      private sealed class __FMhD82Ri4CrLJAmb8E5O2b : System.IDisposable
      {
         [Element(Name = "GenerateNormals", IsManaged = true, IsAutoGenerated = true,TracingId = 427309U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "LwQN3Lvp2tJSsxy8bGIcm8")]
         public _VL_Stride_Rendering_.Stride.Utils.GenerateNormals_OLrjeOHyHhSPs3wLZNXgF2 @__p_LwQM5Bgk1yNKecj4cSDtp1;
         [Element(IsAutoGenerated = true)]
         public VL.Lib.Collections.Spread<Stride.Graphics.VertexPositionNormalTexture> @__cp_CvIhtmFJvShNYlwgoEuDo4;
         public __FMhD82Ri4CrLJAmb8E5O2b(){}
         /// <summary>
         /// Copies both field values; the immutable branch in Update uses it before overwriting the
         /// fields.
         /// </summary>
         public __FMhD82Ri4CrLJAmb8E5O2b(PLYReader_Mesh_G5CKqXTZVYhOhF53Xi1so7Program_.__FMhD82Ri4CrLJAmb8E5O2b other)
         {
            @__p_LwQM5Bgk1yNKecj4cSDtp1 = other.@__p_LwQM5Bgk1yNKecj4cSDtp1;
            @__cp_CvIhtmFJvShNYlwgoEuDo4 = other.@__cp_CvIhtmFJvShNYlwgoEuDo4;
         }
         /// <summary>
         /// Only the normals node is disposed; the vertex spread is not touched.
         /// </summary>
         void System.IDisposable.Dispose()
         {
            VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(@__p_LwQM5Bgk1yNKecj4cSDtp1);
         }
      }
   }
}
