// Stand-in for vvvv gamma's VL.CoreLib file and reactive nodes (not served by any registry): Path,
// FileReader (Reactive), ForEach (Reactive) and HoldLatest, on System.Reactive's observables.
using System;
using System.IO;
using System.Reactive.Linq;
using VL.Lib.Collections;

namespace VL.Lib.IO
{
    public sealed class Path
    {
        readonly string path;

        public Path(string path)
        {
            this.path = path;
        }

        public override string ToString() => path;
    }
}

namespace _VL_CoreLib_IO_.IO
{
    // Outputs, when asked to read, an observable that reads the whole file off the frame once subscribed to.
    // A path to no file yields nothing.
    public sealed class FileReader_Reactive_VixxmbVX6AtMbizi7gZULo
    {
        IObservable<Spread<byte>> output = Observable.Never<Spread<byte>>();
        long totalBytes;

        public static FileReader_Reactive_VixxmbVX6AtMbizi7gZULo Create(VL.Core.NodeContext Node_Context) => new FileReader_Reactive_VixxmbVX6AtMbizi7gZULo();

        public static FileReader_Reactive_VixxmbVX6AtMbizi7gZULo CreateDefault() => new FileReader_Reactive_VixxmbVX6AtMbizi7gZULo();

        public FileReader_Reactive_VixxmbVX6AtMbizi7gZULo Update(VL.Lib.IO.Path File_Path_In, bool Read_In, out IObservable<Spread<byte>> Output_Out, out long Total_Bytes_Out, out bool Reading_Out, out bool Missing_Out)
        {
            var path = File_Path_In?.ToString();
            Reading_Out = Read_In && File.Exists(path);
            Missing_Out = Read_In && !Reading_Out;
            if (Reading_Out)
            {
                totalBytes = new FileInfo(path).Length;
                output = Observable.FromAsync(() => File.ReadAllBytesAsync(path)).Select(bytes => new Spread<byte>(bytes));
            }
            Output_Out = output;
            Total_Bytes_Out = totalBytes;
            return this;
        }
    }
}

namespace VL.Lib.Reactive
{
    // ForEach (Reactive): runs the patch's update on each value of the input, on the thread it arrives on,
    // with the state the previous value left and the update of the latest frame.
    public sealed class ForEach<TState, TIn, TOut>
    {
        readonly object gate = new object();
        IObservable<TIn> input;
        Func<TState> create;
        Func<TState, TIn, Tuple<TState, TOut>> update;
        TState state;
        bool hasState;

        public IObservable<TOut> Output { get; private set; } = Observable.Never<TOut>();

        internal void Update(IObservable<TIn> input, bool reset, Func<TState> create, Func<TState, TIn, Tuple<TState, TOut>> update)
        {
            lock (gate)
            {
                this.create = create;
                this.update = update;
                hasState &= !reset;
            }
            if (input != this.input)
            {
                this.input = input;
                Output = input.Select(Process);
            }
        }

        TOut Process(TIn value)
        {
            lock (gate)
            {
                if (!hasState)
                    state = create();
                hasState = true;
                (state, var result) = update(state, value);
                return result;
            }
        }
    }

    // HoldLatest: keeps the latest value of an observable for the frame, and tells the frame it arrived.
    public sealed class HoldLatest<T> : IDisposable
    {
        readonly object gate = new object();
        IObservable<T> input;
        IDisposable subscription;
        T value;
        bool received;

        internal HoldLatest(T initial)
        {
            value = initial;
        }

        internal void Update(IObservable<T> input, bool reset)
        {
            if (input == this.input && !reset)
                return;
            subscription?.Dispose();
            this.input = input;
            subscription = input.Subscribe(OnNext, e => Console.Error.WriteLine(e));
        }

        void OnNext(T next)
        {
            lock (gate)
            {
                value = next;
                received = true;
            }
        }

        internal void GetData(out T data, out bool onData)
        {
            lock (gate)
            {
                data = value;
                onData = received;
                received = false;
            }
        }

        public void Dispose() => subscription?.Dispose();
    }
}

namespace _VL_Reactive_.Reactive.ForEach
{
    public static class _Operations_
    {
        public static void Create_H<TState, TIn, TOut>(VL.Core.NodeContext Node_Context, out global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> output)
            => output = new global::VL.Lib.Reactive.ForEach<TState, TIn, TOut>();

        public static void Update_H<TState, TIn, TOut>(global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> node, IObservable<TIn> input, bool reset, Func<TState> create, Func<TState, TIn, Tuple<TState, TOut>> update, out global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> output, out IObservable<TOut> result)
        {
            node.Update(input, reset, create, update);
            output = node;
            result = node.Output;
        }
    }
}

namespace _VL_Reactive_.Reactive.HoldLatest
{
    public static class _Operations_
    {
        public static void Create_H<T>(VL.Core.NodeContext Node_Context, T initial, out global::VL.Lib.Reactive.HoldLatest<T> output)
            => output = new global::VL.Lib.Reactive.HoldLatest<T>(initial);

        public static void Update_H<T>(global::VL.Lib.Reactive.HoldLatest<T> node, IObservable<T> input, bool reset, ref global::VL.Lib.Reactive.HoldLatest<T> output)
        {
            node.Update(input, reset);
            output = node;
        }

        public static void GetData_H<T>(global::VL.Lib.Reactive.HoldLatest<T> node, ref global::VL.Lib.Reactive.HoldLatest<T> output, ref T data, ref bool onData)
        {
            node.GetData(out data, out onData);
            output = node;
        }
    }
}
