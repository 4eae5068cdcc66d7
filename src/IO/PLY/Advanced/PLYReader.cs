/*
 * Reads a PLY mesh file reactively and returns its vertices, bounding box, face indices, comments
 * and object infos as outputs. On each Update, the path goes to a reactive file reader, which
 * reads again when Read_In is set, when the winding flag changes, or when a shared static flag is
 * set. The bytes it delivers pass through a ForEach region that splits the header from the body,
 * parses the body as binary or text, and packs the result into a PLYData_R value. A HoldLatest
 * node keeps the last parsed value, so the outputs stay stable between reads. The public class
 * forwards each call to a static program object, which keeps the node references in a __State
 * created by __Create__ or __CreateDefault__.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_IO_PLY_.IO.PLY.Advanced
{
    /// <summary>
    /// Holds the logic of the public class. Each method takes the instance as __self and, for
    /// Update, may return a different instance when the node context is immutable.
    /// </summary>
    public abstract class PLYReader_AfMEED9AI0nOCtA29al9SaProgram<T> : VL.Core.VLObjectProgram<PLYReader_AfMEED9AI0nOCtA29al9Sa<T>>
    {
        /// <summary>
        /// The AdM constraint repeated on each method requires a struct that can supply defaults
        /// for T, BoundingBox and Spread&lt;int&gt; and that implements both the ASCII and the
        /// binary vertex interfaces for T. Both are needed because a file may be parsed by either
        /// path.
        /// </summary>
        public abstract PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __Create__<AdM>(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self, VL.Core.NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.BoundingBox>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<int>>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<T>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<T>;
        public abstract PLYReader_AfMEED9AI0nOCtA29al9Sa<T> Update<AdM>(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self, VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, bool Read_In, out T Vertices_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.BoundingBox>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<int>>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<T>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<T>;
        public abstract PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __CreateDefault__(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self);
        public abstract void Dispose(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self);
        public abstract VL.Core.IVLObject __With__(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self, System.Collections.Generic.IReadOnlyDictionary<string, object> values);
    }

    /// <summary>
    /// Keeps only the context, the identity and a __State object. Every behaviour is delegated to
    /// the static __Program, so the instance itself holds no parsing logic.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "AfMEED9AI0nOCtA29al9Sa", Name = "PLYReader_AfMEED9AI0nOCtA29al9Sa")]
    public class PLYReader_AfMEED9AI0nOCtA29al9Sa<T> : VL.Core.SwappableVLObject<PLYReader_AfMEED9AI0nOCtA29al9Sa<T>>, IDisposable
    {
        public override VL.Core.VLObjectProgram __Program__ => __Program;

        [VL.Core.CompilerServices.CreateNew]
        public static PLYReader_AfMEED9AI0nOCtA29al9Sa<T> Create<AdM>(VL.Core.NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.BoundingBox>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<int>>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<T>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<T>
        {
            // Each created instance gets a fresh identity before __Create__ attaches its state and
            // child nodes.
            var instance = new PLYReader_AfMEED9AI0nOCtA29al9Sa<T>(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__<AdM>(Node_Context);
        }

        public PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __Create__<AdM>(VL.Core.NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.BoundingBox>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<int>>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<T>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<T>
        {
            return __Program.__Create__<AdM>(this, Node_Context);
        }

        public PLYReader_AfMEED9AI0nOCtA29al9Sa<T> Update<AdM>(VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, bool Read_In, out T Vertices_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out) where AdM : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.BoundingBox>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<int>>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveAsciiVertices<T>, _VL_IO_PLY_.IO.PLY.Internal.IAdaptiveBinaryVertices<T>
        {
            return __Program.Update<AdM>(this, File_Path_In, Reverse_Face_Winding_In, Read_In, out Vertices_Out, out BoundingBox_Out, out Faces_Out, out Comments_Out, out Object_Infos_Out, out On_Completed_Out);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static PLYReader_AfMEED9AI0nOCtA29al9Sa<T> CreateDefault()
        {
            // Unlike Create, this path uses NodeContext.Default and builds no reactive nodes,
            // because __CreateDefault__ leaves the ForEach and HoldLatest slots null.
            var instance = new PLYReader_AfMEED9AI0nOCtA29al9Sa<T>(VL.Core.NodeContext.Default, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        public PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __CreateDefault__()
        {
            return __Program.__CreateDefault__(this);
        }

        void IDisposable.Dispose()
        {
            // Makes this object's service registry current for the duration of disposal, but only
            // when no registry is current yet. The subscription is released when the method
            // returns.
            using var subscription = base.__GetServiceRegistry__().MakeCurrentIfNone();
            Dispose();
        }

        public void Dispose()
        {
            __Program.Dispose(this);
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __Program.__With__(this, values);
        }

        /// <summary>
        /// A single program object per closed generic T is shared by all instances and built once
        /// through the type tracker from the sealed subclass below. Every forwarding method relies
        /// on it being set.
        /// </summary>
        public static PLYReader_AfMEED9AI0nOCtA29al9SaProgram<T> __Program = (PLYReader_AfMEED9AI0nOCtA29al9SaProgram<T>)VL.Core.TypeTracker.ConstructProgram(VL.Core.TrackedVLObject<PLYReader_AfMEED9AI0nOCtA29al9Sa<T>>.__TypeTracker, typeof(PLYReader_AfMEED9AI0nOCtA29al9SaProgram_<T>));

        public PLYReader_AfMEED9AI0nOCtA29al9Sa()
        {
        }

        public PLYReader_AfMEED9AI0nOCtA29al9Sa(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by the immutable paths in Update and __WITH__ to produce a copy that carries a
        /// replacement __State.
        /// </summary>
        public PLYReader_AfMEED9AI0nOCtA29al9Sa(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> other, object __state) : base(other, __state)
        {
        }
    }

    /// <summary>
    /// Wires four nodes in a fixed order on each Update: Changed watches the winding flag,
    /// FileReader produces byte notifications, ForEach parses them, and HoldLatest keeps the newest
    /// result.
    /// </summary>
    sealed class PLYReader_AfMEED9AI0nOCtA29al9SaProgram_<T> : PLYReader_AfMEED9AI0nOCtA29al9SaProgram<T>
    {
        public override PLYReader_AfMEED9AI0nOCtA29al9Sa<T> Update<AdM>(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self, VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Reverse_Face_Winding_In, bool Read_In, out T Vertices_Out, out Stride.Core.Mathematics.BoundingBox BoundingBox_Out, out VL.Lib.Collections.Spread<int> Faces_Out, out VL.Lib.Collections.Spread<string> Comments_Out, out VL.Lib.Collections.Spread<string> Object_Infos_Out, out bool On_Completed_Out)
        {
            // Restores this instance's __State. All node references below are read from it and, at
            // the end, written back or copied into a new instance.
            var state = __self.__Restore<__State>();
            // windingChanged is true on a call where Reverse_Face_Winding_In differs from what the
            // Changed node last saw. The second output is discarded.
            var __p_DkjoulJwd0cMR3Y6JzRtdJ_Updated = state.__p_DkjoulJwd0cMR3Y6JzRtdJ.Update(Reverse_Face_Winding_In, out var windingChanged, out _);
            // A change of winding forces a re-read because the parse lambda reads
            // Reverse_Face_Winding_In. Delivering the bytes again reparses them with the new flag.
            // Example: toggling the flag with Read_In false still triggers one new parse. The
            // static slot is shared by every instance, so setting it invalidates all readers.
            bool __p_RxPWoNGTjOrQaHryDUMzkB_Invalidate = Read_In || windingChanged || __State.__slot_SkJYK5ps0YeO0FA12kXloo;
            // fileContents is the reader's byte output and is the only one used. The other three
            // outputs are discarded.
            var __p_RxPWoNGTjOrQaHryDUMzkB_Updated = state.__p_RxPWoNGTjOrQaHryDUMzkB.Update(File_Path_In, __p_RxPWoNGTjOrQaHryDUMzkB_Invalidate, out var fileContents, out _, out _, out _);
            // Always passed as false here; the same holds for the HoldLatest flag below.
            bool __p_RkHxain8KaCFBT73VHxH48_HasChanged = false;
            // Captured so that the region callbacks, which may run outside this Update call, can
            // make the same registry current.
            var serviceRegistry = VL.Core.ServiceRegistry.CurrentOrGlobal;
            // The first lambda creates the per-subscription region state. The second maps each
            // delivered byte spread to a pair of region state and parsed PLYData_R. OnOutput_Out
            // carries these parsed values on to HoldLatest.
            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, VL.Lib.Collections.Spread<byte>, _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>>(state.__p_RkHxain8KaCFBT73VHxH48, fileContents, __p_RkHxain8KaCFBT73VHxH48_HasChanged, () =>
            {
                // The region state has no fields, so creating it only needs the registry to be
                // current while the constructor runs.
                using (VL.Core.ServiceRegistry.CurrentSubscription subscription = serviceRegistry.MakeCurrentIfNone())
                    return new __PWBbGi3VICfM9dm5GSxl4V();
            }, (object regionState, VL.Lib.Collections.Spread<byte> bytes) =>
            {
                // Default values are kept if parsing fails to assign them. Tuple_Split below
                // writes into them by ref.
                T vertices = default;
                global::Stride.Core.Mathematics.BoundingBox boundingBox = default;
                VL.Lib.Collections.Spread<int> faces = default;
                using (VL.Core.ServiceRegistry.CurrentSubscription subscription = serviceRegistry.MakeCurrentIfNone())
                {
                    // Restores the region state so it can be returned unchanged with the result.
                    var __state = CompilationHelper.Restore<__PWBbGi3VICfM9dm5GSxl4V>(regionState, __self.__GetContext__());
                    // headerLength is the byte count of the header. Example: a 1,120-byte file
                    // with a 120-byte header leaves a 1,000-byte body after the Skip below.
                    _VL_IO_PLY_.IO.PLY.Internal._Operations_.ReadHeader(bytes, out string headerText, out int headerLength);
                    // The binary or text decision, the comment lines, the object info lines and
                    // the element layout all come from the header text alone.
                    _VL_IO_PLY_.IO.PLY.Internal._Operations_.ParseHeader(headerText, out bool isBinary, out VL.Lib.Collections.Spread<string> comments, out VL.Lib.Collections.Spread<string> objectInfos, out _VL_IO_PLY_.IO.PLY.Internal.PLYHeader_R header);
                    bool isText = !isBinary;
                    // Drops exactly headerLength bytes so that the body parsers start at the first
                    // data byte.
                    _VL_Collections_.Collections.Spread._Operations_.Skip(bytes, headerLength, out VL.Lib.Collections.Spread<byte> body);
                    // Starts from AdM's defaults for all three items. Because isText is the
                    // negation of isBinary, exactly one of the two branches below overwrites it.
                    var parsedBody = _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced._Operations_.CreateDefault<T, global::Stride.Core.Mathematics.BoundingBox, VL.Lib.Collections.Spread<int>, AdM>();
                    // The binary parser works on the raw body bytes, while the text branch first
                    // decodes them.
                    if (isBinary)
                        _VL_IO_PLY_.IO.PLY.Internal._Operations_.ParseBinaryBody<T, AdM>(body, header, Reverse_Face_Winding_In, out parsedBody);
                    // Text bodies are decoded with the default encoding and split into lines. The
                    // false argument to SplitToLines is passed as shown; the ASCII parser then
                    // works line by line using the same header.
                    if (isText)
                    {
                        var encoding = _CoreLibBasics_.Text.Encodings._Operations_.CreateDefault();
                        var text = VL.Lib.Primitive.StringExtensions.FromBytes(body, encoding);
                        _CoreLibBasics_.Primitive.String._Operations_.SplitToLines(text, false, out VL.Lib.Collections.Spread<string> lines);
                        _VL_IO_PLY_.IO.PLY.Internal._Operations_.ParseAsciiBody<T, AdM>(lines, header, Reverse_Face_Winding_In, out parsedBody);
                    }
                    // Unpacks the parsed tuple into the three locals declared at the top of the
                    // lambda.
                    _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced._Operations_.Tuple_Split(parsedBody, ref vertices, ref boundingBox, ref faces);
                    // Bundles the format flag, the header metadata and the parsed geometry into
                    // one value under a dedicated sub-context. The tuple's first item, __state, is
                    // the restored region state passed back unchanged.
                    var data = _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>.Create<AdM>(__self.__GetContext__().CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "PpAoDIX0TE3HUh4tsn6i2M", 424763U), isText, comments, objectInfos, vertices, boundingBox, faces);
                    return Tuple.Create<object, _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>>(__state, data);
                }
            }, out var __p_RkHxain8KaCFBT73VHxH48_Updated, out var OnOutput_Out);
            // HoldLatest is updated with a local copy of its reference so the result can be
            // compared against the stored one when deciding whether state changed.
            bool __p_OCS0h5N2SvRVgD8G2Cqj35_HasChanged = false;
            var __p_OCS0h5N2SvRVgD8G2Cqj35_Updated = state.__p_OCS0h5N2SvRVgD8G2Cqj35;
            // Subscribes or refreshes HoldLatest on the ForEach output, so the newest parsed
            // PLYData_R replaces the held value.
            _VL_Reactive_.Reactive.HoldLatest._Operations_.Update_H<_VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>>(state.__p_OCS0h5N2SvRVgD8G2Cqj35, OnOutput_Out, __p_OCS0h5N2SvRVgD8G2Cqj35_HasChanged, ref __p_OCS0h5N2SvRVgD8G2Cqj35_Updated);
            // Before any file has been parsed, the held value is the PLYData_R default created in
            // __Create__, so every output reports those defaults.
            VL.Lib.Reactive.HoldLatest<_VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>> __p_OCS0h5N2SvRVgD8G2Cqj35_Held = default;
            _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T> Data_Out = default;
            bool OnTransition_Out = default;
            // Reads the held data and the transition flag. The held reference is also returned for
            // storing back into the state.
            _VL_Reactive_.Reactive.HoldLatest._Operations_.GetData_H(__p_OCS0h5N2SvRVgD8G2Cqj35_Updated, ref __p_OCS0h5N2SvRVgD8G2Cqj35_Held, ref Data_Out, ref OnTransition_Out);
            // The first split value is discarded; the rest map directly onto the node's outputs.
            Data_Out.Split(out _, out Comments_Out, out Object_Infos_Out, out Vertices_Out, out BoundingBox_Out, out Faces_Out);
            // On_Completed_Out reports HoldLatest's transition flag rather than anything from the
            // reader directly.
            On_Completed_Out = OnTransition_Out;
            // In an immutable context, a new instance with a copied __State is returned only when
            // at least one node reference differs. Otherwise the same instance is returned, so
            // unchanged updates allocate nothing.
            if (__self.__GetContext__().IsImmutable)
                __self = __p_DkjoulJwd0cMR3Y6JzRtdJ_Updated != state.__p_DkjoulJwd0cMR3Y6JzRtdJ || __p_RxPWoNGTjOrQaHryDUMzkB_Updated != state.__p_RxPWoNGTjOrQaHryDUMzkB || __p_RkHxain8KaCFBT73VHxH48_Updated != state.__p_RkHxain8KaCFBT73VHxH48 || __p_OCS0h5N2SvRVgD8G2Cqj35_Held != state.__p_OCS0h5N2SvRVgD8G2Cqj35 ? new PLYReader_AfMEED9AI0nOCtA29al9Sa<T>(__self, new __State(state) { __p_DkjoulJwd0cMR3Y6JzRtdJ = __p_DkjoulJwd0cMR3Y6JzRtdJ_Updated, __p_RxPWoNGTjOrQaHryDUMzkB = __p_RxPWoNGTjOrQaHryDUMzkB_Updated, __p_RkHxain8KaCFBT73VHxH48 = __p_RkHxain8KaCFBT73VHxH48_Updated, __p_OCS0h5N2SvRVgD8G2Cqj35 = __p_OCS0h5N2SvRVgD8G2Cqj35_Held }) : __self;
            else
            {
                // In a mutable context the restored state is updated in place and __self is
                // returned unchanged.
                state.__p_DkjoulJwd0cMR3Y6JzRtdJ = __p_DkjoulJwd0cMR3Y6JzRtdJ_Updated;
                state.__p_RxPWoNGTjOrQaHryDUMzkB = __p_RxPWoNGTjOrQaHryDUMzkB_Updated;
                state.__p_RkHxain8KaCFBT73VHxH48 = __p_RkHxain8KaCFBT73VHxH48_Updated;
                state.__p_OCS0h5N2SvRVgD8G2Cqj35 = __p_OCS0h5N2SvRVgD8G2Cqj35_Held;
            }
            return __self;
        }
        public override PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __Create__<AdM>(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self, VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any node is built.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var state = new __State();
            // The state is attached before the child nodes are created, so __self already owns it
            // while they are built.
            __self.__State = state;
            // Each child gets its own sub-context keyed by a fixed document and element id, so the
            // nodes have stable identities.
            var __p_RxPWoNGTjOrQaHryDUMzkB_Created = _VL_CoreLib_IO_.IO.FileReader_Reactive_VixxmbVX6AtMbizi7gZULo.Create(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "RxPWoNGTjOrQaHryDUMzkB", 424725U));
            _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, VL.Lib.Collections.Spread<byte>, _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>>(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "RkRtjxk7KyIXGK85SYoN09", 424732U), out var __p_RkHxain8KaCFBT73VHxH48_Created);
            // The Changed node is created with true as its initial argument and watches the
            // winding flag.
            var __p_DkjoulJwd0cMR3Y6JzRtdJ_Created = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool>.Create<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "DkwalxEch5cZG7A5KrMzmS", 424810U), true);
            // This default PLYData_R is what HoldLatest returns until the first parse result
            // arrives.
            var __p_OCS0h5N2SvRVgD8G2Cqj35_Initial = _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>.CreateDefault<AdM>();
            _VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<_VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>>(Node_Context.CreateSubContext("Q9aa3k08RBtM2g5jhZpzwc", "OCS0o5M8ThHHwX0K5Nwc81", 424819U), __p_OCS0h5N2SvRVgD8G2Cqj35_Initial, out var __p_OCS0h5N2SvRVgD8G2Cqj35_Created);
            state.__p_RxPWoNGTjOrQaHryDUMzkB = __p_RxPWoNGTjOrQaHryDUMzkB_Created;
            state.__p_RkHxain8KaCFBT73VHxH48 = __p_RkHxain8KaCFBT73VHxH48_Created;
            state.__p_DkjoulJwd0cMR3Y6JzRtdJ = __p_DkjoulJwd0cMR3Y6JzRtdJ_Created;
            state.__p_OCS0h5N2SvRVgD8G2Cqj35 = __p_OCS0h5N2SvRVgD8G2Cqj35_Created;
            return __self;
        }
        /// <summary>
        /// Builds a lightweight state in which only Changed and FileReader exist; ForEach and
        /// HoldLatest stay null.
        /// </summary>
        public override PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __CreateDefault__(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self)
        {
            var state = new __State();
            __self.__State = state;
            state.__p_DkjoulJwd0cMR3Y6JzRtdJ = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool>.CreateDefault<__AdaptiveImplementations__Q9aa3k08RBtM2g5jhZpzwc>();
            state.__p_RxPWoNGTjOrQaHryDUMzkB = _VL_CoreLib_IO_.IO.FileReader_Reactive_VixxmbVX6AtMbizi7gZULo.CreateDefault();
            state.__p_RkHxain8KaCFBT73VHxH48 = null;
            state.__p_OCS0h5N2SvRVgD8G2Cqj35 = null;
            return __self;
        }
        /// <summary>
        /// The finally block makes sure the state's managed fields are disposed even if restoring
        /// the state throws.
        /// </summary>
        public override void Dispose(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self)
        {
            try
            {
                __self.__Restore<__State>();
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__self.__State);
            }
        }
        [Serializable]
        sealed class __State : System.IDisposable
        {
            /// <summary>
            /// Static, so a single value is shared by every __State, every instance and every
            /// reader. When true, Update invalidates the file reader on every call.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 424837U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "SkJYK5ps0YeO0FA12kXloo", Name = "__slot_SkJYK5ps0YeO0FA12kXloo")]
            public static bool __slot_SkJYK5ps0YeO0FA12kXloo;

            /// <summary>
            /// Each of the four fields below holds one child node. Their references are compared in
            /// Update and __WITH__ to decide whether an immutable copy is needed.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 424810U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "DkwalxEch5cZG7A5KrMzmS", Name = "Changed", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool> __p_DkjoulJwd0cMR3Y6JzRtdJ;

            [VL.Core.ElementAttribute(TracingId = 424725U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "RxPWoNGTjOrQaHryDUMzkB", Name = "FileReader (Reactive)", IsManaged = true, IsAutoGenerated = true)]
            public _VL_CoreLib_IO_.IO.FileReader_Reactive_VixxmbVX6AtMbizi7gZULo __p_RxPWoNGTjOrQaHryDUMzkB;

            [VL.Core.ElementAttribute(TracingId = 424732U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "RkRtjxk7KyIXGK85SYoN09", Name = "ForEach", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, Spread<byte>, _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>> __p_RkHxain8KaCFBT73VHxH48;

            [VL.Core.ElementAttribute(TracingId = 424819U, DocumentId = "Q9aa3k08RBtM2g5jhZpzwc", PersistentId = "OCS0o5M8ThHHwX0K5Nwc81", Name = "HoldLatest", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.HoldLatest<_VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>> __p_OCS0h5N2SvRVgD8G2Cqj35;

            public __State()
            {
            }

            /// <summary>
            /// Copies the four node references, so the new state shares the same node objects. The
            /// static slot is not per-state and is not copied.
            /// </summary>
            public __State(__State other)
            {
                __p_DkjoulJwd0cMR3Y6JzRtdJ = other.__p_DkjoulJwd0cMR3Y6JzRtdJ;
                __p_RxPWoNGTjOrQaHryDUMzkB = other.__p_RxPWoNGTjOrQaHryDUMzkB;
                __p_RkHxain8KaCFBT73VHxH48 = other.__p_RkHxain8KaCFBT73VHxH48;
                __p_OCS0h5N2SvRVgD8G2Cqj35 = other.__p_OCS0h5N2SvRVgD8G2Cqj35;
            }

            /// <summary>
            /// Disposes the four nodes in field order, each through the shielded helper.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_DkjoulJwd0cMR3Y6JzRtdJ);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_RxPWoNGTjOrQaHryDUMzkB);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_RkHxain8KaCFBT73VHxH48);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_OCS0h5N2SvRVgD8G2Cqj35);
            }
        }

        /// <summary>
        /// Region state for the ForEach. It has no fields, so its copy constructor and Dispose do
        /// nothing.
        /// </summary>
        [Serializable]
        sealed class __PWBbGi3VICfM9dm5GSxl4V : System.IDisposable
        {
            public __PWBbGi3VICfM9dm5GSxl4V()
            {
            }

            public __PWBbGi3VICfM9dm5GSxl4V(__PWBbGi3VICfM9dm5GSxl4V other)
            {
            }

            void System.IDisposable.Dispose()
            {
            }
        }

        /// <summary>
        /// For each of the four nodes, takes the value from values under the field's name when
        /// present and otherwise keeps the existing one.
        /// </summary>
        public override VL.Core.IVLObject __With__(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self, System.Collections.Generic.IReadOnlyDictionary<string, System.Object> values)
        {
            var state = __self.__Restore<__State>();
            return __WITH__(__self, state, VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean>>(values, "__p_DkwalxEch5cZG7A5KrMzmS", ref state.__p_DkjoulJwd0cMR3Y6JzRtdJ), VL.Core.CompilationHelper.GetValueOrExisting<_VL_CoreLib_IO_.IO.FileReader_Reactive_VixxmbVX6AtMbizi7gZULo>(values, "__p_RxPWoNGTjOrQaHryDUMzkB", ref state.__p_RxPWoNGTjOrQaHryDUMzkB), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.ForEach<System.Object, VL.Lib.Collections.Spread<System.Byte>, _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>>>(values, "__p_RkRtjxk7KyIXGK85SYoN09", ref state.__p_RkHxain8KaCFBT73VHxH48), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Reactive.HoldLatest<_VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>>>(values, "__p_OCS0o5M8ThHHwX0K5Nwc81", ref state.__p_OCS0h5N2SvRVgD8G2Cqj35));
        }

        PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __WITH__(PLYReader_AfMEED9AI0nOCtA29al9Sa<T> __self, __State __state, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Boolean> __p_DkjoulJwd0cMR3Y6JzRtdJ, _VL_CoreLib_IO_.IO.FileReader_Reactive_VixxmbVX6AtMbizi7gZULo __p_RxPWoNGTjOrQaHryDUMzkB, VL.Lib.Reactive.ForEach<System.Object, VL.Lib.Collections.Spread<System.Byte>, _VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>> __p_RkHxain8KaCFBT73VHxH48, VL.Lib.Reactive.HoldLatest<_VL_IO_PLY_.IO.PLY.Internal.PLYData_R<T>> __p_OCS0h5N2SvRVgD8G2Cqj35)
        {
            // Follows the same rule as the end of Update: in an immutable context a copy is made
            // only if some reference differs, otherwise the state is written in place.
            if (__self.__GetContext__().IsImmutable)
                __self = __p_DkjoulJwd0cMR3Y6JzRtdJ != __state.__p_DkjoulJwd0cMR3Y6JzRtdJ || __p_RxPWoNGTjOrQaHryDUMzkB != __state.__p_RxPWoNGTjOrQaHryDUMzkB || __p_RkHxain8KaCFBT73VHxH48 != __state.__p_RkHxain8KaCFBT73VHxH48 || __p_OCS0h5N2SvRVgD8G2Cqj35 != __state.__p_OCS0h5N2SvRVgD8G2Cqj35 ? new PLYReader_AfMEED9AI0nOCtA29al9Sa<T>(__self, new __State(__state) { __p_DkjoulJwd0cMR3Y6JzRtdJ = __p_DkjoulJwd0cMR3Y6JzRtdJ, __p_RxPWoNGTjOrQaHryDUMzkB = __p_RxPWoNGTjOrQaHryDUMzkB, __p_RkHxain8KaCFBT73VHxH48 = __p_RkHxain8KaCFBT73VHxH48, __p_OCS0h5N2SvRVgD8G2Cqj35 = __p_OCS0h5N2SvRVgD8G2Cqj35 }) : __self;
            else
            {
                __state.__p_DkjoulJwd0cMR3Y6JzRtdJ = __p_DkjoulJwd0cMR3Y6JzRtdJ;
                __state.__p_RxPWoNGTjOrQaHryDUMzkB = __p_RxPWoNGTjOrQaHryDUMzkB;
                __state.__p_RkHxain8KaCFBT73VHxH48 = __p_RkHxain8KaCFBT73VHxH48;
                __state.__p_OCS0h5N2SvRVgD8G2Cqj35 = __p_OCS0h5N2SvRVgD8G2Cqj35;
            }
            return __self;
        }
    }
}
