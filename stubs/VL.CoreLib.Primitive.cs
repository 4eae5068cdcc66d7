// Stand-in for vvvv gamma's VL.CoreLib basics (not served by any registry): strings and lines, number
// parsing, text encodings, byte conversions, adaptive defaults, tuples, control and math nodes, vector and
// colour nodes, the cache region and memory helpers that src/ calls.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace VL.Lib.Text
{
    public enum Encodings
    {
        UTF8,
        ASCII,
    }
}

namespace _CoreLibBasics_.Text.Encodings
{
    public static class _Operations_
    {
        public static VL.Lib.Text.Encodings CreateDefault() => VL.Lib.Text.Encodings.UTF8;
    }
}

namespace VL.Lib.Primitive
{
    public static class StringExtensions
    {
        // Culture invariant: "0.5" is a half on any machine.
        public static bool TryParse(string input, out float value)
            => float.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

        public static bool TryParse(string input, out int value)
            => int.TryParse(input, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);

        public static string FromBytes(IEnumerable<byte> input, VL.Lib.Text.Encodings encoding)
            => GetEncoding(encoding).GetString(input.ToArray());

        public static byte[] ToBytes(string input, VL.Lib.Text.Encodings encoding) => GetEncoding(encoding).GetBytes(input);

        static Encoding GetEncoding(VL.Lib.Text.Encodings encoding) => encoding == VL.Lib.Text.Encodings.ASCII ? Encoding.ASCII : Encoding.UTF8;
    }

    public static class BinaryUtils
    {
        public static int ToInt32(Spread<byte> input, int offset, bool bigEndian)
        {
            var bytes = input.AsMemory().Span.Slice(offset, 4);
            return bigEndian ? BinaryPrimitives.ReadInt32BigEndian(bytes) : BinaryPrimitives.ReadInt32LittleEndian(bytes);
        }

        public static float ToFloat32(Spread<byte> input, int offset, bool bigEndian)
        {
            var bytes = input.AsMemory().Span.Slice(offset, 4);
            return bigEndian ? BinaryPrimitives.ReadSingleBigEndian(bytes) : BinaryPrimitives.ReadSingleLittleEndian(bytes);
        }

        public static double ToFloat64(Spread<byte> input, int offset, bool bigEndian)
        {
            var bytes = input.AsMemory().Span.Slice(offset, 8);
            return bigEndian ? BinaryPrimitives.ReadDoubleBigEndian(bytes) : BinaryPrimitives.ReadDoubleLittleEndian(bytes);
        }
    }

    public static class IntegerConversions
    {
        public static float ToFloat32(double input) => (float)input;
    }

    public static class Integer32Extensions
    {
        public static int Inc(this int input) => input + 1;
    }
}

namespace VL.Lib.Primitive.Object
{
    public static class ObjectHelpers
    {
        public static bool Eq(object input, object input2) => Equals(input, input2);
    }
}

namespace _CoreLibBasics_.Primitive.String
{
    public static class _Operations_
    {
        public static void Split_String(string input, string separator, StringSplitOptions options, ref Spread<string> output)
            => output = new Spread<string>(input.Split(separator, options));

        public static void SplitToLines(string input, bool keepEmptyLines, out Spread<string> output)
            => output = new Spread<string>(input.Split(new[] { "\r\n", "\n", "\r" }, keepEmptyLines ? StringSplitOptions.None : StringSplitOptions.RemoveEmptyEntries));

        public static void Replace(string input, string oldValue, string newValue, out string output)
            => output = input.Replace(oldValue, newValue);
    }
}

namespace _CoreLibBasics_.Primitive.Advanced.Adaptive
{
    public interface IAdaptiveCreateDefault<T>
    {
        void CreateDefault(out T Output_Out);
    }
}

namespace _CoreLibBasics_.Primitive.Advanced
{
    public static class _Operations_
    {
        public static void CreateDefault_Generic<T>(out T output) => output = default;
    }
}

namespace _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced
{
    using _CoreLibBasics_.Primitive.Advanced.Adaptive;

    public static class _Operations_
    {
        public static Tuple<T1, T2, T3> CreateDefault<T1, T2, T3, AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T1>, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T3>
        {
            var adaptive = default(AdM);
            ((IAdaptiveCreateDefault<T1>)adaptive).CreateDefault(out T1 item1);
            ((IAdaptiveCreateDefault<T2>)adaptive).CreateDefault(out T2 item2);
            ((IAdaptiveCreateDefault<T3>)adaptive).CreateDefault(out T3 item3);
            return Tuple.Create(item1, item2, item3);
        }

        public static void Tuple_Create<T1, T2, T3>(T1 item1, T2 item2, T3 item3, out Tuple<T1, T2, T3> output)
            => output = Tuple.Create(item1, item2, item3);

        public static void Tuple_Split<T1, T2, T3>(Tuple<T1, T2, T3> input, ref T1 item1, ref T2 item2, ref T3 item3)
        {
            item1 = input.Item1;
            item2 = input.Item2;
            item3 = input.Item3;
        }
    }
}

