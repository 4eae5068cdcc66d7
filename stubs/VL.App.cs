// Stand-in for the host of a vvvv gamma exported app (VL.App, not served by any registry): runs the app
// assembly's initializer, creates the app with a root node context and updates it about 60 times a
// second until Ctrl+C, then disposes it. No window: the package's app has nothing to show.
using System;
using System.Linq;
using System.Threading;
using VL.Core;

namespace VL.App.WindowsForms
{
    public sealed class WindowsFormsAppHost<T> : IDisposable where T : class
    {
        readonly Func<NodeContext, T> create;
        readonly Func<T, T> update;
        T app;

        public WindowsFormsAppHost(Func<NodeContext, T> create, Func<T, T> update)
        {
            this.create = create;
            this.update = update;
        }

        public void Run()
        {
            var factory = new AppFactory();
            foreach (var type in typeof(T).Assembly.GetTypes().Where(t => !t.IsAbstract && typeof(AssemblyInitializer).IsAssignableFrom(t)))
                ((AssemblyInitializer)type.BaseType.GetField("Default").GetValue(null)).Init(factory);

            using var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (_, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            Console.WriteLine($"{typeof(T).Assembly.GetName().Name} runs; press Ctrl+C to stop.");
            app = create(NodeContext.Default);
            while (!stop.Wait(TimeSpan.FromSeconds(1.0 / 60)))
                app = update(app);
        }

        public void Dispose()
        {
            (app as IDisposable)?.Dispose();
            app = null;
        }

        sealed class AppFactory : IVLFactory
        {
            public IVLFactory OnlyStaticServices => this;
        }
    }
}
