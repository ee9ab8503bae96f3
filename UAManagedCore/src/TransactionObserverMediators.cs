/*
 * Defines the same three-level chain for each of thirteen transaction and variable observer
 * interfaces. An abstract base stores the managed observer in a readonly field exposed as Managed.
 * An abstract context base adds a readonly UACoreContext exposed as Context. A concrete mediator's
 * constructor only passes both arguments up the chain. Base constructors run first, so the
 * observer is stored before the context. Neither argument is checked for null, and neither can be
 * replaced after construction.
 */
using UAManagedCore;

namespace UAManagedCore
{
    /// <summary>
    /// Provides a base for the Mediator pattern object of a start transaction observer.
    /// </summary>
    abstract class StartTransactionBase
    {
        /// <summary>
        /// Only the constructor sets this field; because it is readonly, it refers to the same
        /// observer for the mediator's whole life.
        /// </summary>
        readonly IStartTransactionObserver managed;

        public StartTransactionBase(IStartTransactionObserver managed)
        {
            this.managed = managed;
        }

        /// <summary>
        /// Gets the managed callback which the mediator object invokes.
        /// </summary>
        public IStartTransactionObserver Managed { get { return managed; } }
    }

    /// <summary>
    /// Adds the core context next to the observer; its constructor hands the observer to
    /// StartTransactionBase before storing the context.
    /// </summary>
    abstract class StartTransactionContextBase : StartTransactionBase
    {
        readonly UACoreContext context;