namespace _CoreLibBasics_.Control
{
    using _CoreLibBasics_.Primitive.Advanced.Adaptive;

    public static class _Operations_
    {
        // Picks the input at the (wrapped) index; the adaptive default when there is none.
        public static void Switch<T, AdM>(int index, Spread<T> input, out T output) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            default(AdM).CreateDefault(out T defaultValue);
            _VL_Collections_.Collections.Spread._Operations_.GetSlice(input, defaultValue, index, out output);
        }
    }

    // Changed: true on the frames its value differs from the previous frame's (and on the first, if asked).
    public sealed class Changed_A8JGbead2bxNdnPybiEqVS<T>
    {
        T last;
        bool changeOnNext;

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> Create<AdM>(VL.Core.NodeContext Node_Context, bool Changed_On_Create_In) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var node = CreateDefault<AdM>();
            node.changeOnNext = Changed_On_Create_In;
            return node;
        }

        public static Changed_A8JGbead2bxNdnPybiEqVS<T> CreateDefault<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var node = new Changed_A8JGbead2bxNdnPybiEqVS<T>();
            default(AdM).CreateDefault(out node.last);
            return node;
        }

        public Changed_A8JGbead2bxNdnPybiEqVS<T> Update(T Value_In, out bool Changed_Out, out bool Unchanged_Out)
        {
            Changed_Out = changeOnNext || !EqualityComparer<T>.Default.Equals(Value_In, last);
            Unchanged_Out = !Changed_Out;
            changeOnNext = false;
            last = Value_In;
            return this;
        }
    }
}

namespace _CoreLibBasics_.Math.Adaptive
{
    public interface IAdaptiveNE<T>
    {
        void NE(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorEquals<T>
    {
        void OperatorEquals(T Input_In, T Input_2_In, out bool Result_Out);
    }
}

namespace _CoreLibBasics_.Math.Generic.Advanced
{
    public static class _Operations_
    {
        public static void NE<T, AdM>(T input, T input2, out bool result) where AdM : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>
        {
            default(AdM).OperatorEquals(input, input2, out var equal);
            result = !equal;
        }
    }
}

namespace _CoreLibBasics_._2D.Vector2
{
    public static class _Operations_
    {
        public static global::Stride.Core.Mathematics.Vector2 CreateDefault() => global::Stride.Core.Mathematics.Vector2.Zero;
    }
}

namespace _CoreLibBasics_._3D.Vector3
{
    public static class _Operations_
    {
        public static global::Stride.Core.Mathematics.Vector3 CreateDefault() => global::Stride.Core.Mathematics.Vector3.Zero;
    }
}

namespace VL.Lib.Mathematics
{
    public static class Vector3Nodes
    {
        public static global::Stride.Core.Mathematics.Vector4 ToVector4(ref global::Stride.Core.Mathematics.Vector3 input, float w)
            => new global::Stride.Core.Mathematics.Vector4(input, w);
    }

    public static class Vector4Nodes
    {
        public static void Vector(ref global::Stride.Core.Mathematics.Vector4 input, out float x, out float y, out float z, out float w)
        {
            x = input.X;
            y = input.Y;
            z = input.Z;
            w = input.W;
        }
    }
}

namespace VL.Lib.Color
{
    public static class ColorNodes
    {
        public static Color4 Join(float red, float green, float blue, float alpha) => new Color4(red, green, blue, alpha);
    }
}

namespace VL.Lib.Primitive.CacheRegion
{
    // Keeps a region's outputs and inner state until its inputs change.
    public sealed class Manager<TInputs, TOutputs>
    {
        TInputs inputs;
        bool hasInputs;

        public Manager(TOutputs outputs)
        {
            Outputs = outputs;
        }

        public TOutputs Outputs { get; private set; }

        public object State { get; private set; }

        public bool InputsChanged(TInputs data) => !hasInputs || !EqualityComparer<TInputs>.Default.Equals(inputs, data);

        public void DisposeOutputs() => VL.Core.CompilationHelper.ShieldedDisposeForManagedFields(Outputs);

        public Manager<TInputs, TOutputs> Update(TInputs data, bool isImmutable, bool disposeOutputs, object state, TOutputs outputs)
        {
            State = state;
            Outputs = outputs;
            return Update(data, isImmutable, disposeOutputs);
        }

        public Manager<TInputs, TOutputs> Update(TInputs data, bool isImmutable, bool disposeOutputs)
        {
            inputs = data;
            hasInputs = true;
            return this;
        }
    }
}

namespace VL.Lib
{
    public static class MemoryUtils
    {
        public static ReadOnlyMemory<T> AsReadOnlyMemory<T>(IReadOnlyList<T> input)
            => input is Spread<T> spread ? spread.AsMemory() : input.ToArray();
    }
}

namespace _System_Memory_.System.Advanced.Adaptive
{
    public interface IAdaptiveAsReadOnlyMemory<TList, T>
    {
        void AsReadOnlyMemory(TList Input_In, out ReadOnlyMemory<T> Result_Out);
    }
}
