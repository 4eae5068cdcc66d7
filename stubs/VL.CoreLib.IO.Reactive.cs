// Stand-in for vvvv gamma's VL.CoreLib file and reactive nodes (not served by any registry): Path,
// FileReader (Reactive), ForEach (Reactive) and HoldLatest, on System.Reactive's observables.
using System;
using System.IO;
using System.Reactive.Subjects;
using System.Threading.Tasks;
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
    // Reads the whole file off the frame when asked; a path to no file yields nothing.
    public sealed class FileReader_Reactive_VixxmbVX6AtMbizi7gZULo : IDisposable
    {
        readonly Subject<Spread<byte>> output = new Subject<Spread<byte>>();
        Task<long> read;

        public static FileReader_Reactive_VixxmbVX6AtMbizi7gZULo Create(VL.Core.NodeContext Node_Context) => new FileReader_Reactive_VixxmbVX6AtMbizi7gZULo();

        public static FileReader_Reactive_VixxmbVX6AtMbizi7gZULo CreateDefault() => new FileReader_Reactive_VixxmbVX6AtMbizi7gZULo();

        public FileReader_Reactive_VixxmbVX6AtMbizi7gZULo Update(VL.Lib.IO.Path File_Path_In, bool Read_In, out IObservable<Spread<byte>> Output_Out, out long Total_Bytes_Out, out bool In_Progress_Out, out bool Done_Out)
        {
            var path = File_Path_In?.ToString();
            if (Read_In && File.Exists(path))
                read = Task.Run(() =>
                {
                    var bytes = File.ReadAllBytes(path);
                    output.OnNext(new Spread<byte>(bytes));
                    return bytes.LongLength;
                });
            Output_Out = output;
            Done_Out = read is { IsCompletedSuccessfully: true };
            Total_Bytes_Out = Done_Out ? read.Result : 0;
            In_Progress_Out = read is { IsCompleted: false };
            return this;
        }

        public void Dispose() => output.Dispose();
    }
}

namespace VL.Lib.Reactive
{
    // ForEach (Reactive): runs the patch's update on each value of the input, on the thread it arrives on,
    // with the state the previous value left; always with the update of the latest frame.
    public sealed class ForEach<TState, TIn, TOut> : IDisposable
    {
        readonly Subject<TOut> output = new Subject<TOut>();
        readonly object gate = new object();
        IObservable<TIn> input;
        IDisposable subscription;
        Func<TState> create;
        Func<TState, TIn, Tuple<TState, TOut>> update;
        TState state;
        bool hasState;

        public IObservable<TOut> Output => output;

        internal void Update(IObservable<TIn> input, bool reset, Func<TState> create, Func<TState, TIn, Tuple<TState, TOut>> update)
        {
            lock (gate)
            {
                this.create = create;
                this.update = update;
                hasState &= !reset;
            }
            if (input == this.input)
                return;
            subscription?.Dispose();
            this.input = input;
            subscription = input?.Subscribe(OnNext);
        }

        void OnNext(TIn value)
        {
            TOut result;
            lock (gate)
            {
                if (!hasState)
                    state = create();
                hasState = true;
                (state, result) = update(state, value);
            }
            output.OnNext(result);
        }

        public void Dispose()
        {
            subscription?.Dispose();
            output.Dispose();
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
            subscription = input?.Subscribe(v =>
            {
                lock (gate)
                {
                    value = v;
                    received = true;
                }
            });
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
