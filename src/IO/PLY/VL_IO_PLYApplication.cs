/*
 * An application root with no inputs, outputs or child nodes: its state type has no fields, Update
 * only restores that state, and __With__ never reads the values it is given. It uses the same
 * split as the reader node. The public class forwards each call to a shared static program, which
 * stores an empty __State on the app in __Create__ or __CreateDefault__ and hands it to
 * ShieldedDisposeForManagedFields in Dispose. Every operation that returns an app returns the one
 * it was called on.
 */
namespace _VL_IO_PLY_.IO.PLY
{
    /// <summary>
    /// Each operation takes the app as __self. Update takes nothing else.
    /// </summary>
    public abstract class VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram : VL.Core.VLObjectProgram<_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ>
    {
        public abstract global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __Create__(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self, global::VL.Core.NodeContext Node_Context);
        public abstract global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ Update(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self);
        public abstract global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __CreateDefault__(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self);
        public abstract void Dispose(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self);
        public abstract global::VL.Core.IVLObject __With__(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self, global::System.Collections.Generic.IReadOnlyDictionary<string, object> values);
    }
    /// <summary>
    /// Keeps context, identity and __State, and does its work through __Program.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 427408u, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "Btv3h8o7axdLz4JkaGhpZQ", Name = "VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ")]
    public class VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ : VL.Core.SwappableVLObject<global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ>, global::System.IDisposable
    {
        public override global::VL.Core.VLObjectProgram __Program__ { get => __Program; }
        /// <summary>
        /// Gives the app a fresh identity, then runs __Create__. The program's __Create__ passes
        /// Node_Context to nothing, since the app builds no child nodes.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ Create(global::VL.Core.NodeContext Node_Context)
        {
            var instance = new global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
		public global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __Create__(global::VL.Core.NodeContext Node_Context) => __Program.__Create__(this, Node_Context);
        /// <summary>
        /// Produces no outputs; the program only restores the state and returns the same app.
        /// </summary>
        public global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ Update() => __Program.Update(this);
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ CreateDefault()
        {
            // Uses NodeContext.Default instead of a caller's context.
            var instance = new global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
		public global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __CreateDefault__() => __Program.__CreateDefault__(this);
        public void Dispose() => __Program.Dispose(this);
        
        /// <summary>
        /// Leaves __State unset until __Create__ or __CreateDefault__ runs.
        /// </summary>
        public VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ() { }
        public VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}
        public VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ other, object __state) : base(other, __state) { }
        /// <summary>
        /// Runs Dispose inside the subscription from MakeCurrentIfNone on the app's service
        /// registry, and ends that subscription afterwards, even if Dispose throws.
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
        /// TypeTracker.ConstructProgram builds one program instance from the sealed Program_ type,
        /// and every app object shares it.
        /// </summary>
        public static global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram __Program = (global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram)global::VL.Core.TypeTracker.ConstructProgram(global::VL.Core.TrackedVLObject<global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ>.__TypeTracker, typeof(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_));
    }
	
	internal sealed class VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_ : VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram
    {
        /// <summary>
        /// Has no fields, so the copy constructor copies nothing and Dispose releases nothing.
        /// </summary>
        [System.Serializable]
		private sealed class __State : global::System.IDisposable
        {
            
            public __State() { }
            public __State(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_.__State other)
            {
            }
            void global::System.IDisposable.Dispose()
            {
            }
        }
        
        public override global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ Update(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self)
        {
            // The cast result is discarded; the call only restores the state's type.
            __self.__Restore<global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_.__State>();
            
            return __self;
        }
		
        public override global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __Create__(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self, global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, before any
            // state is made.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __state = new global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_.__State();
            __self.__State = __state;
            return __self;
        }
        
        public override global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __CreateDefault__(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self)
        {
            // Same state setup as __Create__, but without the stack check.
            var __state = new global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_.__State();
            __self.__State = __state;
            
            return __self;
        }
        
        public override void Dispose(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self)
        {
            try
            {
                // The cast result is discarded. The finally block still hands the state to
                // ShieldedDisposeForManagedFields if the cast throws.
                __self.__Restore<global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_.__State>();
            }
            finally
            {
                VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(__self.__State);
            }
        }
        
        /// <summary>
        /// Ignores __state and always returns __self, as the app has no field to replace.
        /// </summary>
        private global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __WITH__(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self, global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_.__State __state)
        {
            return __self;
        }
        
        /// <summary>
        /// The values dictionary is never read, so any entries in it leave the app unchanged.
        /// </summary>
        public override global::VL.Core.IVLObject __With__(global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ __self, global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            var __state = __self.__Restore<global::_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQProgram_.__State>();
            
            return __WITH__(__self, __state);
        }
    }
}
