/*
 * Managed wrappers around native core objects, plus the glue that lets native callbacks reach
 * managed observers. Handle and wrapper classes own raw native pointers and release them from
 * their Dispose methods, but they disagree on which path does the work: some release only when
 * called with disposing true, others only with disposing false. Mediator classes keep a managed
 * sink or observer, and sometimes a UACoreContext, for native notifications to be forwarded to.
 * Fixed-size structs mirror native object layouts and route copy and destruction to Module1,
 * ManagedDiagnostics keeps static counters, and DefaultTransactionalTaskFactory builds the
 * transactional task wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using std;
using Core;

namespace msclr
{
    namespace interop
    {
        // This member is not accessible from outside the assembly
        internal class marshal_context : IDisposable
        {
            // For cleanup
            internal readonly LinkedList<Object> _clean_up_list = new LinkedList<Object>();
            public marshal_context() { }
            /// <summary>
            /// Walks _clean_up_list in insertion order and disposes each entry that implements
            /// IDisposable. The list is not emptied afterwards.
            /// </summary>
            void CleanUp()
            {
                foreach (var it in _clean_up_list)
                {
                    // The as-cast yields null both for entries that are not IDisposable and for
                    // null entries, so both kinds are skipped without an exception.
                    var disp = it as IDisposable;
                    if (disp != null)
                    {
                        disp.Dispose();
                    }
                }
            }
            /// <summary>
            /// Cleanup runs only for a true argument, so a call with false does nothing at all.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    CleanUp();
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                // Done after cleanup so that the GC does not later run a finalizer on an object
                // that has already been disposed explicitly.
                System.GC.SuppressFinalize(this);
            }
        };
    };
}

namespace UAManagedCore
{
    /// <summary>
    /// Owns one native weak pointer, allocated natively and freed by ReleaseNativePointer.
    /// </summary>
    public unsafe class NativeObjectHolder
    {
        private WeakObjectPtr* unmanagedPtr;
        void ReleaseNativePointer()
        {
            // The field is read once into a local so that the null test, the weak release and the
            // delete all act on the same address.
            var localRef = unmanagedPtr;
            if (localRef != null)
            {
                // The weak reference is released before its 16-byte block is deleted, because
                // ReleaseWeakObject still reads that memory. Swapping the two calls would touch
                // freed memory.
                global::Module1.ReleaseWeakObject((WeakPtrBase*)localRef);
                global::Module1.delete((void*)localRef, 16UL);
            }
            // Nulling the field makes a second call skip the release, because the null test above
            // now fails.
            this.unmanagedPtr = null;
        }

        /// <summary>
        /// True once the native object behind the weak pointer is no longer alive. The getter reads
        /// through unmanagedPtr directly.
        /// </summary>
        public bool IsExpired
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => !this.unmanagedPtr->Alive;
        }

        /// <summary>
        /// The native pointer is released only when disposing is false, that is on the finalizer
        /// path. An explicit Dispose(true) leaves it in place.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.ReleaseNativePointer();
            }
        }
    }
    public unsafe partial class CoreLoggerWrapper : Logging.ICoreLogger, IDisposable
    {
        /// <summary>
        /// Native sink wrapper storage, torn down by ReleaseSinkWrappers.
        /// </summary>
        private LogSinkWrappers* sinkWrappers;
        /// <summary>
        /// The native teardown in ReleaseSinkWrappers runs only on an explicit Dispose, not on the
        /// finalizer path.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseSinkWrappers();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After the explicit teardown the object no longer needs finalizing, so the GC is told
            // to skip it.
            GC.SuppressFinalize(this);
        }
    }
}

namespace std
{
    /// <summary>
    /// Opaque mirror of a 24-byte native object. The single 8-byte storage field only gives the
    /// struct a body, and the Size attribute pads it to the full native size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct AllocatorRange
    {
        long storage;
        [SpecialName]
        public unsafe static void CopyConstruct(AllocatorRange* destination, AllocatorRange* source)
        {
            // Copy-construction is skipped when destination is null. Source is passed through
            // unchecked.
            if (destination != null)
            {
                Module1.CopyConstructAllocatorRange(destination, source);
            }
        }
        [SpecialName]
        public unsafe static void Destruct(AllocatorRange* range)
        {
            // The pointer is passed straight to native destruction with no null test, so callers
            // must supply a constructed range.
            Module1.DestructAllocatorRange(range);
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Keeps the managed log sink that a native log callback is forwarded to.
    /// </summary>
    internal abstract class LogSinkMediatorBase
    {
        private Logging.ILogSink managed;
        public LogSinkMediatorBase(Logging.ILogSink managed)
        {
            this.managed = managed;
        }
        public Logging.ILogSink Managed
        {
            get => this.managed;
        }
    }
}

namespace UAManagedCore.LogSinkMediator
{
    using UAManagedCore.Logging;
    internal class Mediator : LogSinkMediatorBase
    {
        unsafe public Mediator(ILogSink innerSink) : base(innerSink)
        {
        }

        /// <summary>
        /// Converts the native entry with CoreInterop.ToManaged and hands the result to the managed
        /// sink. The empty catch means no exception, whether from conversion or from the sink, ever
        /// leaves this method, so the native caller never sees a managed exception.
        /// </summary>
        unsafe public void OnLogEntry(global::Core.LogEntry* log)
        {
            try
            {
                var netLogEntry = CoreInterop.ToManaged(log);
                Managed.OnLogEntry(netLogEntry);
            }
            catch (Exception)
            {

            }
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Holds the managed attribute observer. The contextual subclass adds the UACoreContext that
    /// the observer belongs to, and AttributeChangeMediator is the concrete form.
    /// </summary>
    internal abstract class AttributeChangeMediatorBase
    {
        private IAttributeChangeObserver managed;
        public AttributeChangeMediatorBase(IAttributeChangeObserver managed)
        {
            this.managed = managed;
        }
        public IAttributeChangeObserver Managed
        {
            get => this.managed;
        }
    }
    internal abstract class ContextualAttributeChangeMediatorBase : AttributeChangeMediatorBase
    {
        private UACoreContext context;
        public ContextualAttributeChangeMediatorBase(IAttributeChangeObserver managed,
            UACoreContext context) : base(managed)
        {
            this.context = context;
        }
        public UACoreContext Context => this.context;
    }
    internal class AttributeChangeMediator : ContextualAttributeChangeMediatorBase
    {
        public AttributeChangeMediator(IAttributeChangeObserver observer, UACoreContext context)
            : base(observer, context)
        {
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Same base, contextual and concrete layering as the attribute mediators, here for
    /// variable-change observers.
    /// </summary>
    internal abstract class VariableChangeMediatorBase
    {
        private IVariableChangeObserver managed;
        public VariableChangeMediatorBase(IVariableChangeObserver managed)
        {
            this.managed = managed;
        }
        public IVariableChangeObserver Managed
        {
            get => this.managed;
        }
    }
    internal abstract class ContextualVariableChangeMediatorBase : VariableChangeMediatorBase
    {
        private UACoreContext context;
        public ContextualVariableChangeMediatorBase(IVariableChangeObserver managed,
            UACoreContext context) : base(managed)
        {
            this.context = context;
        }
        public UACoreContext Context => this.context; 
    }
    internal class VariableChangeMediator : ContextualVariableChangeMediatorBase
    {
        public VariableChangeMediator(IVariableChangeObserver observer, UACoreContext context)
            : base(observer, context)
        {
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Same layering again, for UA event observers.
    /// </summary>
    internal abstract class UAEventMediatorBase
    {
        private IUAEventObserver managed;
        public UAEventMediatorBase(IUAEventObserver managed)
        {
            this.managed = managed;
        }
        public IUAEventObserver Managed
        {
            get => this.managed;
        }
    }
    internal abstract class ContextualUAEventMediatorBase : UAEventMediatorBase
    {
        private UACoreContext context;
        public ContextualUAEventMediatorBase(IUAEventObserver managed,
            UACoreContext context) : base(managed)
        {
            this.context = context;
        }
        public UACoreContext Context => this.context; 
    }
    internal class UAEventMediator : ContextualUAEventMediatorBase
    {
        public UAEventMediator(IUAEventObserver observer, UACoreContext context)
            : base(observer, context)
        {
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Same layering, for reference observers.
    /// </summary>
    internal abstract class ReferenceMediatorBase
    {
        private IReferenceObserver managed;
        public ReferenceMediatorBase(IReferenceObserver managed)
        {
            this.managed = managed;
        }
        public IReferenceObserver Managed
        {
            get => this.managed;
        }
    }
    internal abstract class ContextualReferenceMediatorBase : ReferenceMediatorBase
    {
        private UACoreContext context;
        public ContextualReferenceMediatorBase(IReferenceObserver managed,
            UACoreContext context) : base(managed)
        {
            this.context = context;
        }
        public UACoreContext Context => this.context;
    }
    internal class ReferenceMediator : ContextualReferenceMediatorBase
    {
        public ReferenceMediator(IReferenceObserver observer, UACoreContext context)
            : base(observer, context)
        {
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Same layering, for node-attached observers.
    /// </summary>
    internal abstract class NodeAttachedMediatorBase
    {
        private INodeAttachedObserver managed;
        public NodeAttachedMediatorBase(INodeAttachedObserver managed)
        {
            this.managed = managed;
        }
        public INodeAttachedObserver Managed
        {
            get => this.managed;
        }
    }
    internal abstract class ContextualNodeAttachedMediatorBase : NodeAttachedMediatorBase
    {
        private UACoreContext context;
        public ContextualNodeAttachedMediatorBase(INodeAttachedObserver managed,
            UACoreContext context) : base(managed)
        {
            this.context = context;
        }
        public UACoreContext Context => this.context;
    }
    internal class NodeAttachedMediator : ContextualNodeAttachedMediatorBase
    {
        public NodeAttachedMediator(INodeAttachedObserver observer, UACoreContext context)
            : base(observer, context)
        {
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Same layering, for node-detached observers.
    /// </summary>
    internal abstract class NodeDetachedMediatorBase
    {
        private INodeDetachedObserver managed;
        public NodeDetachedMediatorBase(INodeDetachedObserver managed)
        {
            this.managed = managed;
        }
        public INodeDetachedObserver Managed
        {
            get => this.managed;
        }
    }
    internal abstract class ContextualNodeDetachedMediatorBase : NodeDetachedMediatorBase
    {
        private UACoreContext context;
        public ContextualNodeDetachedMediatorBase(INodeDetachedObserver managed,
            UACoreContext context) : base(managed)
        {
            this.context = context;
        }
        public UACoreContext Context => this.context;
    }
    internal class NodeDetachedMediator : ContextualNodeDetachedMediatorBase
    {
        public NodeDetachedMediator(INodeDetachedObserver observer, UACoreContext context)
            : base(observer, context)
        {
        }
    }
}

namespace UAManagedCore
{
    internal class EventObserverWrapperFactoryHelper
    {

    }
}

namespace UAManagedCore
{
    /// <summary>
    /// The private constructor means the class is used only through its static members.
    /// </summary>
    public sealed class ManagedDiagnostics
    {
        private ManagedDiagnostics()
        {
        }

        /// <summary>
        /// Clears the event-registration and session-handler counts. UACoreContextCount is left
        /// unchanged.
        /// </summary>
        internal static void Reset()
        {
            UAEventRegistrationCount = 0;
            SessionHandlerCount = 0;
        }

        /// <summary>
        /// A constant false, whatever the counters hold.
        /// </summary>
        public static bool IsActive => false;
        
        public static int GetUACoreContextCount() => UACoreContextCount;
        public static int GetUAEventRegistrationCount() => UAEventRegistrationCount;
        public static int GetSessionHandlerCount() => SessionHandlerCount;

        
        
        /// <summary>
        /// The fields are internal so the assembly can update them directly, while outside code
        /// reads them through the Get methods above.
        /// </summary>
        internal static int UACoreContextCount = 0;
        internal static int UAEventRegistrationCount = 0;
        internal static int SessionHandlerCount = 0;

    }
}

namespace UAManagedCore
{
    public unsafe partial class RegistrationHandle
    {
        private RegistrationPtr* unmanagedPtr;

        /// <summary>
        /// Passes the owned native registration pointer to Module1.ResetRegistration. The pointer
        /// itself stays owned and is freed later by ReleaseUnmanagedPtr.
        /// </summary>
        public unsafe void Reset()
        {
            global::Module1.ResetRegistration(unmanagedPtr);
        }

        /// <summary>
        /// As in NativeObjectHolder, the pointer is released only when disposing is false, not on
        /// explicit Dispose.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.ReleaseUnmanagedPtr();
            }
        }
    }
}

namespace UAManagedCore
{
    public unsafe partial class ObserverHandle
    {
        private ObserverPtr* unmanagedPtr;

        /// <summary>
        /// Passes the owned native observer pointer to Module1.ResetObserver without freeing it.
        /// </summary>
        public unsafe void Reset()
        {
            global::Module1.ResetObserver(unmanagedPtr);
        }

        /// <summary>
        /// The pointer is released only on the finalizer path, when disposing is false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.ReleaseUnmanagedPtr();
            }
        }
    }
    internal partial class EventRegistration : IEventRegistration
    {
        /// <summary>
        /// Guards ReleaseRegistration so its steps run at most once per instance.
        /// </summary>
        bool disposed = false;

        readonly RegistrationHandle registrationHandle;
        readonly ObserverHandle observer;

        /// <summary>
        /// The flag is set before any call, so a repeated or re-entrant call returns at once, even
        /// if a later step throws. Both handles are reset before the native registration is
        /// released.
        /// </summary>
        void ReleaseRegistration()
        {
            if (!this.disposed)
            {
                this.disposed = true;
                registrationHandle.Reset();
                observer.Reset();
                this.ReleaseNativeRegistration();
            }
        }

        /// <summary>
        /// Reports the flag set in ReleaseRegistration. It stays false after a finalizer-path
        /// Dispose(false).
        /// </summary>
        public virtual bool IsDisposed => disposed; 

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseRegistration();
            }
            else
            {
                // On the finalizer path the handle objects are managed and may already be
                // finalized, so only ReleaseNativeRegistration runs here.
                this.ReleaseNativeRegistration();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Follows the full release, so the finalizer path with its ReleaseNativeRegistration
            // call does not run again for this instance.
            GC.SuppressFinalize(this);
        }
    }
}

namespace Core
{
    /// <summary>
    /// Opaque mirror of a 32-byte native handler. The storage field gives it a body, and the Size
    /// attribute pads it to the native size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct EventRegistrationHandler
    {
        long storage;
        [SpecialName]
        unsafe public static void CopyConstruct(EventRegistrationHandler* destination, EventRegistrationHandler* source)
        {
            // As in AllocatorRange, a null destination skips the copy and the source is not
            // tested.
            if (destination != null)
            {
                Module1.CopyConstructEventRegistrationHandler(destination, source);
            }
        }
        [SpecialName]
        unsafe public static void Destruct(EventRegistrationHandler* handler)
        {
            // Destruction goes straight to native code with no null test.
            Module1.DestructEventRegistrationHandler(handler);
        }
    }
}

namespace UAManagedCore
{
    /// <summary>
    /// Each method returns a new wrapper and hands it its arguments unchanged. The virtual methods
    /// let a subclass supply other task types.
    /// </summary>
    public class DefaultTransactionalTaskFactory : ExternalVariableSynchronizer.ITransactionalTaskFactory
    {
        // Inherited via ITransactionalTaskFactory
        public virtual ExternalVariableSynchronizer.ITransactionalGetTask MakeTransactionalGetTask(IContext context, IEnumerable<IUAVariable> variables, ExternalVariableSynchronizer.GetCallback callback)
        {
            return new TransactionalGetTaskWrapper(context, variables, callback);
        }

        public virtual ExternalVariableSynchronizer.ITransactionalSetTask MakeTransactionalSetTask(IContext context, IEnumerable<VariableValue> variables, ExternalVariableSynchronizer.SetCallback callback)
        {
            return new TransactionalSetTaskWrapper(context, variables, callback);
        }

        public virtual ExternalVariableSynchronizer.ISynchronizerContext MakeSynchronizerContext(IContext context, TimeSpan interval)
        {
            return new SynchronizerContextWrapper(context, interval);
        }

        public virtual ExternalVariableSynchronizer.ITransactionalRecipeCopyTask MakeTransactionalRecipeCopyTask(IContext context, IUAObject source, IUAObject destination, ExternalVariableSynchronizer.TransactionalRecipesCopyErrorPolicy errorPolicy, ExternalVariableSynchronizer.RecipesCopyCallback callback)
        {
            return new TransactionalRecipesCopyTaskWrapper(context, source, destination, errorPolicy, callback);
        }
    }
}

namespace UAManagedCore
{
    public unsafe partial class TransactionalGetTaskWrapper : ExternalVariableSynchronizer.ITransactionalGetTask
    {
        bool disposed = false;
        /// <summary>
        /// The two native pointers are released together by
        /// Core_Sync_TransactionGetWrapper_Dispose.
        /// </summary>
        GetTaskObserverPtr* observerPtr;
        GetTaskPtr* unmanagedPtr;

        /// <summary>
        /// The flag is set only after Core_Sync_TransactionGetWrapper_Dispose returns. If it throws,
        /// the task stays undisposed and a later Dispose tries the release again.
        /// </summary>
        void ReleaseTask()
        {
            if (!this.disposed)
            {
                this.Core_Sync_TransactionGetWrapper_Dispose();
                this.disposed = true;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseTask();
            }
            else
            {
                // On the finalizer path Core_Sync_TransactionGetWrapper_Dispose runs without checking
                // or setting the flag.
                this.Core_Sync_TransactionGetWrapper_Dispose();
            }
        }
        /// <summary>
        /// Runs ReleaseTask and then suppresses finalization. If the native release throws,
        /// SuppressFinalize is never reached and the finalizer stays registered.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