        public StartTransactionContextBase(IStartTransactionObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// Concrete mediator for start-transaction observers; it adds no members, so its state is only
    /// the observer and context given to its constructor.
    /// </summary>
    class StartTransactionMediator : StartTransactionContextBase
    {
        public StartTransactionMediator(IStartTransactionObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of a before commit transaction observer.
    /// </summary>
    abstract class BeforeCommitTransactionBase
    {
        readonly IBeforeCommitTransactionObserver managed;

        /// <summary>
        /// No null check is made, so a null observer is stored and Managed later returns null.
        /// </summary>
        public BeforeCommitTransactionBase(IBeforeCommitTransactionObserver managed)
        {
            this.managed = managed;
        }

        /// <summary>
        /// Plain getter over the readonly field; it has no side effects and returns the same
        /// reference on every call.
        /// </summary>
        public IBeforeCommitTransactionObserver Managed { get { return managed; } }
    }

    abstract class BeforeCommitTransactionContextBase : BeforeCommitTransactionBase
    {
        readonly UACoreContext context;

        public BeforeCommitTransactionContextBase(IBeforeCommitTransactionObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// Passes both arguments to BeforeCommitTransactionContextBase, which in turn passes the
    /// observer on to BeforeCommitTransactionBase.
    /// </summary>
    class BeforeCommitTransactionMediator : BeforeCommitTransactionContextBase
    {
        public BeforeCommitTransactionMediator(IBeforeCommitTransactionObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of an after commit transaction observer.
    /// </summary>
    abstract class AfterCommitTransactionBase
    {
        /// <summary>
        /// Typed as IAfterCommitTransactionObserver, so a mediator of this kind can only be built
        /// around that interface.
        /// </summary>
        readonly IAfterCommitTransactionObserver managed;

        public AfterCommitTransactionBase(IAfterCommitTransactionObserver managed)
        {
            this.managed = managed;
        }

        public IAfterCommitTransactionObserver Managed { get { return managed; } }
    }

    abstract class AfterCommitTransactionContextBase : AfterCommitTransactionBase
    {
        readonly UACoreContext context;

        /// <summary>
        /// The base constructor runs first, so Managed already returns the observer by the time the
        /// context is assigned.
        /// </summary>
        public AfterCommitTransactionContextBase(IAfterCommitTransactionObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        /// <summary>
        /// Returns the context exactly as passed in; like the observer, it is not checked for null
        /// and never reassigned.
        /// </summary>
        public UACoreContext Context { get { return context; } }
    }

    class AfterCommitTransactionMediator : AfterCommitTransactionContextBase
    {
        public AfterCommitTransactionMediator(IAfterCommitTransactionObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of an abort transaction observer.
    /// </summary>
    abstract class AbortTransactionBase
    {
        readonly IAbortTransactionObserver managed;

        /// <summary>
        /// This is the only place the observer is set, and there is no setter, so a different
        /// observer needs a new mediator object.
        /// </summary>
        public AbortTransactionBase(IAbortTransactionObserver managed)
        {
            this.managed = managed;
        }

        public IAbortTransactionObserver Managed { get { return managed; } }
    }

    /// <summary>
    /// Abstract like AbortTransactionBase, so AbortTransactionMediator below is the only type in
    /// this chain that can be instantiated.
    /// </summary>
    abstract class AbortTransactionContextBase : AbortTransactionBase
    {
        readonly UACoreContext context;

        public AbortTransactionContextBase(IAbortTransactionObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    class AbortTransactionMediator : AbortTransactionContextBase
    {
        /// <summary>
        /// The body is empty; all state lives in the two base classes.
        /// </summary>
        public AbortTransactionMediator(IAbortTransactionObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of a before get variable observer.
    /// </summary>
    abstract class BeforeGetVariableBase
    {
        /// <summary>
        /// Reference to the before-get-variable observer; it is the only state this base class
        /// holds.
        /// </summary>
        readonly IBeforeGetVariableObserver managed;

        public BeforeGetVariableBase(IBeforeGetVariableObserver managed)
        {
            this.managed = managed;
        }

        public IBeforeGetVariableObserver Managed { get { return managed; } }
    }

    abstract class BeforeGetVariableContextBase : BeforeGetVariableBase
    {
        readonly UACoreContext context;

        /// <summary>
        /// The context is stored per instance, so two mediators sharing one observer can still hold
        /// different core contexts.
        /// </summary>
        public BeforeGetVariableContextBase(IBeforeGetVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// Concrete type for before-get-variable observers; it forwards both constructor arguments
    /// unchanged.
    /// </summary>
    class BeforeGetVariableMediator : BeforeGetVariableContextBase
    {
        public BeforeGetVariableMediator(IBeforeGetVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of an after get variable observer.
    /// </summary>
    abstract class AfterGetVariableBase
    {
        readonly IAfterGetVariableObserver managed;

        public AfterGetVariableBase(IAfterGetVariableObserver managed)
        {
            this.managed = managed;
        }

        /// <summary>
        /// Exposes the observer given to AfterGetVariableBase; since the field is readonly, the
        /// value cannot change between calls.
        /// </summary>
        public IAfterGetVariableObserver Managed { get { return managed; } }
    }

    /// <summary>
    /// Pairs the after-get-variable observer with a UACoreContext; nothing here links one to the
    /// other beyond storing both.
    /// </summary>
    abstract class AfterGetVariableContextBase : AfterGetVariableBase
    {
        readonly UACoreContext context;

        public AfterGetVariableContextBase(IAfterGetVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    class AfterGetVariableMediator : AfterGetVariableContextBase
    {
        /// <summary>
        /// Both arguments are required by this signature; this mediator cannot be built without
        /// parameters.
        /// </summary>
        public AfterGetVariableMediator(IAfterGetVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of a before try set variable observer.
    /// </summary>
    abstract class BeforeTrySetVariableBase
    {
        readonly IBeforeTrySetVariableObserver managed;

        /// <summary>
        /// Takes the observer as its interface type, so any implementation of
        /// IBeforeTrySetVariableObserver is accepted.
        /// </summary>
        public BeforeTrySetVariableBase(IBeforeTrySetVariableObserver managed)
        {
            this.managed = managed;
        }

        public IBeforeTrySetVariableObserver Managed { get { return managed; } }
    }

    abstract class BeforeTrySetVariableContextBase : BeforeTrySetVariableBase
    {
        readonly UACoreContext context;

        /// <summary>
        /// Chains to BeforeTrySetVariableBase with the observer only; the context is kept here
        /// because the base class has no field for it.
        /// </summary>
        public BeforeTrySetVariableContextBase(IBeforeTrySetVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    class BeforeTrySetVariableMediator : BeforeTrySetVariableContextBase
    {
        /// <summary>
        /// Each instance carries exactly two references, the observer and the context, and both are
        /// fixed at construction.
        /// </summary>
        public BeforeTrySetVariableMediator(IBeforeTrySetVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of an after try set variable observer.
    /// </summary>
    abstract class AfterTrySetVariableBase
    {
        /// <summary>
        /// Readonly observer field; it can only be assigned in the constructor below.
        /// </summary>
        readonly IAfterTrySetVariableObserver managed;

        public AfterTrySetVariableBase(IAfterTrySetVariableObserver managed)
        {
            this.managed = managed;
        }

        public IAfterTrySetVariableObserver Managed { get { return managed; } }
    }

    abstract class AfterTrySetVariableContextBase : AfterTrySetVariableBase
    {
        /// <summary>
        /// This context field is separate from the one in every other context base in this file,
        /// since none of these chains share an ancestor besides object.
        /// </summary>
        readonly UACoreContext context;

        public AfterTrySetVariableContextBase(IAfterTrySetVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// Concrete after-try-set-variable mediator; both of its members, Managed and Context, come
    /// from its two abstract bases.
    /// </summary>
    class AfterTrySetVariableMediator : AfterTrySetVariableContextBase
    {
        public AfterTrySetVariableMediator(IAfterTrySetVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of a verify variable observer.
    /// </summary>
    abstract class VerifyVariableBase
    {
        readonly IVerifyVariableObserver managed;

        /// <summary>
        /// Accepts whatever observer is given, including null, and stores it unchanged.
        /// </summary>
        public VerifyVariableBase(IVerifyVariableObserver managed)
        {
            this.managed = managed;
        }

        public IVerifyVariableObserver Managed { get { return managed; } }
    }

    abstract class VerifyVariableContextBase : VerifyVariableBase
    {
        readonly UACoreContext context;

        public VerifyVariableContextBase(IVerifyVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        /// <summary>
        /// Getter for the context stored at construction; reading it has no side effects.
        /// </summary>
        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// The abstract verify-variable chain can only be instantiated through this type, which adds no
    /// behaviour of its own.
    /// </summary>
    class VerifyVariableMediator : VerifyVariableContextBase
    {
        public VerifyVariableMediator(IVerifyVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of a before commit variable observer.
    /// </summary>
    abstract class BeforeCommitVariableBase
    {
        readonly IBeforeCommitVariableObserver managed;

        public BeforeCommitVariableBase(IBeforeCommitVariableObserver managed)
        {
            this.managed = managed;
        }

        /// <summary>
        /// Returns the before-commit-variable observer held since construction; it cannot be
        /// cleared or swapped.
        /// </summary>
        public IBeforeCommitVariableObserver Managed { get { return managed; } }
    }

    abstract class BeforeCommitVariableContextBase : BeforeCommitVariableBase
    {
        readonly UACoreContext context;

        /// <summary>
        /// The observer comes first and goes to BeforeCommitVariableBase; the context comes second
        /// and is stored here.
        /// </summary>
        public BeforeCommitVariableContextBase(IBeforeCommitVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// The constructor only forwards its arguments, and the base constructors do nothing beyond
    /// assigning fields.
    /// </summary>
    class BeforeCommitVariableMediator : BeforeCommitVariableContextBase
    {
        public BeforeCommitVariableMediator(IBeforeCommitVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of an after commit variable observer.
    /// </summary>
    abstract class AfterCommitVariableBase
    {
        readonly IAfterCommitVariableObserver managed;

        /// <summary>
        /// Two mediators built from the same observer reference refer to the same observer object.
        /// </summary>
        public AfterCommitVariableBase(IAfterCommitVariableObserver managed)
        {
            this.managed = managed;
        }

        public IAfterCommitVariableObserver Managed { get { return managed; } }
    }

    abstract class AfterCommitVariableContextBase : AfterCommitVariableBase
    {
        readonly UACoreContext context;

        /// <summary>
        /// Assigns the context after the base constructor has stored the observer.
        /// </summary>
        public AfterCommitVariableContextBase(IAfterCommitVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// Concrete after-commit-variable mediator with no members beyond its constructor.
    /// </summary>
    class AfterCommitVariableMediator : AfterCommitVariableContextBase
    {
        public AfterCommitVariableMediator(IAfterCommitVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of a transaction method observer.
    /// </summary>
    abstract class TransactionMethodBase
    {
        /// <summary>
        /// Together with the context below, this observer makes up the whole state of a
        /// TransactionMethodMediator.
        /// </summary>
        readonly ITransactionMethodObserver managed;

        public TransactionMethodBase(ITransactionMethodObserver managed)
        {
            this.managed = managed;
        }

        public ITransactionMethodObserver Managed { get { return managed; } }
    }

    abstract class TransactionMethodContextBase : TransactionMethodBase
    {
        readonly UACoreContext context;

        public TransactionMethodContextBase(ITransactionMethodObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        /// <summary>
        /// Context of this mediator, set once in the TransactionMethodContextBase constructor.
        /// </summary>
        public UACoreContext Context { get { return context; } }
    }

    /// <summary>
    /// Builds the mediator by passing the observer up to TransactionMethodBase and keeping the
    /// context in TransactionMethodContextBase.
    /// </summary>
    class TransactionMethodMediator : TransactionMethodContextBase
    {
        public TransactionMethodMediator(ITransactionMethodObserver observer, UACoreContext context) : base(observer, context) { }
    }

    /// <summary>
    /// Provides a base for the Mediator pattern object of a transaction variable observer.
    /// </summary>
    abstract class TransactionVariableBase
    {
        readonly ITransactionVariableObserver managed;

        /// <summary>
        /// Stores the transaction variable observer without validation, so Managed returns exactly
        /// the reference passed here.
        /// </summary>
        public TransactionVariableBase(ITransactionVariableObserver managed)
        {
            this.managed = managed;
        }

        public ITransactionVariableObserver Managed { get { return managed; } }
    }

    /// <summary>
    /// The last context base in this file; like the others, it adds only the context field and its
    /// getter.
    /// </summary>
    abstract class TransactionVariableContextBase : TransactionVariableBase
    {
        readonly UACoreContext context;

        public TransactionVariableContextBase(ITransactionVariableObserver managed, UACoreContext context) : base(managed)
        {
            this.context = context;
        }

        public UACoreContext Context { get { return context; } }
    }

    class TransactionVariableMediator : TransactionVariableContextBase
    {
        /// <summary>
        /// Forwards both arguments and does nothing else.
        /// </summary>
        public TransactionVariableMediator(ITransactionVariableObserver observer, UACoreContext context) : base(observer, context) { }
    }
}
