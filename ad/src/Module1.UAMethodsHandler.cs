/*
 * Gives managed code access to native object layouts by reading and writing the first eight bytes
 * of a block as a pointer, a handle or a flag byte. Exchange and Init helpers copy pointers
 * between slots, while ReleaseUAMethodsHandler and MoveAssignHandle hand a handler pointer on and
 * zero the slot it came from. Iterator helpers step, compare and dereference raw pointers by fixed
 * 16-byte offsets. An action wrapper keeps a delegate alive through a GCHandle whose IntPtr sits
 * in its first eight bytes: the handle is allocated when wrapped, read on invoke, duplicated on
 * copy, and freed and zeroed on release. Buffer allocators bound the element count before
 * multiplying, and AllocateBytes then picks AllocateLargeBlock, @new or null by the byte total.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Copies only the pointer held in the source slot; source keeps it too, so both slots then
    /// refer to the same object.
    /// </summary>
    internal static unsafe void CopyPointer(std.asa** target, std.asa** source)
    {
        *target = *source;
    }

    /// <summary>
    /// Returns its argument unchanged, without reading or writing through it.
    /// </summary>
    internal static unsafe std.asg* ReturnPointer(std.asg* value)
    {
        return value;
    }

    /// <summary>
    /// Reads the old pointer before overwriting value with the pointer in newValue, and leaves
    /// newValue unchanged. For example, with value holding A and newValue holding B, the call
    /// returns A and both slots then hold B, so A is no longer held by value.
    /// </summary>
    internal static unsafe NetHelper.CustomMapTypeGenerator* ExchangeMapGenerator(NetHelper.CustomMapTypeGenerator** value, NetHelper.CustomMapTypeGenerator** newValue)
    {
        NetHelper.CustomMapTypeGenerator* old = *value;
        *value = *newValue;
        return old;
    }

    /// <summary>
    /// Uses the same read-then-overwrite order as ExchangeMapGenerator; reading old first is what
    /// lets the previous pointer be returned after the slot is overwritten.
    /// </summary>
    internal static unsafe NetHelper.CustomMapTypeGenerator* ExchangeMapGeneratorValue(NetHelper.CustomMapTypeGenerator** value, NetHelper.CustomMapTypeGenerator** newValue)
    {
        NetHelper.CustomMapTypeGenerator* old = *value;
        *value = *newValue;
        return old;
    }

    /// <summary>
    /// Uses the same exchange for editor strategies; if value and newValue are the same slot, the
    /// slot is left as it was and its pointer is returned.
    /// </summary>
    internal static unsafe NetHelper.ICodeEditorStrategy* ExchangeEditorStrategy(NetHelper.ICodeEditorStrategy** value, NetHelper.ICodeEditorStrategy** newValue)
    {
        NetHelper.ICodeEditorStrategy* old = *value;
        *value = *newValue;
        return old;
    }

    /// <summary>
    /// Treats the first eight bytes of target as a pointer slot and stores reference there,
    /// overwriting any pointer already in it without reading it.
    /// </summary>
    internal static unsafe void AssignProjectReference(std.aqi* target, NetHelper.CSharpProjectReference* reference)
    {
        *(NetHelper.CSharpProjectReference**)target = reference;
    }

    /// <summary>
    /// Returns iterator as given; the second argument is never read.
    /// </summary>
    internal static unsafe std.asl* ReturnIterator(std.asl* iterator, std.asb* unused)
    {
        return iterator;
    }

    /// <summary>
    /// Reads only the first byte at value as a signed byte and returns true when it is zero; the
    /// rest of the object is not examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullDb(g.db* value)
    {
        return *(sbyte*)value == 0;
    }

    /// <summary>
    /// Applies the same single-byte test as IsNullDb, so any nonzero first byte, such as 1 or -1,
    /// gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullDa(g.da* value)
    {
        return *(sbyte*)value == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullCx(g.cx* value)
    {
        return *(sbyte*)value == 0;
    }

    /// <summary>
    /// The tag argument only selects this overload and is never read. The generator pointer is
    /// copied from source into the first eight bytes of target, and target is returned.
    /// </summary>
    internal static unsafe std.asc* InitMapGenerator(std.asc* target, std._Zero_then_variadic_args_t tag, NetHelper.CustomMapTypeGenerator** source)
    {
        *(NetHelper.CustomMapTypeGenerator**)target = *source;
        return target;
    }

    internal static unsafe std.arn* ReturnArg(std.arn* arg)
    {
        return arg;
    }

    /// <summary>
    /// The allocator argument is not used; construction is handed entirely to ConstructAreNode with
    /// the node pointer and both values.
    /// </summary>
    internal static unsafe void ForwardConstruct(std.asm* allocator, std.are* pointer, std.ValueRef* first, std.ara* second)
    {
        ConstructAreNode(pointer, first, second);
    }

    /// <summary>
    /// Performs the same single-pointer initialisation as InitMapGenerator, here for a
    /// VisualStudioHelper pointer; source still holds the pointer afterwards.
    /// </summary>
    internal static unsafe std.arx* InitVisualStudioHelper(std.arx* target, std._Zero_then_variadic_args_t tag, NetHelper.VisualStudioHelper** source)
    {
        *(NetHelper.VisualStudioHelper**)target = *source;
        return target;
    }

    internal static unsafe std.arv* InitVSCodeHelper(std.arv* target, std._Zero_then_variadic_args_t tag, NetHelper.VSCodeHelper** source)
    {
        *(NetHelper.VSCodeHelper**)target = *source;
        return target;
    }

    /// <summary>
    /// As with the other helper initialisers, nothing is allocated; target only receives a copy of
    /// the pointer in source.
    /// </summary>
    internal static unsafe std.art* InitNullEditorHelper(std.art* target, std._Zero_then_variadic_args_t tag, NetHelper.NullEditorHelper** source)
    {
        *(NetHelper.NullEditorHelper**)target = *source;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullCw(g.cw* value)
    {
        return *(sbyte*)value == 0;
    }

    internal static unsafe boost.adx* InitRangeFromPointer(boost.adx* range, std.ValueRef* source)
    {
        // The default const_range_tag only selects the constant-range overload of ConstructConstRange. It carries
        // no data.
        boost.iterator_range_detail.const_range_tag tag = default(boost.iterator_range_detail.const_range_tag);
        ConstructConstRange(range, source, tag);
        return range;
    }

    /// <summary>
    /// Reads the pointer stored in the first eight bytes of range and returns it as a byte pointer,
    /// without checking it for null.
    /// </summary>
    internal static unsafe sbyte* GetRangeStart(boost.adf* range)
    {
        return *(sbyte**)range;
    }

    /// <summary>
    /// Stores the address of thisArg, not a copy of the ValueRef, in the tuple's first slot, so the
    /// tuple refers to thisArg only as long as thisArg stays alive.
    /// </summary>
    internal static unsafe std.atd* AssignThisArg(std.atd* tuple, std.ValueRef* thisArg)
    {
        *(std.ValueRef**)tuple = thisArg;
        return tuple;
    }

    internal static unsafe std.piecewise_construct_t* ReturnPiecewiseTag(std.piecewise_construct_t* arg)
    {
        return arg;
    }

    internal static unsafe std.atd* ReturnTupleArg(std.atd* arg)
    {
        return arg;
    }

    internal static unsafe std.gg* ReturnGgArg(std.gg* arg)
    {
        return arg;
    }

    internal static unsafe std.asa** ReturnPointerArg(std.asa** arg)
    {
        return arg;
    }

    internal static unsafe std.aqq* ReturnAqqArg(std.aqq* arg)
    {
        return arg;
    }

    /// <summary>
    /// Has an empty body: neither iterator slot is read or changed.
    /// </summary>
    internal static unsafe void NoOpRange(std.jc*** first, std.jc*** last)
    {
    }

    /// <summary>
    /// Copies the pointer held in unwrapped into iterator; unwrapped itself is left as it was.
    /// </summary>
    internal static unsafe void AssignIteratorPointer(std.jc*** iterator, std.jc*** unwrapped)
    {
        *iterator = *unwrapped;
    }

    internal static unsafe std.asa** ReturnPointerRef(std.asa** arg)
    {
        return arg;
    }

    internal static unsafe NetHelper.CSharpProjectReference* ReturnProjectReference(NetHelper.CSharpProjectReference* reference)
    {
        return reference;
    }

    internal static unsafe NetHelper.CustomMapTypeGenerator** ReturnMapGeneratorRef(NetHelper.CustomMapTypeGenerator** arg)
    {
        return arg;
    }

    /// <summary>
    /// Copies exactly one byte from value into the first byte of target, so a bool of 0 or 1 is
    /// stored as 0 or 1; the tag is not read.
    /// </summary>
    internal static unsafe std.arf* InitBoolFromPointer(std.arf* target, std._Exact_args_t tag, bool* value)
    {
        *(byte*)target = *(byte*)value;
        return target;
    }

    /// <summary>
    /// Reinterprets both ranges as ValueRef and lets CopyConstructValueRef do the copy; target is
    /// returned only after that call completes.
    /// </summary>
    internal static unsafe std.arb* CopyConstructRange(std.arb* target, std.arb* source)
    {
        CopyConstructValueRef((std.ValueRef*)target, (std.ValueRef*)source);
        return target;
    }

    internal static unsafe NetHelper.VisualStudioHelper** ReturnVisualStudioRef(NetHelper.VisualStudioHelper** arg)
    {
        return arg;
    }

    internal static unsafe NetHelper.VSCodeHelper** ReturnVSCodeRef(NetHelper.VSCodeHelper** arg)
    {
        return arg;
    }

    internal static unsafe NetHelper.NullEditorHelper** ReturnNullEditorRef(NetHelper.NullEditorHelper** arg)
    {
        return arg;
    }

    /// <summary>
    /// Returns 0 without reading its argument.
    /// </summary>
    internal static unsafe int ReturnZero(std.ValueRef* unused)
    {
        return 0;
    }

    /// <summary>
    /// Behaves like InitRangeFromPointer: the int argument is not read, so the range is built from
    /// source alone.
    /// </summary>
    internal static unsafe boost.adx* InitRangeWithCount(boost.adx* range, std.ValueRef* source, int unused)
    {
        boost.iterator_range_detail.const_range_tag tag = default(boost.iterator_range_detail.const_range_tag);
        ConstructConstRange(range, source, tag);
        return range;
    }

    /// <summary>
    /// Performs the same read as GetRangeStart: the first eight bytes of range, returned as a byte
    /// pointer.
    /// </summary>
    internal static unsafe sbyte* GetRangeBegin(boost.adf* range)
    {
        return *(sbyte**)range;
    }

    /// <summary>
    /// Like AssignThisArg, stores the thisArg pointer in the tuple's first slot; the tag is not
    /// read.
    /// </summary>
    internal static unsafe std.atd* InitExactArgs(std.atd* tuple, std._Exact_args_t tag, std.ValueRef* thisArg)
    {
        *(std.ValueRef**)tuple = thisArg;
        return tuple;
    }

    internal static unsafe std.aqq* ReturnAqqValue(std.aqq* value)
    {
        return value;
    }

    /// <summary>
    /// Returns value unchanged; the tag only tells this overload apart.
    /// </summary>
    internal static unsafe std.gg* ReturnGgExact(std.gg* value, std._Exact_args_t tag)
    {
        return value;
    }

    /// <summary>
    /// Copies one byte from value into target, as InitBoolFromPointer does, but without a tag.
    /// </summary>
    internal static unsafe std.ath* AssignBoolFlag(std.ath* target, bool* value)
    {
        *(byte*)target = *(byte*)value;
        return target;
    }

    internal static unsafe boost.adx* InitRangeFromHandle(boost.adx* range, std.ValueRef* source)
    {
        boost.iterator_range_detail.const_range_tag tag = default(boost.iterator_range_detail.const_range_tag);
        ConstructConstRange(range, source, tag);
        return range;
    }

    internal static unsafe std.ati* AssignHandleArg(std.ati* target, std.ValueRef* arg)
    {
        *(std.ValueRef**)target = arg;
        return target;
    }

    internal static unsafe std.atd* ReturnTupleRef(std.atd* arg)
    {
        return arg;
    }

    /// <summary>
    /// Reads back the pointer that AssignThisArg or InitExactArgs stored in the tuple's first eight
    /// bytes.
    /// </summary>
    internal static unsafe std.ValueRef* GetTupleValue(std.atd* tuple)
    {
        return *(std.ValueRef**)tuple;
    }

    /// <summary>
    /// Writes zero to the first byte only, the byte InitBoolFromPointer sets; the object's other
    /// bytes are untouched.
    /// </summary>
    internal static unsafe std.arf* ClearBoolFlag(std.arf* flag)
    {
        *(sbyte*)flag = 0;
        return flag;
    }

    internal static unsafe std.ath* ClearFlagValue(std.ath* flag)
    {
        *(sbyte*)flag = 0;
        return flag;
    }

    internal static unsafe std.gg* ReturnGgPointer(std.gg* value)
    {
        return value;
    }

    /// <summary>
    /// Passes a null error code to PathSizeCore, so how a failure is reported is left to
    /// PathSizeCore.
    /// </summary>
    internal static unsafe ulong PathSize(boost.filesystem.path* p)
    {
        return PathSizeCore(p, null);
    }

    /// <summary>
    /// Forwards the caller's error code pointer unchanged.
    /// </summary>
    internal static unsafe ulong PathSize(boost.filesystem.path* p, boost.system.error_code* ec)
    {
        return PathSizeCore(p, ec);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PathExists(boost.filesystem.path* p, boost.system.error_code* ec)
    {
        return PathExistsCore(p, ec);
    }

    /// <summary>
    /// Has an empty body: releasing placement storage frees nothing, matching PlacementNew, which
    /// allocates nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* where, an.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Because &amp;&amp; short-circuits, qcu is called only when qcs returns true for the same
    /// path.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRegularDirectory(boost.filesystem.path* p)
    {
        return qcs(p) && qcu(p);
    }

    /// <summary>
    /// Passes null as the error code to RenamePathCore.
    /// </summary>
    internal static unsafe void RenamePath(boost.filesystem.path* oldPath, boost.filesystem.path* newPath)
    {
        RenamePathCore(oldPath, newPath, null);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PathExists(boost.filesystem.path* p)
    {
        return PathExistsCore(p, null);
    }

    /// <summary>
    /// The public copy_option is cast to the detail enum by its numeric value, so the option
    /// arrives intact only while both enums give it the same value.
    /// </summary>
    internal static unsafe void CopyPath(boost.filesystem.path* from, boost.filesystem.path* to, boost.filesystem.copy_option option)
    {
        CopyPathCore(from, to, (boost.filesystem.detail.copy_option)option, null);
    }

    /// <summary>
    /// Passes the stream base and two fixed values to sbj, then returns the same stream pointer.
    /// </summary>
    internal static unsafe std.ios_base* SetBufferSizes(std.ios_base* iosBase)
    {
        sbj(iosBase, 2048, 3584);
        return iosBase;
    }

    internal static unsafe std.ios_base* SetBufferSize(std.ios_base* iosBase)
    {
        sbj(iosBase, 4);
        return iosBase;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PathIsSymlink(boost.filesystem.path* p)
    {
        return PathIsSymlinkCore(p, null);
    }

    /// <summary>
    /// Returns where without allocating; size and tag are not read, so the storage at where must
    /// already be large enough.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* where, an.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Allocates a normal GCHandle for action, which keeps the delegate reachable until the handle
    /// is freed, and stores its IntPtr in the wrapper's first eight bytes. Each call allocates a
    /// new handle and overwrites the slot without freeing any handle already in it.
    /// </summary>
    internal static unsafe NetHelper.ActionWrapper* WrapAction(NetHelper.ActionWrapper* wrapper, Action action)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(action);
        *(void**)wrapper = handle.ToPointer();
        return wrapper;
    }

    /// <summary>
    /// Recovers the delegate through GetWrappedAction and calls it. The handle stays allocated
    /// afterwards, so the wrapper can be invoked again.
    /// </summary>
    internal static unsafe void InvokeWrapper(NetHelper.ActionWrapper* wrapper)
    {
        GetWrappedAction((atv*)wrapper).Invoke();
    }

    /// <summary>
    /// Frees the wrapper's handle and zeroes its slot through FreeActionHandle.
    /// </summary>
    internal static unsafe void ReleaseWrapper(NetHelper.ActionWrapper* wrapper)
    {
        FreeActionHandle((atv*)wrapper);
    }

    /// <summary>
    /// Gives target its own GCHandle to the same delegate, so source and target each hold a handle
    /// that must be released separately.
    /// </summary>
    internal static unsafe NetHelper.ActionWrapper* CopyWrapper(NetHelper.ActionWrapper* target, NetHelper.ActionWrapper* source)
    {
        CopyActionHandle((atv*)target, (atv*)source);
        return target;
    }

    internal static unsafe NetHelper.NetUAMethodsHandler* GetUAMethodsHandler(std.atu* holder)
    {
        return *(NetHelper.NetUAMethodsHandler**)holder;
    }

    /// <summary>
    /// Reads the stored handle as a 64-bit integer and converts it back to a GCHandle. The cast to
    /// Action relies on the handle having been allocated for an Action, as WrapAction and
    /// AssignActionHandle do.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Action GetWrappedAction(atv* root)
    {
        IntPtr pointer = new IntPtr(*(long*)root);
        GCHandle handle = (GCHandle)pointer;
        return (Action)handle.Target;
    }

    /// <summary>
    /// After handle.Free, the slot is set to zero so the wrapper no longer holds the freed handle
    /// value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeActionHandle(atv* root)
    {
        IntPtr pointer = new IntPtr(*(long*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a second handle to the same target object instead of copying the handle value.
    /// Copying the raw value would make two wrappers share one handle, and freeing either would
    /// leave the other holding a freed handle. The delegate itself is shared, not cloned.
    /// </summary>
    internal static unsafe atv* CopyActionHandle(atv* target, atv* source)
    {
        IntPtr pointer = new IntPtr(*(long*)source);
        GCHandle sourceHandle = (GCHandle)pointer;
        IntPtr copy = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(void**)target = copy.ToPointer();
        return target;
    }

    /// <summary>
    /// Performs the same allocation as WrapAction, but for an atv slot.
    /// </summary>
    internal static unsafe atv* AssignActionHandle(atv* target, Action action)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(action);
        *(void**)target = handle.ToPointer();
        return target;
    }

    /// <summary>
    /// Tests the first eight bytes for zero, so a slot reset to 0L reads as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHandleA(std.aob* holder)
    {
        return *(long*)holder != 0L;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHandleB(std.aoa* holder)
    {
        return *(long*)holder != 0L;
    }

    internal static unsafe std.atx* ReturnAtxRef(std.atw* value)
    {
        return (std.atx*)value;
    }

    /// <summary>
    /// Reads the queue pointer from the first eight bytes of holder; no null check is made.
    /// </summary>
    internal static unsafe TaskConsumer.LongTaskQueue* GetLongTaskQueue(std.aoq* holder)
    {
        return *(TaskConsumer.LongTaskQueue**)holder;
    }

    internal static unsafe NetHelper.NetSolutionHandler* GetSolutionHandler(std.aop* holder)
    {
        return *(NetHelper.NetSolutionHandler**)holder;
    }

    /// <summary>
    /// Reads the same first slot as GetLongTaskQueue, but from an aob holder, the type HasHandleA
    /// tests.
    /// </summary>
    internal static unsafe TaskConsumer.LongTaskQueue* GetLongTaskQueueFromB(std.aob* holder)
    {
        return *(TaskConsumer.LongTaskQueue**)holder;
    }

    /// <summary>
    /// Zeroes the slot without reading it, so any handler pointer it held is dropped rather than
    /// released here.
    /// </summary>
    internal static unsafe std.atu* ClearHandle(std.atu* holder)
    {
        *(long*)holder = 0L;
        return holder;
    }

    /// <summary>
    /// Reads from an aoa holder, the type HasHandleB tests for a nonzero slot.
    /// </summary>
    internal static unsafe NetHelper.NetSolutionHandler* GetSolutionHandlerFromA(std.aoa* holder)
    {
        return *(NetHelper.NetSolutionHandler**)holder;
    }

    /// <summary>
    /// The self-assignment check matters because the source slot is zeroed before ReplaceUAMethodsHandler runs. Without
    /// the check, target and source would be the same slot, and it would be cleared before ReplaceUAMethodsHandler
    /// received the pointer it had just read. Clearing the source first leaves it empty, so the
    /// pointer has only one holder once ReplaceUAMethodsHandler has it.
    /// </summary>
    internal static unsafe std.atu* MoveAssignHandle(std.atu* target, std.atu* source)
    {
        if (target != source)
        {
            NetHelper.NetUAMethodsHandler* handler = *(NetHelper.NetUAMethodsHandler**)source;
            *(long*)source = 0L;
            ReplaceUAMethodsHandler(target, handler);
        }
        return target;
    }

    internal static unsafe std.aoc* ReturnAocRef(std.aoc* arg)
    {
        return arg;
    }

    /// <summary>
    /// Swaps through a temporary; when left and right are the same slot, the value is written back
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapSessionHandlers(Core.SessionHandler** left, Core.SessionHandler** right)
    {
        Core.SessionHandler* temp = *left;
        *left = *right;
        *right = temp;
    }

    /// <summary>
    /// Hands the stored pointer to the caller and zeroes the slot, so holder no longer refers to
    /// the handler. A holder that was already zero returns null.
    /// </summary>
    internal static unsafe NetHelper.NetUAMethodsHandler* ReleaseUAMethodsHandler(std.atu* holder)
    {
        NetHelper.NetUAMethodsHandler* handler = *(NetHelper.NetUAMethodsHandler**)holder;
        *(long*)holder = 0L;
        return handler;
    }

    internal static unsafe NetHelper.ActionWrapper* ReturnWrapperRef(NetHelper.ActionWrapper* arg)
    {
        return arg;
    }

    /// <summary>
    /// Zeroes the holder's first eight bytes; the tag is not read.
    /// </summary>
    internal static unsafe std.atw* ClearAtwHandle(std.atw* holder, std._Zero_then_variadic_args_t tag)
    {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe NetHelper.NetAssemblyInfo* ReturnAssemblyInfoRef(NetHelper.NetAssemblyInfo* arg)
    {
        return arg;
    }

    /// <summary>
    /// Unlike the one-argument ClearHandle, this overload stores handler in the slot, overwriting
    /// the old value without reading it.
    /// </summary>
    internal static unsafe std.atu* ClearHandle(std.atu* holder, NetHelper.NetUAMethodsHandler* handler)
    {
        *(NetHelper.NetUAMethodsHandler**)holder = handler;
        return holder;
    }

    internal static unsafe std.atu* ReturnAtuRef(std.atu* value)
    {
        return value;
    }

    internal static unsafe std.atx* ReturnAtxPointer(std.atx* arg)
    {
        return arg;
    }

    internal static unsafe Core.SessionHandler** ReturnSessionHandlerRef(Core.SessionHandler** arg)
    {
        return arg;
    }

    /// <summary>
    /// Returns the previous handler pointer and copies the new one in. newValue keeps its pointer,
    /// so unlike MoveAssignHandle the source is not cleared.
    /// </summary>
    internal static unsafe NetHelper.NetUAMethodsHandler* ExchangeUAMethodsHandler(NetHelper.NetUAMethodsHandler** value, NetHelper.NetUAMethodsHandler** newValue)
    {
        NetHelper.NetUAMethodsHandler* old = *value;
        *value = *newValue;
        return old;
    }

    internal static unsafe NetHelper.NetUAMethodsHandler* ExchangeUAMethodsHandlerValue(NetHelper.NetUAMethodsHandler** value, NetHelper.NetUAMethodsHandler** newValue)
    {
        NetHelper.NetUAMethodsHandler* old = *value;
        *value = *newValue;
        return old;
    }

    /// <summary>
    /// Returns null without reading allocator or where.
    /// </summary>
    internal static unsafe std.ls* PlacementReturnNull(std.aty* allocator, void* where)
    {
        return null;
    }

    /// <summary>
    /// Returns true without examining arg.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWrapperValid(NetHelper.ActionWrapper* arg)
    {
        return true;
    }

    internal static unsafe NetHelper.ActionWrapper* ReturnWrapperPointer(NetHelper.ActionWrapper* arg)
    {
        return arg;
    }

    /// <summary>
    /// The guard's first eight bytes hold the block pointer. A null pointer is skipped; otherwise
    /// the block is deleted with a size of 16 bytes. The guard's slot is not cleared afterwards.
    /// </summary>
    internal static unsafe void ReleaseGuardBlock(std.bk.__l2._Guard_type* guard)
    {
        void* block = *(void**)guard;
        if (block != null)
        {
            delete(block, 16ul);
        }
    }

    internal static unsafe std.atw* InitUAMethodsHandler(std.atw* holder, std._Zero_then_variadic_args_t tag, NetHelper.NetUAMethodsHandler** source)
    {
        *(NetHelper.NetUAMethodsHandler**)holder = *source;
        return holder;
    }

    internal static unsafe NetHelper.ActionWrapper* ReturnWrapperValue(NetHelper.ActionWrapper* value)
    {
        return value;
    }

    /// <summary>
    /// Performs the same lookup and call as InvokeWrapper.
    /// </summary>
    internal static unsafe void InvokeWrapperAction(NetHelper.ActionWrapper* wrapper)
    {
        GetWrappedAction((atv*)wrapper).Invoke();
    }

    /// <summary>
    /// Uses the same null check and 16-byte delete as ReleaseGuardBlock, for a guard of the std.bj
    /// type.
    /// </summary>
    internal static unsafe void ReleaseGuardBlockAlt(std.bj.__l2._Guard_type* guard)
    {
        void* block = *(void**)guard;
        if (block != null)
        {
            delete(block, 16ul);
        }
    }

    /// <summary>
    /// Untyped form of the Exchange helpers: it reads the old pointer, overwrites the slot with the
    /// pointer in newValue and returns the old one.
    /// </summary>
    internal static unsafe void* ExchangePointerValue(void** value, void** newValue)
    {
        void* old = *value;
        *value = *newValue;
        return old;
    }

    internal static unsafe NetHelper.NetUAMethodsHandler** ReturnUAMethodsHandlerRef(NetHelper.NetUAMethodsHandler** arg)
    {
        return arg;
    }

    internal static unsafe void InvokeWrapperObject(NetHelper.ActionWrapper* wrapper)
    {
        GetWrappedAction((atv*)wrapper).Invoke();
    }

    internal static unsafe NetHelper.ActionWrapper* ReturnWrapperArg(NetHelper.ActionWrapper* arg)
    {
        return arg;
    }

    /// <summary>
    /// This WrapAction overload copies rather than wraps: like CopyWrapper, it gives target a fresh
    /// handle to the delegate of source.
    /// </summary>
    internal static unsafe NetHelper.ActionWrapper* WrapAction(NetHelper.ActionWrapper* target, NetHelper.ActionWrapper* source)
    {
        CopyActionHandle((atv*)target, (atv*)source);
        return target;
    }

    internal static unsafe void delete(void* pointer, void* where, aw.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Like the other PlacementNew, returns where and allocates nothing.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* where, aw.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Forwards the list and value to EmplaceStruct.
    /// </summary>
    internal static unsafe void PushStruct(std.auu* list, Core.Struct* value)
    {
        EmplaceStruct(list, value);
    }

    internal static unsafe void ClearStructs(std.auu* list)
    {
        ClearStructsCore(list);
    }

    /// <summary>
    /// Reads the pointer stored in node and returns the address 16 bytes past it, without a null
    /// check. If node holds 1000, the result is 1016.
    /// </summary>
    internal static unsafe std.auv* GetStructEnd(std.aug* node)
    {
        return (std.auv*)(*(byte**)node + 16);
    }

    /// <summary>
    /// Compares the stored pointers as 64-bit integers, so two iterators count as equal only when
    /// they point at the same element, not when the elements hold equal values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(std.auw* left, std.auw* right)
    {
        return *(long*)left != *(long*)right;
    }

    /// <summary>
    /// Moves the stored pointer forward 16 bytes, one element of that size: a stored value of 1000
    /// becomes 1016. No end check is made here.
    /// </summary>
    internal static unsafe std.auc* AdvanceIterator(std.auc* iterator)
    {
        *(byte**)iterator += 16;
        return iterator;
    }

    /// <summary>
    /// Reads the element pointer the iterator currently holds.
    /// </summary>
    internal static unsafe std.agh* GetIteratorValue(std.auc* iterator)
    {
        return *(std.agh**)iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIteratorB(std.auy* left, std.auy* right)
    {
        return *(long*)left != *(long*)right;
    }

    /// <summary>
    /// Returns the aut pointer stored in the first eight bytes of list, without checking it.
    /// </summary>
    internal static unsafe std.aut* GetFirstItem(std.auz* list)
    {
        return *(std.aut**)list;
    }

    internal static unsafe void PushItem(std.auz* list, std.aut* value)
    {
        EmplaceItem(list, value);
    }

    /// <summary>
    /// Returns true when the first eight bytes of item are nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasItem(std.aut* item)
    {
        return *(long*)item != 0L;
    }

    internal static unsafe void ClearAvaItems(std.ava* list)
    {
        ClearAvaItemsCore(list);
    }

    internal static unsafe void ClearAvbItems(std.avb* list)
    {
        ClearAvbItemsCore(list);
    }

    /// <summary>
    /// Equality form of the pointer comparison: true when both iterators hold the same address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualIteratorC(std.avc* left, std.avc* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Like GetStructEnd, returns the address 16 bytes past the pointer held in cursor.
    /// </summary>
    internal static unsafe std.anh* GetAlhEnd(std.ArgCursor* cursor)
    {
        return (std.anh*)(*(byte**)cursor + 16);
    }

    internal static unsafe std.agh* GetAvdValue(std.avd* iterator)
    {
        return *(std.agh**)iterator;
    }

    /// <summary>
    /// Copies the eight-byte position from source into result, so result then points at the same
    /// element; source is unchanged.
    /// </summary>
    internal static unsafe std.auc* CopyAvdIterator(std.avd* source, std.auc* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static unsafe void PushAvdValue(std.avd* list, std.agh* value)
    {
        EmplaceAvdValue(list, value);
    }

    internal static unsafe std.ave* GetAuhEnd(std.auh* node)
    {
        return (std.ave*)(*(byte**)node + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAvf(std.avf* left, std.avf* right)
    {
        return *(long*)left != *(long*)right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAvg(std.avg* left, std.avg* right)
    {
        return *(long*)left != *(long*)right;
    }

    internal static unsafe std.aua* GetAvgEnd(std.avg* node)
    {
        return (std.aua*)(*(byte**)node + 16);
    }

    /// <summary>
    /// Reads the NetMethodInfo pointer stored at the start of holder.
    /// </summary>
    internal static unsafe NetHelper.NetMethodInfo* GetNetMethodInfo(std.MethodListAllocator* holder)
    {
        return *(NetHelper.NetMethodInfo**)holder;
    }

    internal static unsafe NetHelper.NetMethodArgumentInfo* GetNetMethodArgumentInfo(std.ArgListAllocator* holder)
    {
        return *(NetHelper.NetMethodArgumentInfo**)holder;
    }

    internal static unsafe void ClearAviItems(std.avi* list)
    {
        ClearAviItemsCore(list);
    }

    internal static unsafe void ClearAvkItems(std.avk* list)
    {
        ClearAvkItemsCore(list);
    }

    internal static unsafe void ClearAvlItems(std.avl* list)
    {
        ClearAvlItemsCore(list);
    }

    internal static unsafe void ClearAvnItems(std.avn* list)
    {
        ClearAvnItemsCore(list);
    }

    /// <summary>
    /// Forwards to EmplaceUint, passing the value by pointer.
    /// </summary>
    internal static unsafe void PushUint(std.jm* list, uint* value)
    {
        EmplaceUint(list, value);
    }

    /// <summary>
    /// Stores value as the iterator's position. The container argument is not read, so the iterator
    /// keeps no link back to its container.
    /// </summary>
    internal static unsafe std.auc* InitIterator(std.auc* iterator, std.agh* value, std._Container_base0* container)
    {
        *(std.agh**)iterator = value;
        return iterator;
    }

    internal static unsafe std.aua* ReturnAuaRef(std.aua* value)
    {
        return value;
    }

    internal static unsafe std.anh* ReturnAnhRef(std.anh* value)
    {
        return value;
    }

    internal static unsafe uint* GetUintPointer(std.aue* holder)
    {
        return *(uint**)holder;
    }

    internal static unsafe Core.Value* GetCoreValue(std.aud* holder)
    {
        return *(Core.Value**)holder;
    }

    /// <summary>
    /// Changes only the pointer's type; no memory is read or written.
    /// </summary>
    internal static unsafe std.avr* CastToAvrRef(std.auu* value)
    {
        return (std.avr*)value;
    }

    /// <summary>
    /// Has an empty body: neither the list nor the range is touched.
    /// </summary>
    internal static unsafe void RangeStructNoOp(std.auu* list, Core.Struct* first, Core.Struct* last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(std.auw* left, std.auw* right)
    {
        return *(long*)left == *(long*)right;
    }

    internal static unsafe std.auv* GetAuwEnd(std.auw* node)
    {
        return (std.auv*)(*(byte**)node + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualIteratorB(std.auy* left, std.auy* right)
    {
        return *(long*)left == *(long*)right;
    }

    /// <summary>
    /// Takes the same 16-byte step as AdvanceIterator, for auy iterators, whose equality tests are
    /// IsEqualIteratorB and IsNotEqualIteratorB.
    /// </summary>
    internal static unsafe std.auy* AdvanceIteratorB(std.auy* iterator)
    {
        *(byte**)iterator += 16;
        return iterator;
    }

    internal static unsafe std.agh* GetIteratorValueB(std.auy* iterator)
    {
        return *(std.agh**)iterator;
    }

    internal static unsafe std.auy* InitIteratorB(std.auy* iterator, std.agh* value, std._Container_base0* container)
    {
        *(std.agh**)iterator = value;
        return iterator;
    }

    internal static unsafe std.avs* CastToAvsRef(std.auz* value)
    {
        return (std.avs*)value;
    }

    internal static unsafe void RangeItemNoOp(std.auz* list, std.aut* first, std.aut* last)
    {
    }

    internal static unsafe Core.IMethod* GetIMethod(std.avo* holder)
    {
        return *(Core.IMethod**)holder;
    }

    internal static unsafe std.aug* CopyAvbIterator(std.avb* source, std.aug* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static unsafe std.avt* ReturnAvtRef(std.avt* value)
    {
        return value;
    }

    internal static unsafe std.anh* GetAlhEndB(std.ArgCursor* cursor)
    {
        return (std.anh*)(*(byte**)cursor + 16);
    }

    internal static unsafe std.avu* CastToAvuRef(std.avd* value)
    {
        return (std.avu*)value;
    }

    internal static unsafe void RangeValueNoOp(std.avd* list, std.agh* first, std.agh* last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualAvf(std.avf* left, std.avf* right)
    {
        return *(long*)left == *(long*)right;
    }

    internal static unsafe std.ave* GetAvfEnd(std.avf* node)
    {
        return (std.ave*)(*(byte**)node + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualAvg(std.avg* left, std.avg* right)
    {
        return *(long*)left == *(long*)right;
    }

    internal static unsafe std.aua* GetAvgEndB(std.avg* node)
    {
        return (std.aua*)(*(byte**)node + 16);
    }

    internal static unsafe std.auh* CopyAvkIterator(std.avk* source, std.auh* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static unsafe std.avj* CopyAvkIteratorB(std.avk* source, std.avj* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static unsafe std.avw* ReturnAvwRef(std.avw* value)
    {
        return value;
    }

    internal static unsafe std.avg* CopyAvnToAvg(std.avn* source, std.avg* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static unsafe std.avm* CopyAvnToAvm(std.avn* source, std.avm* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static unsafe std.avx* ReturnAvxRef(std.avx* value)
    {
        return value;
    }

    internal static unsafe void RangeUintNoOp(std.jm* list, uint* first, uint* last)
    {
    }

    /// <summary>
    /// Stores node as the position; the list argument is not read.
    /// </summary>
    internal static unsafe std.aug* InitNodeIterator(std.aug* iterator, std.avy* node, std.avz* list)
    {
        *(std.avy**)iterator = node;
        return iterator;
    }

    internal static unsafe std.auh* InitAuhNode(std.auh* iterator, std.awa* node, std.awb* list)
    {
        *(std.awa**)iterator = node;
        return iterator;
    }

    internal static unsafe std.avj* InitAvjNode(std.avj* iterator, std.awa* node, std.awb* list)
    {
        *(std.awa**)iterator = node;
        return iterator;
    }

    internal static unsafe std.avg* InitAvgNode(std.avg* iterator, std.awc* node, std.awd* list)
    {
        *(std.awc**)iterator = node;
        return iterator;
    }

    internal static unsafe std.avm* InitAvmNode(std.avm* iterator, std.awc* node, std.awd* list)
    {
        *(std.awc**)iterator = node;
        return iterator;
    }

    internal static unsafe std.avc* InitAvcNode(std.avc* iterator, std.awa* node, std.awb* list)
    {
        *(std.awa**)iterator = node;
        return iterator;
    }

    internal static unsafe std.avr* CastToAvrRefB(std.awe* value)
    {
        return (std.avr*)value;
    }

    internal static unsafe std.auw* InitAuwNode(std.auw* iterator, std.avy* node, std.avz* list)
    {
        *(std.avy**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// Copies nothing despite its two arguments: neither iterator is read or changed.
    /// </summary>
    internal static unsafe void NoOpIteratorCopy(std.auy* iterator, std.auy* right)
    {
    }

    internal static unsafe std.avs* CastToAvsRefB(std.awf* value)
    {
        return (std.avs*)value;
    }

    internal static unsafe std.awh* CastToAwhRef(std.awg* value)
    {
        return (std.awh*)value;
    }

    /// <summary>
    /// Unlike GetUintPointer, which reads a pointer stored in its holder, this returns the holder's
    /// own address retyped as float*, so the float read through it is the one at offset 0 of value.
    /// </summary>
    internal static unsafe float* GetFloatPointer(std.aus* value)
    {
        return (float*)value;
    }

    internal static unsafe std.awi* CastToAwiRef(std.avb* value)
    {
        return (std.awi*)value;
    }

    internal static unsafe std.anh* GetAltEnd(std.MethodNodeRef* node)
    {
        return (std.anh*)(*(byte**)node + 16);
    }

    internal static unsafe std.avu* CastToAvuRefB(std.awk* value)
    {
        return (std.avu*)value;
    }

    internal static unsafe std.avf* InitAvfNode(std.avf* iterator, std.awa* node, std.awb* list)
    {
        *(std.awa**)iterator = node;
        return iterator;
    }

    internal static unsafe std.awl* InitAwlNode(std.awl* iterator, std.awc* node, std.awd* list)
    {
        *(std.awc**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// Reads the aua pointer stored at the start of holder.
    /// </summary>
    internal static unsafe std.aua* GetAtzValue(std.atz* holder)
    {
        return *(std.aua**)holder;
    }

    internal static unsafe std.awn* CastToAwnRef(std.awm* value)
    {
        return (std.awn*)value;
    }

    internal static unsafe float* GetFloatPointerB(std.aup* value)
    {
        return (float*)value;
    }

    internal static unsafe std.awo* CastToAwoRef(std.avk* value)
    {
        return (std.awo*)value;
    }

    internal static unsafe std.awr* CastToAwrRef(std.awq* value)
    {
        return (std.awr*)value;
    }

    internal static unsafe float* GetFloatPointerC(std.aun* value)
    {
        return (float*)value;
    }

    internal static unsafe std.aws* CastToAwsRef(std.avn* value)
    {
        return (std.aws*)value;
    }

    internal static unsafe std.aui* CopyAvnIterator(std.avn* source, std.aui* result)
    {
        *(long*)result = *(long*)source;
        return result;
    }

    internal static unsafe std.aui* InitAuiNode(std.aui* iterator, std.awc* node, std.awd* list)
    {
        *(std.awc**)iterator = node;
        return iterator;
    }

    internal static unsafe std.aug* AllocateStructBuffer(std.awh* allocator, ulong count)
    {
        // This check runs before the multiply below, so an oversized count reaches ThrowArrayLengthTooLarge instead of
        // wrapping to a small byte count. The largest count that passes is ulong.MaxValue / 8 =
        // 2305843009213693951. One more would need more than 2^64 bytes.
        if (count > ulong.MaxValue / 8ul)
        {
            ThrowArrayLengthTooLarge();
        }
        return (std.aug*)AllocateBytes(count * 8ul);
    }

    internal static unsafe std.awi* CastToAwiRefB(std.awu* value)
    {
        return (std.awi*)value;
    }

    internal static unsafe std.auh* AllocateItemBuffer(std.awn* allocator, ulong count)
    {
        if (count > ulong.MaxValue / 8ul)
        {
            ThrowArrayLengthTooLarge();
        }
        return (std.auh*)AllocateBytes(count * 8ul);
    }

    internal static unsafe std.awo* CastToAwoRefB(std.awv* value)
    {
        return (std.awo*)value;
    }

    /// <summary>
    /// Also sizes elements at 8 bytes, so its count limit and its 4096-byte split point of 512
    /// elements match AllocateItemBuffer.
    /// </summary>
    internal static unsafe std.aui* AllocateUintBuffer(std.awr* allocator, ulong count)
    {
        if (count > ulong.MaxValue / 8ul)
        {
            ThrowArrayLengthTooLarge();
        }
        return (std.aui*)AllocateBytes(count * 8ul);
    }

    internal static unsafe std.aws* CastToAwsRefB(std.aww* value)
    {
        return (std.aws*)value;
    }

    internal static unsafe std.avy* AllocateNodeBuffer(std.awi* allocator, ulong count)
    {
        // Each node takes 72 bytes, so the limit is ulong.MaxValue / 72 = 256204778801521550. At
        // that count the product is 18446744073709551600, which still fits. Any count above it is
        // sent to ThrowArrayLengthTooLarge before the multiply.
        if (count > ulong.MaxValue / 72ul)
        {
            ThrowArrayLengthTooLarge();
        }
        // For example, 56 nodes need 4032 bytes and take the small path in AllocateBytes. 57 nodes
        // need 4104 bytes and go to AllocateLargeBlock.
        return (std.avy*)AllocateBytes(count * 72ul);
    }

    internal static unsafe std.awa* AllocateNodeBufferB(std.awo* allocator, ulong count)
    {
        // This uses the same 72-byte element size and limit as AllocateNodeBuffer, so both kinds
        // of node buffer split between @new and AllocateLargeBlock at the same count.
        if (count > ulong.MaxValue / 72ul)
        {
            ThrowArrayLengthTooLarge();
        }
        return (std.awa*)AllocateBytes(count * 72ul);
    }

    private static unsafe void* AllocateBytes(ulong byteCount)
    {
        if (byteCount >= 4096ul)
        {
            return AllocateLargeBlock(byteCount);
        }
        return byteCount != 0ul ? @new(byteCount) : null;
    }
}
