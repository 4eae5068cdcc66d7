// Stand-in for vvvv gamma's VL.CoreLib collections (not served by any registry): the immutable Spread,
// its builder and the Spread, Sequence, MutableArray and SpreadBuilder nodes that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace VL.Lib.Collections
{
    public sealed class Spread<T> : IReadOnlyList<T>
    {
        public static readonly Spread<T> Empty = new Spread<T>(Array.Empty<T>());

        readonly T[] items;

        internal Spread(T[] items)
        {
            this.items = items;
        }

        public int Count => items.Length;

        public T this[int index] => items[index];

        public ReadOnlyMemory<T> AsMemory() => items;

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class SpreadBuilder<T>
    {
        readonly List<T> items = new List<T>();

        public void Add(T item) => items.Add(item);

        public Spread<T> ToSpread() => new Spread<T>(items.ToArray());
    }
}

namespace _VL_Collections_.Collections.Spread
{
    public static class _Operations_
    {
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;

        public static void Count<T>(Spread<T> input, out int count) => count = input.Count;

        // Wraps the index around the spread; the default when the spread is empty.
        public static void GetSlice<T>(Spread<T> input, T defaultValue, int index, out T result)
        {
            var count = input.Count;
            result = count == 0 ? defaultValue : input[((index % count) + count) % count];
        }

        // The item at the index; the type's default outside the spread.
        public static void GetItem<T>(Spread<T> input, int index, out T result)
            => result = index >= 0 && index < input.Count ? input[index] : default;

        public static void IndexOf<T>(Spread<T> input, T item, out int index)
            => index = Array.IndexOf(input.AsMemory().ToArray(), item);

        public static void Skip<T>(Spread<T> input, int count, out Spread<T> output)
            => output = new Spread<T>(input.AsMemory().Span.Slice(Math.Clamp(count, 0, input.Count)).ToArray());

        public static void Take<T>(Spread<T> input, int count, out Spread<T> output)
            => output = new Spread<T>(input.AsMemory().Span.Slice(0, Math.Clamp(count, 0, input.Count)).ToArray());

        public static void SkipLast<T>(Spread<T> input, int count, ref Spread<T> output)
            => Take(input, input.Count - count, out output);

        public static void Reverse<T>(Spread<T> input, ref Spread<T> output)
            => output = new Spread<T>(input.Reverse().ToArray());

        public static void SplitFirst<T>(Spread<T> input, T defaultValue, ref Spread<T> remainder, ref T first)
        {
            GetItem(input, 0, out first);
            if (input.Count == 0)
                first = defaultValue;
            Skip(input, 1, out remainder);
        }

        public static void Flatten<TOuter, T>(TOuter input, out Spread<T> output) where TOuter : IEnumerable<IEnumerable<T>>
            => output = new Spread<T>(input.SelectMany(x => x).ToArray());
    }
}

namespace _VL_Collections_.Collections.Sequence
{
    public static class _Operations_
    {
        public static void Skip<T>(IEnumerable<T> input, int count, ref IEnumerable<T> output)
            => output = input is IReadOnlyList<T> list ? SkipList(list, count) : input.Skip(count);

        public static void Take<T>(IEnumerable<T> input, int count, out IEnumerable<T> output) => output = input.Take(count);

        // Starts at the index instead of walking past the skipped items.
        static IEnumerable<T> SkipList<T>(IReadOnlyList<T> list, int count)
        {
            for (int i = Math.Max(count, 0); i < list.Count; i++)
                yield return list[i];
        }
    }
}

namespace _VL_Collections_.Collections.Mutable.MutableArray.Advanced
{
    public static class _Operations_
    {
        public static void Length<T>(T[] input, out T[] output, out int length)
        {
            output = input;
            length = input.Length;
        }

        public static void FromSequence<T>(IEnumerable<T> input, out T[] output) => output = input.ToArray();
    }
}

namespace _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced
{
    public static class _Operations_
    {
        public static SpreadBuilder<T> CreateDefault<T>() => new SpreadBuilder<T>();

        public static void Add<T>(SpreadBuilder<T> input, T item, ref SpreadBuilder<T> output)
        {
            input.Add(item);
            output = input;
        }

        public static void ToSpread<T>(SpreadBuilder<T> input, ref SpreadBuilder<T> output, ref Spread<T> spread)
        {
            output = input;
            spread = input.ToSpread();
        }
    }
}
