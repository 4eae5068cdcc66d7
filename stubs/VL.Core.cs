// Stand-in for vvvv gamma's VL.Core (not served by any registry): the object model that the generated
// nodes and records derive from, node contexts, the service registry, the compiler helpers and the
// assembly initializers. Only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using VL.Lib.Collections;

namespace VL.Core
{
    public interface IVLObject
    {
    }

    public abstract class VLObjectProgram
    {
    }

    public abstract class VLObjectProgram<T> : VLObjectProgram
    {
    }

    public sealed class TypeTracker
    {
        // vvvv swaps programs on live edits; an exported app runs the one it was built with.
        public static VLObjectProgram ConstructProgram(TypeTracker tracker, Type programType)
            => (VLObjectProgram)Activator.CreateInstance(programType, nonPublic: true);
    }

    public abstract class VLObject : IVLObject
    {
        static int lastIdentity;

        readonly NodeContext context;
        readonly uint identity;
        readonly ServiceRegistry serviceRegistry;

        public static uint NewIdentity() => (uint)Interlocked.Increment(ref lastIdentity);

        protected VLObject() : this(NodeContext.Default, NewIdentity())
        {
        }

        protected VLObject(NodeContext context, uint identity)
        {
            this.context = context;
            this.identity = identity;
            serviceRegistry = ServiceRegistry.CurrentOrGlobal;
        }

        protected VLObject(VLObject other) : this(other.context, other.identity)
        {
        }

        public NodeContext __GetContext__() => context;

        public ServiceRegistry __GetServiceRegistry__() => serviceRegistry;
    }

    public abstract class TrackedVLObject<T> : VLObject
    {
        public static readonly TypeTracker __TypeTracker = new TypeTracker();

        protected TrackedVLObject()
        {
        }

        protected TrackedVLObject(NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected TrackedVLObject(T other) : base((VLObject)(object)other)
        {
        }
    }

    public abstract class SwappableVLObject<T> : TrackedVLObject<T>
    {
        protected SwappableVLObject()
        {
        }

        protected SwappableVLObject(NodeContext context, uint identity) : base(context, identity)
        {
        }

        protected SwappableVLObject(T other, object state) : base(other)
        {
            __State = state;
        }

        public object __State { get; set; }

        public abstract VLObjectProgram __Program__ { get; }

        public TState __Restore<TState>() => (TState)__State;

        protected abstract IVLObject __With__(IReadOnlyDictionary<string, object> values);

        public TValue __GetValueOrExisting<TValue>(IReadOnlyDictionary<string, object> values, string key, ref TValue existing)
            => CompilationHelper.GetValueOrExisting(values, key, ref existing);
    }

    public sealed class NodeContext
    {
        public static NodeContext Default { get; } = new NodeContext(false);

        NodeContext(bool isImmutable)
        {
            IsImmutable = isImmutable;
        }

        public bool IsImmutable { get; }

        /// <summary>
        /// The document, persistent and tracing ids are ignored here; the sub context only copies
        /// IsImmutable, whereas vvvv's own node contexts keep the path of ids that identifies the
        /// node.
        /// </summary>
        public NodeContext CreateSubContext(string documentId, string persistentId, uint tracingId) => new NodeContext(IsImmutable);

        public NodeContext WithIsImmutable(bool isImmutable) => isImmutable == IsImmutable ? this : new NodeContext(isImmutable);
    }

    public sealed class ServiceRegistry
    {
        static readonly ServiceRegistry global = new ServiceRegistry();

        [ThreadStatic]
        static ServiceRegistry current;

        public static ServiceRegistry CurrentOrGlobal => current ?? global;

        public CurrentSubscription MakeCurrentIfNone()
        {
            if (current != null)
                return default;
            current = this;
            return new CurrentSubscription(true);
        }

        public readonly struct CurrentSubscription : IDisposable
        {
            readonly bool madeCurrent;

            internal CurrentSubscription(bool madeCurrent)
            {
                this.madeCurrent = madeCurrent;
            }

            public void Dispose()
            {
                if (madeCurrent)
                    current = null;
            }
        }
    }

    public interface IVLFactory
    {
        IVLFactory OnlyStaticServices { get; }
    }

    public abstract class AssemblyInitializer
    {
        public void Init(IVLFactory factory) => RegisterServices(factory);

        protected abstract void RegisterServices(IVLFactory factory);
    }

    public abstract class AssemblyInitializer<T> : AssemblyInitializer where T : AssemblyInitializer<T>, new()
    {
        public static readonly T Default = new T();
    }

    public static class CompilationHelper
    {
        public static T Restore<T>(object state, NodeContext context) => (T)state;

        public static void ShieldedDisposeForManagedFields(object value)
        {
            try
            {
                (value as IDisposable)?.Dispose();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }

        public static T GetValueOrExisting<T>(IReadOnlyDictionary<string, object> values, string key, ref T existing)
            => values.TryGetValue(key, out var value) ? (T)value : existing;

        // Reads the constants vvvv serialized into the generated code: an enum entry by name, a spread
        // as a comma separated list, or (xml) as <Value><Item>…</Item></Value>.
        public static T Deserialize<T>(string value, bool isXml, string documentId, string persistentId)
        {
            var type = typeof(T);
            if (type.IsEnum)
                return (T)Enum.Parse(type, value);
            var elementType = type.GetGenericArguments()[0];
            var texts = isXml
                ? XElement.Parse(value).Elements().Select(e => e.Value).ToArray()
                : value.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries);
            var items = Array.CreateInstance(elementType, texts.Length);
            for (int i = 0; i < texts.Length; i++)
                items.SetValue(Convert.ChangeType(texts[i], elementType, CultureInfo.InvariantCulture), i);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { items }, null);
        }

        // vvvv resolves a package's files by the path it registers; the stand-in loads no package files.
        public static void RegisterPath(IVLFactory factory, string path)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ElementAttribute : Attribute
    {
        public string Name { get; set; }
        public uint TracingId { get; set; }
        public string DocumentId { get; set; }
        public string PersistentId { get; set; }
        public bool IsManaged { get; set; }
        public bool IsAutoGenerated { get; set; }
    }
}

namespace VL.Core.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CreateNewAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CreateDefaultAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class SerializedDefaultValueAttribute : Attribute
    {
        public SerializedDefaultValueAttribute(string value, bool isXml = false)
        {
        }
    }

    public static class CollectionBuilders
    {
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int capacity) => new SpreadBuilder<T>(previous, capacity);

        public readonly struct SpreadBuilder<T>
        {
            readonly Spread<T> previous;
            readonly List<T> items;

            internal SpreadBuilder(Spread<T> previous, int capacity)
            {
                this.previous = previous;
                items = new List<T>(capacity);
            }

            public void Add(T item) => items.Add(item);

            // Hands back the previous spread when nothing changed, so that change detection downstream holds.
            public Spread<T> Commit()
                => previous != null && previous.SequenceEqual(items) ? previous : new Spread<T>(items.ToArray());
        }
    }

    public static class CollectionExtensions
    {
        public static ReadOnlySpan<T> AsSpan<T>(this Spread<T> spread) => spread.AsMemory().Span;
    }
}

namespace _VL_CoreLib_
{
    // VL.CoreLib registers no service that this package uses.
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : VL.Core.AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
        protected override void RegisterServices(VL.Core.IVLFactory factory)
        {
        }
    }
}

namespace _VL_Stride_
{
    // VL.Stride registers no service that this package uses.
    public sealed class DZTiJFhHydJQMleZQmJvQjInitializer : VL.Core.AssemblyInitializer<DZTiJFhHydJQMleZQmJvQjInitializer>
    {
        protected override void RegisterServices(VL.Core.IVLFactory factory)
        {
        }
    }
}
