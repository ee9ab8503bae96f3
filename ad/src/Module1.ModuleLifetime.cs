/*
 * Gathers low-level helpers for a C++ module running under the CLR: pointer-sized iterator and
 * slot accessors over containers of jc, NodeId and ValueRef entries, COM interface slots,
 * character and path utilities, and the module's load and unload steps. The iterator and slot
 * helpers read or write a single 8-byte pointer through a long cast, so helpers over the same slot
 * always see the same value. Module-wide state lives in static fields: a module state object
 * counted by ExitCount, a GCHandle per LanguageSupport holding the current load-error text, and
 * the kmr counter shared by LoadCppModule, HandleFailedLoadCleanup and OnModuleUnloading. The
 * GCHandle must be allocated before any message is set or read, and OnModuleUnloading's body runs
 * once until ResetExitGuard clears ExitListCount.
 */
using System;

partial class Module1
{
    /// <summary>
    /// Forwards to CopyJcRange, passing self reinterpreted as the ahb pointer that call expects.
    /// </summary>
    internal unsafe static void CopyRange(std.agm* self, std.jc* _First, std.jc* _Last, std.jc* _Dest, std.ej tag)
    {
        CopyJcRange(_First, _Last, _Dest, (std.ahb*)self);
    }

    internal unsafe static std.ahb* AsBaseView(std.ahd* self)
    {
        return (std.ahb*)self;
    }

    internal unsafe static std.jc* LoadPointer(std.jc** _It)
    {
        return *_It;
    }

    internal unsafe static void DisposeStrategy(NetHelper.ICodeEditorStrategy* self)
    {
        return;
    }

    /// <summary>
    /// Construction is entirely the BaseSourceFileGenerator constructor run at the same address, so
    /// the generator's base part has to sit at offset 0; the same pointer is returned so the call
    /// can be chained.
    /// </summary>
    internal unsafe static NetHelper.UITypeDefinitionsFileGenerator* InitializeGenerator(NetHelper.UITypeDefinitionsFileGenerator* generator, Core.CoreContext* coreContext, ValueRef* projectName, ValueRef* solutionFolderPath)
    {
        ConstructBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator, coreContext, projectName, solutionFolderPath);
        return generator;
    }

    /// <summary>
    /// Returns the first 8-byte field of the ays object, the same field ReleaseBuffer hands to
    /// ReleaseBufferBlock as a block address.
    /// </summary>
    internal unsafe static Core.NodeId* LoadNodeId(std.ays* self)
    {
        return *((Core.NodeId**)self);
    }

    internal unsafe static boost.filesystem.path* AppendPath(boost.filesystem.path* self, g.ck* source)
    {
        return AppendPathCore(self, source);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsNullTerminator(g.ck* x)
    {
        // Only the first byte is examined, read as a signed byte, so the result is true exactly
        // when that byte is 0 and later bytes never matter.
        return (0 == *((sbyte*)x));
    }

    /// <summary>
    /// Writes the store pointer into the first 8 bytes of self and returns self, so the ayu object
    /// holds nothing but that pointer.
    /// </summary>
    internal unsafe static NetHelper.bg.__l2.ayu* SetStoreOwner(NetHelper.bg.__l2.ayu* self, NetHelper.UserDefinedTypeNodeStore* _This)
    {
        *((long*)self) = (long)((void*)_This);
        return self;
    }

    internal unsafe static void ReleaseBuffer(std.ays* self)
    {
        // The address stored in the first 8 bytes is passed to ReleaseBufferBlock as an unsigned
        // value.
        ReleaseBufferBlock((ulong)(*((long*)self)));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IteratorsDiffer(std.aph* self, std.aph* _Right)
    {
        // Two iterators differ exactly when their stored node pointers differ; no container is
        // consulted, and IteratorsEqual below is the exact negation.
        return *((long*)self) != *((long*)_Right);
    }

    internal unsafe static std.apb* InitializeNodeValue(std.aoh* self, std.apb* result, Core.NodeId* _Val)
    {
        // Delegates the work to InitializeNodeValueCore, then returns result, the storage the
        // caller supplied.
        InitializeNodeValueCore(self, result, _Val);
        return result;
    }

    internal unsafe static std.aoz* AllocatorIdentity(std.aoz* self)
    {
        return self;
    }

    /// <summary>
    /// Copies the single 8-byte pointer held by self into result and returns result, so the
    /// caller's storage now holds an independent copy of the position.
    /// </summary>
    internal unsafe static std.ayv* CopyIterator(std.agm* self, std.ayv* result)
    {
        *((long*)result) = *((long*)self);
        return result;
    }

    /// <summary>
    /// Only the node pointer is stored; the container argument is never written anywhere, so these
    /// iterators carry no link back to their container.
    /// </summary>
    internal unsafe static std.ayv* InitIteratorAt(std.ayv* self, std.jc* node, std._Container_base0* container)
    {
        *((long*)self) = (long)((void*)node);
        return self;
    }

    /// <summary>
    /// Same layout as InitIteratorAt: _Parg goes into the first 8 bytes and _Pvector is not stored.
    /// </summary>
    internal unsafe static std.ayt* InitIteratorBase(std.ayt* self, std.jc* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)((void*)_Parg);
        return self;
    }

    /// <summary>
    /// The ays, ayw and aoz objects are viewed at one address, so this and the other allocator-view
    /// casts return the same pointer without any offset.
    /// </summary>
    internal unsafe static std.aoz* AsAllocatorBase(std.ays* self)
    {
        return (std.aoz*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IteratorsEqual(std.aph* self, std.aph* _Right)
    {
        return *((long*)self) == *((long*)_Right);
    }

    internal unsafe static std.aph* AssignIterator(std.aok* self, std.aph* result)
    {
        *((long*)result) = *((long*)self);
        return result;
    }

    internal unsafe static std.aoz* AsAllocatorView(std.ayw* self)
    {
        return (std.aoz*)self;
    }

    /// <summary>
    /// Reinterprets the start of self as a float, so reads through the result see the first 4 bytes
    /// of the aoh object.
    /// </summary>
    internal unsafe static float* AsFloatPointer(std.aoh* self)
    {
        return (float*)self;
    }

    internal unsafe static void DestroyNode(std.aox* self, std.aow* _Ptr)
    {
        return;
    }

    internal unsafe static std.aof* CopyIteratorState(std.aof* self, std.aph* _It)
    {
        *((long*)self) = *((long*)_It);
        return self;
    }

    /// <summary>
    /// Both this and PeekIteratorTarget return the node pointer stored in the iterator; they differ
    /// only in name.
    /// </summary>
    internal unsafe static std.jc* GetCurrentNode(std.ayv* _It)
    {
        return *((std.jc**)_It);
    }

    internal unsafe static std.jc* PeekIteratorTarget(std.ayv* _It)
    {
        return *((std.jc**)_It);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool NotContainsNode(NetHelper.bg.__l2.ayu* self, std.jc* typeNode)
    {
        // The store pointer here is the one SetStoreOwner wrote. The result is the negation of
        // ContainsTypeNode.
        return !ContainsTypeNode(*((NetHelper.UserDefinedTypeNodeStore**)self), typeNode);
    }

    internal unsafe static std.aoz* AllocatorPassThrough(std.aoz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static std.aht* ValuePassThrough(std.aht* _Val)
    {
        return _Val;
    }

    internal unsafe static std.jc* ReadIteratorPointer(std.ayv* self)
    {
        return *((std.jc**)self);
    }

    internal unsafe static std.aof* CopyConstIterator(std.aph* self, std.aof* result)
    {
        *((long*)result) = *((long*)self);
        return result;
    }

    /// <summary>
    /// The result iterator is set to point at _Where; nothing is read from self.
    /// </summary>
    internal unsafe static std.aph* SetIteratorNode(std.aok* self, std.aph* result, std.aow* _Where)
    {
        *((long*)result) = (long)((void*)_Where);
        return result;
    }

    /// <summary>
    /// Has no body, so any range may be passed, including an empty or reversed one, and nothing
    /// happens.
    /// </summary>
    internal unsafe static void ClearIteratorRange(std.aph* _First, std.aph* _Last)
    {
        return;
    }

    internal unsafe static void ClearNodeRange(std.ayv* _First, std.ayv* _Last)
    {
        return;
    }

    internal unsafe static std.jc* ReadPointerSlot(std.jc** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Copies the pointer held in *_UIt into the iterator's 8-byte slot, as a raw 8-byte copy.
    /// </summary>
    internal unsafe static void AssignPointerSlot(std.ayv* _It, std.jc** _UIt)
    {
        *((long*)_It) = *((long*)_UIt);
    }

    internal unsafe static std.aoz* GetAllocatorRef(std.aoz* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Core.NodeId* GetNodeRef(Core.NodeId* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Destroys the NodeId at _Ptr through DestroyNodeId; no memory is released here.
    /// </summary>
    internal unsafe static void DeallocateNode(std.aoz* allocator, Core.NodeId* _Ptr)
    {
        DestroyNodeId(_Ptr);
    }

    internal unsafe static void FreeIfAllocated(std.ayz* self)
    {
        ulong pointer = (ulong)(*((long*)self));
        // A stored value of 0 means no block is held, so nothing is released; any other value goes
        // to ReleaseBufferBlock.
        if ((0ul != pointer))
        {
            ReleaseBufferBlock(pointer);
        }
    }

    internal unsafe static void SetIteratorPointer(std.ayt* self, std.jc* _It)
    {
        *((long*)self) = (long)((void*)_It);
    }

    internal unsafe static void ReserveCapacity(std.ays* self, ulong _Newcapacity)
    {
        // The limit is the same 2^59 - 1 that MaxSize and GetMaxAllocationCount return; larger
        // requests go to ThrowNodeVectorTooLong before ReserveCapacityCore sees them.
        if (_Newcapacity > 576460752303423487ul)
        {
            ThrowNodeVectorTooLong();
        }

        ReserveCapacityCore(self, _Newcapacity);
    }

    /// <summary>
    /// Fixed at 2^59 - 1, which matches the 32-byte element size used by AllocateNodes: 2^59 × 32 =
    /// 2^64.
    /// </summary>
    internal unsafe static ulong MaxSize(std.ays* self)
    {
        return 576460752303423487ul;
    }

    internal unsafe static std.aoz* AsAllocatorBaseView(std.ays* self)
    {
        return (std.aoz*)self;
    }

    internal unsafe static ulong GetMaxAllocationCount(std.aoz* allocator)
    {
        return 576460752303423487ul;
    }

    /// <summary>
    /// Obtains raw room for _Count NodeIds of 32 bytes each; no NodeId is constructed in it,
    /// ConstructNodeAt does that per slot.
    /// </summary>
    internal unsafe static Core.NodeId* AllocateNodes(std.aoz* self, ulong _Count)
    {
        // Above 576460752303423487 (2^59 - 1) ThrowArrayLengthTooLarge is called. Under that limit the multiplication
        // below cannot wrap: 576460752303423487 * 32 = 18446744073709551584, just under 2^64.
        if (_Count > 576460752303423487ul)
        {
            ThrowArrayLengthTooLarge();
        }

        // For example 100 NodeIds give 3200 bytes and use new, 128 give exactly 4096 and use
        // AllocateLargeBlock, and a count of 0 returns null with nothing allocated.
        ulong byteCount = (_Count * 32ul);
        void* memory;
        // Requests of 4096 bytes or more go through AllocateLargeBlock and smaller ones through new. Memory from
        // each path must go back through the matching release path.
        if ((byteCount >= 4096ul))
        {
            memory = AllocateLargeBlock(byteCount);
        }
        else if ((0ul != byteCount))
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }

        return (Core.NodeId*)memory;
    }

    internal unsafe static std.aoz* AsAllocatorRef(std.ayw* self)
    {
        return (std.aoz*)self;
    }

    /// <summary>
    /// Returns self unchanged; nothing is copied from source.
    /// </summary>
    internal unsafe static std.aos* AllocatorCopyRef(std.aos* self, std.aoz* source)
    {
        return self;
    }

    /// <summary>
    /// Copies the NodeId range through CopyNodeIdRange with self viewed as its allocator and
    /// returns whatever that call returns.
    /// </summary>
    internal unsafe static Core.NodeId* CopyNodeRange(std.ays* self, std.aof _First, std.aof _Last, Core.NodeId* _Dest)
    {
        return CopyNodeIdRange(_First, _Last, _Dest, (std.aoz*)self);
    }

    internal unsafe static void ClearPointerRange(std.jc** _First, std.jc** _Last)
    {
        return;
    }

    internal unsafe static void AssignPointerSlotFrom(std.jc** _It, std.jc** _UIt)
    {
        *((long*)_It) = *((long*)_UIt);
    }

    internal unsafe static std.jc* PointerPassThrough(std.jc* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static std.aof* IteratorPassThrough(std.aof* _It)
    {
        return _It;
    }

    /// <summary>
    /// Builds the NodeId in place at _Ptr from value through ConstructNodeId.
    /// </summary>
    internal unsafe static void ConstructNodeAt(std.aoz* allocator, Core.NodeId* _Ptr, Core.NodeId* value)
    {
        ConstructNodeId(_Ptr, value);
    }

    /// <summary>
    /// Always returns null, so code holding an _Iterator_base0 can never reach a container through
    /// it.
    /// </summary>
    internal unsafe static std._Container_base0* NullContainerBase(std._Iterator_base0* self)
    {
        return null;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ValueIteratorsDiffer(std.azb* self, std.azb* _Right)
    {
        return *((long*)self) != *((long*)_Right);
    }

    /// <summary>
    /// A ValueHolder begins with its data pointer, the same value CopyValueIterator and
    /// InitValueIterator copy into iterators.
    /// </summary>
    internal unsafe static ValueRef* GetBufferPointer(ValueHolder* self)
    {
        return *((ValueRef**)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ValueIteratorsEqual(std.azb* self, std.azb* _Right)
    {
        return *((long*)self) == *((long*)_Right);
    }

    internal unsafe static void ClearValueIteratorRange(std.azb* self, std.azb* _Right)
    {
        return;
    }

    /// <summary>
    /// The iterator starts at the holder's first stored pointer, the value GetBufferPointer
    /// returns.
    /// </summary>
    internal unsafe static std.azb* InitValueIterator(std.azb* self, ValueHolder* _Cont)
    {
        *((long*)self) = *((long*)_Cont);
        return self;
    }

    internal unsafe static ValueRef* PeekValueAtIterator(std.azb* _It)
    {
        return *((ValueRef**)_It);
    }

    internal unsafe static ValueRef* ReadValueIterator(std.azb* _It)
    {
        return *((ValueRef**)_It);
    }

    internal unsafe static ValueRef* GetValueAtIterator(std.azb* self)
    {
        return *((ValueRef**)self);
    }

    internal unsafe static std.azb* CopyValueIterator(ValueHolder* self, std.azb* result)
    {
        *((long*)result) = *((long*)self);
        return result;
    }

    internal unsafe static std.azb* InitValueIteratorAt(std.azb* self, ValueRef* _Parg, std._Container_base0* _Pvector)
    {
        *((long*)self) = (long)((void*)_Parg);
        return self;
    }

    internal unsafe static void ClearValueRange(std.azb* _First, std.azb* _Last)
    {
        return;
    }

    internal unsafe static void AssignValueIteratorSlot(std.azb* _It, ValueRef** _UIt)
    {
        *((long*)_It) = *((long*)_UIt);
    }

    internal unsafe static std.uo* WrapperPassThrough(std.uo* _Val)
    {
        return _Val;
    }

    internal unsafe static void SetValueIterator(std.azb* self, ValueRef* _It)
    {
        *((long*)self) = (long)((void*)_It);
    }

    internal unsafe static ValueRef* ValuePointerPassThrough(ValueRef* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void InitializeVSCodeHelper(NetHelper.VSCodeHelper* self)
    {
        rng(self);
        rnh(self);
    }

    internal unsafe static ValueRef* GetValueHandle(std.azd* self)
    {
        return *((ValueRef**)self);
    }

    internal unsafe static void ReserveBufferCapacity(ValueHolder* self, ulong _Newcapacity)
    {
        // This is the same 2^59 - 1 limit used for the node vector. ThrowValueVectorTooLong is called when a request
        // goes past it.
        if (_Newcapacity > 576460752303423487ul)
        {
            ThrowValueVectorTooLong();
        }

        ReserveBufferCapacityCore(self, _Newcapacity);
    }

    /// <summary>
    /// Forwards to CopyValueRefRange with the holder viewed as the nk pointer it expects.
    /// </summary>
    internal unsafe static ValueRef* CopyValueRange(ValueHolder* self, ValueRef* _First, ValueRef* _Last, ValueRef* _Dest)
    {
        return CopyValueRefRange(_First, _Last, _Dest, (std.nk*)self);
    }

    internal unsafe static ValueRef* ReadValueSlot(ValueRef** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns _Where unchanged; size and the placement tag are not read, so no memory is obtained
    /// here.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, aa.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Frees the BSTR stored in the first 8 bytes with SysFreeString; the slot keeps the old
    /// pointer afterwards, so it must not be freed or read again.
    /// </summary>
    internal unsafe static void FreeBstr(NetHelper.FComBSTR* self)
    {
        SysFreeString(*((char**)self));
    }

    internal unsafe static char* GetBstrChars(NetHelper.FComBSTR* self)
    {
        return *((char**)self);
    }

    internal static int DefaultAlignment()
    {
        return 16;
    }

    /// <summary>
    /// The COM wrappers from here to ResetDtePointer each hold one interface pointer in their first
    /// 8 bytes: the Get…Pointer and Peek… helpers read it, Get…Slot returns the slot's address
    /// through which a caller can write a new pointer, and Reset… writes 0 without calling anything
    /// on the old pointer.
    /// </summary>
    internal unsafe static EnvDTE._Solution* GetSolutionPointer(NetHelper.azq* self)
    {
        return *((EnvDTE._Solution**)self);
    }

    internal unsafe static EnvDTE._Solution** GetSolutionSlot(NetHelper.azq* self)
    {
        return (EnvDTE._Solution**)self;
    }

    internal unsafe static NetHelper.azq* ResetSolutionPointer(NetHelper.azq* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static global::IUnknown* GetUnknownPointer(NetHelper.azr* self)
    {
        return *((global::IUnknown**)self);
    }

    internal unsafe static global::IUnknown** GetUnknownSlot(NetHelper.azr* self)
    {
        return (global::IUnknown**)self;
    }

    internal unsafe static NetHelper.azr* ResetUnknownPointer(NetHelper.azr* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static global::IBindCtx* GetBindContextPointer(NetHelper.azs* self)
    {
        return *((global::IBindCtx**)self);
    }

    internal unsafe static global::IBindCtx** GetBindContextSlot(NetHelper.azs* self)
    {
        return (global::IBindCtx**)self;
    }

    internal unsafe static NetHelper.azs* ResetBindContextPointer(NetHelper.azs* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static global::IMoniker* GetMonikerPointer(NetHelper.azt* self)
    {
        return *((global::IMoniker**)self);
    }

    internal unsafe static global::IMoniker* PeekMonikerPointer(NetHelper.azt* self)
    {
        return *((global::IMoniker**)self);
    }

    internal unsafe static global::IMoniker** GetMonikerSlot(NetHelper.azt* self)
    {
        return (global::IMoniker**)self;
    }

    internal unsafe static NetHelper.azt* ResetMonikerPointer(NetHelper.azt* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static global::IEnumMoniker* GetEnumMonikerPointer(NetHelper.azu* self)
    {
        return *((global::IEnumMoniker**)self);
    }

    internal unsafe static global::IEnumMoniker** GetEnumMonikerSlot(NetHelper.azu* self)
    {
        return (global::IEnumMoniker**)self;
    }

    internal unsafe static NetHelper.azu* ResetEnumMonikerPointer(NetHelper.azu* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static global::IRunningObjectTable* GetRunningObjectTablePointer(NetHelper.azv* self)
    {
        return *((global::IRunningObjectTable**)self);
    }

    internal unsafe static global::IRunningObjectTable* PeekRunningObjectTablePointer(NetHelper.azv* self)
    {
        return *((global::IRunningObjectTable**)self);
    }

    internal unsafe static global::IRunningObjectTable** GetRunningObjectTableSlot(NetHelper.azv* self)
    {
        return (global::IRunningObjectTable**)self;
    }

    internal unsafe static NetHelper.azv* ResetRunningObjectTablePointer(NetHelper.azv* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static EnvDTE.ItemOperations* GetItemOperationsPointer(NetHelper.azw* self)
    {
        return *((EnvDTE.ItemOperations**)self);
    }

    internal unsafe static EnvDTE.ItemOperations** GetItemOperationsSlot(NetHelper.azw* self)
    {
        return (EnvDTE.ItemOperations**)self;
    }

    internal unsafe static NetHelper.azw* ResetItemOperationsPointer(NetHelper.azw* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static EnvDTE.Window* GetWindowPointer(NetHelper.azx* self)
    {
        return *((EnvDTE.Window**)self);
    }

    internal unsafe static EnvDTE.Window** GetWindowSlot(NetHelper.azx* self)
    {
        return (EnvDTE.Window**)self;
    }

    internal unsafe static NetHelper.azx* ResetWindowPointer(NetHelper.azx* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static EnvDTE._DTE* GetDtePointer(NetHelper.azn* self)
    {
        return *((EnvDTE._DTE**)self);
    }

    internal unsafe static NetHelper.azn* ResetDtePointer(NetHelper.azn* self)
    {
        *((long*)self) = (long)0;
        return self;
    }

    internal unsafe static char* CharPassThrough(char* _Val)
    {
        return _Val;
    }

    internal unsafe static ushort NormalizeEofChar(ushort* _Meta)
    {
        ushort meta = *_Meta;
        ushort normalized;
        // EndOfFileChar's value 65535 becomes 0 and every other value passes through unchanged;
        // for example 65 stays 65 and 65535 gives 0.
        if (((meta)==65535))
        {
            normalized = 0;
        }
        else
        {
            normalized = meta;
        }

        ushort result = normalized;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool CharsEqual(char* _Left, char* _Right)
    {
        // Compares the two characters as raw UTF-16 code units, with no case or culture rules.
        return *((ushort*)_Left) == *((ushort*)_Right);
    }

    /// <summary>
    /// The 1 bit of _Mode chooses the starting value (set gives 0, clear gives 4); then 2 is added
    /// when the 2 bit is clear, 8 when the 8 bit is set, and 16 when the 4 bit is set. For example
    /// _Mode 1 gives 2, _Mode 2 gives 4, _Mode 3 gives 0, _Mode 7 gives 16 and _Mode 9 gives 10.
    /// </summary>
    internal static int ComputeOpenMode(int _Mode)
    {
        int flags = default(int);
        int initial;
        if ((0 != (_Mode & 1)))
        {
            initial = flags;
        }
        else
        {
            initial = 4;
        }

        flags = initial;
        if ((0 == (_Mode & 2)))
        {
            flags = (flags | 2);
        }

        if ((0 != (_Mode & 8)))
        {
            flags = (flags | 8);
        }

        if ((0 != (_Mode & 4)))
        {
            flags = (flags | 16);
        }

        return flags;
    }

    internal unsafe static char* ReadCharPointer(std.mg* _It)
    {
        return *((char**)_It);
    }

    /// <summary>
    /// Compares the two stored pointers as unsigned addresses and returns the slot holding the
    /// larger one; on a tie _Left is returned.
    /// </summary>
    internal unsafe static char** MaxCharPointer(char** _Left, char** _Right)
    {
        char** result;
        if (((ulong)(*((long*)_Left))>=(ulong)(*((long*)_Right))))
        {
            result = _Left;
        }
        else
        {
            result = _Right;
        }

        return result;
    }

    internal unsafe static std.azp* BufferPassThrough(std.azp* _Val)
    {
        return _Val;
    }

    internal unsafe static std.hp* HpPassThrough(std.hp* _Val)
    {
        return _Val;
    }

    internal unsafe static char* CharPointerPassThrough(char* _Val)
    {
        return _Val;
    }

    internal unsafe static char* GetStringBuffer(std.mg* self)
    {
        return *((char**)self);
    }

    internal unsafe static void ClearStringRange(std.mg* _First, std.mg* _Last)
    {
        return;
    }

    internal unsafe static char* CharCursorPassThrough(char* _Ptr)
    {
        return _Ptr;
    }

    internal unsafe static void FreeStringBuffer(std.azz* self)
    {
        ulong pointer = (ulong)(*((long*)self));
        // Same rule as FreeIfAllocated: 0 means nothing to release, otherwise the block goes to
        // ReleaseStringBufferBlock.
        if ((0ul != pointer))
        {
            ReleaseStringBufferBlock(pointer);
        }
    }

    internal unsafe static PairWrapper* MbPassThrough(PairWrapper* _Arg)
    {
        return _Arg;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
    internal unsafe static char ReadWideChar(ushort* _Meta)
    {
        return (char)*_Meta;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool WideCharsEqual(ushort* _Left, ushort* _Right)
    {
        return (*_Left) == (*_Right);
    }

    internal unsafe static ushort ReadUShortChar(char* _Ch)
    {
        return *((ushort*)_Ch);
    }

    /// <summary>
    /// This 65535 is the value NormalizeEofChar turns into 0.
    /// </summary>
    internal static ushort EndOfFileChar()
    {
        return 65535;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool PathsEqual(boost.filesystem.path* lhs, boost.filesystem.path* rhs)
    {
        // ComparePaths returning 0 is read as equal; any nonzero result, positive or negative,
        // gives false.
        return (0 == ComparePaths(lhs, rhs));
    }

    /// <summary>
    /// Assigns the wide string s through the path's ClearableBase view and returns the path so
    /// calls can be chained.
    /// </summary>
    internal unsafe static boost.filesystem.path* AssignPathFromString(boost.filesystem.path* self, char* s)
    {
        AssignWideString((ClearableBase*)self, s);
        return self;
    }

    internal unsafe static std.el* InitCharPointer(std.el* self, char* _Parg, std._Container_base0* _Pstring)
    {
        *((long*)self) = (long)((void*)_Parg);
        return self;
    }

    internal unsafe static std.mg* InitStringFromPointer(std.mg* self, char* text, std._Container_base0* container)
    {
        *((long*)self) = (long)((void*)text);
        return self;
    }

    internal unsafe static char* CharPointerCopy(char* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Same behaviour as the other PlacementNew overload; only the type of the placement tag
    /// differs.
    /// </summary>
    internal unsafe static void* PlacementNew(ulong size, void* _Where, z.__clr_placement_new_t placement)
    {
        return _Where;
    }

    internal unsafe static ClearableBase* AsPathBase(boost.filesystem.path* self)
    {
        return (ClearableBase*)self;
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        // Widens count to ulong and forwards to the ulong overload with the same pointer, element
        // size and destructor.
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static System.ValueType GetModuleStateObject()
    {
        // EncodedPointerCache is read as a GCHandle IntPtr and the boxed GCHandle struct itself is
        // returned, not its Target; while the cache is null the result is null.
        if (EncodedPointerCache != null)
        {
            System.IntPtr handlePointer = new System.IntPtr(EncodedPointerCache);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePointer);
        }

        return null;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void SetModuleStateObject(object value)
    {
        // The cache is cleared before StoreModuleStateObject stores the new object, so GetModuleStateObject never
        // returns a handle from an earlier state.
        EncodedPointerCache = null;
        StoreModuleStateObject(value);
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HasModuleState()
    {
        int result;
        // True whenever ReadModuleStateObject yields any object; this is what tells
        // EnterCriticalCount whether it is the first caller.
        if (null == ReadModuleStateObject())
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void EnterCriticalCount()
    {
        // With no state object yet, a new object is stored and ExitCount restarts at 0, so the
        // first caller leaves the count at 1 and each later caller adds 1, as long as
        // ReadModuleStateObject then returns the stored object. Three calls in a row give 3, and
        // three ExitCriticalCount calls bring it back to 0.
        if (!HasModuleState())
        {
            SetModuleStateObject((object)new object());
            ExitCount = 0;
        }

        ExitCount = (ExitCount + 1);
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void ExitCriticalCount()
    {
        // Every EnterCriticalCount needs exactly one matching call here. ClearModuleStateObject runs when the count
        // returns to 0, and an extra call would push it below 0 and skip that.
        ExitCount = (ExitCount + -1);
        if ((ExitCount == 0))
        {
            ClearModuleStateObject();
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void EnterMonitor()
    {
        // Monitor.Enter throws ArgumentNullException for a null object, so this needs a state
        // object to exist; ExitMonitor must then run on the same thread against the same object,
        // or Monitor.Exit throws SynchronizationLockException.
        System.Threading.Monitor.Enter(ReadModuleStateObject());
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void ExitMonitor()
    {
        System.Threading.Monitor.Exit(ReadModuleStateObject());
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TryEnterModuleLock()
    {
        // The return value says whether the monitor was taken; a caller should pair
        // TryExitModuleLock only with a true result.
        bool entered = false;
        if (HasModuleState())
        {
            EnterMonitor();
            entered = true;
        }

        return entered;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool TryExitModuleLock()
    {
        bool exited = false;
        if (HasModuleState())
        {
            ExitMonitor();
            exited = true;
        }

        return exited;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool AcquireModuleState()
    {
        // Always raises the count through EnterCriticalCount, then reports whether a state object
        // is present, so every call needs a matching ReleaseModuleState even when it returns
        // false.
        EnterCriticalCount();
        return HasModuleState();
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void ReleaseModuleState()
    {
        ExitCriticalCount();
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        bool expected = true;
        int result = 0;
        // Only when AcquireModuleState reports state is a 256-byte unmanaged buffer allocated with
        // AllocHGlobal, its address stored through EncodePointer in klh, copied to kll, and 32
        // stored in kli; 32 is 256 / 8, the number of 8-byte function-pointer slots. The result is
        // 1 in that case and 0 otherwise.
        if ((AcquireModuleState() == expected))
        {
            System.IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            klh = ((delegate*<void>*)EncodePointer(buffer.ToPointer()));
            kll = klh;
            kli = 32ul;
            result = 1;
        }

        return result;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        bool expected = true;
        // Same setup for the app-domain exit list: begin and end start equal and the size is 32
        // slots of 8 bytes; unlike _initatexit_m, 1 is returned even when AcquireModuleState
        // reports no state.
        if ((AcquireModuleState() == expected))
        {
            System.IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = ((delegate*<void>*)EncodePointer(buffer.ToPointer()));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }

        return 1;
    }

    internal unsafe static void ThrowNestedLoadException(System.Exception innerException, System.Exception nestedException)
    {
        // Carries both the exception that failed the load and the one thrown while cleaning up, so
        // neither is lost.
        throw new q.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal unsafe static void ThrowModuleLoadException(string errorMessage)
    {
        throw new q.ModuleLoadException(errorMessage);
    }

    internal unsafe static void ThrowModuleLoadExceptionWithInner(string errorMessage, System.Exception innerException)
    {
        throw new q.ModuleLoadException(errorMessage, innerException);
    }

    internal unsafe static void AddUninitializerHandler(System.EventHandler handler)
    {
        // Registers handler with the module uninitializer; OnUnloadRegistrationFailed uses it to
        // hook up OnModuleUnloading.
        q.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool __scrt_is_safe_for_managed_code()
    {
        int result;
        // True only when __scrt_native_dllmain_reason is above 1; the values 0 and 1 both give
        // false.
        if ((__scrt_native_dllmain_reason > 1u))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return (result != 0);
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static int ReleaseCookie(void* cookie)
    {
        // The cookie is not read; the GC.KeepAlive call is the only action, and the result is
        // always 0.
        System.GC.KeepAlive((object)2147483647);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool ShouldRunNativeShutdown()
    {
        int result;
        // True when rte() holds while kmq is false, or when rtf() holds while kmw is false and the
        // native startup state is 0. After OnProcessExit has run with kmt set, kmq and kmw are
        // false and the state is 0, so the result then depends only on rte() and rtf().
        if ((rte() && !kmq) || (rtf() && !kmw && ((int)(__scrt_current_native_startup_state) == 0)))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsNativeStartupComplete()
    {
        return kmo;
    }

    internal unsafe static void ResetInitFlag()
    {
        // With ThreadCount at 0, OnModuleUnloading skips its whole body.
        ThreadCount = 0;
    }

    internal unsafe static void ResetExitGuard()
    {
        // Setting ExitListCount back to 0 lets the next OnModuleUnloading call win the
        // Interlocked.Exchange and run its body again.
        ExitListCount = 0;
    }

    internal unsafe static void ClearUnloadedFlag()
    {
        InitializedFlag = false;
    }

    internal unsafe static void ResetStartupProgress()
    {
        BeginProgress = ((q.Progress)0);
    }

    internal unsafe static void ResetRegistrationProgress()
    {
        StartProgress = ((q.Progress)0);
    }

    internal unsafe static void ResetTeardownProgress()
    {
        FinishProgress = ((q.Progress)0);
    }

    internal unsafe static void ResetCleanupProgress()
    {
        EndProgress = ((q.Progress)0);
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static void OnDefaultAppDomainInitFailed(q.LanguageSupport* self)
    {
        // The message is stored before InitializeDefaultAppDomain so it is current if loading fails from that point on.
        SetLoadErrorMessage((bar*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomain();
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void OnUnloadRegistrationFailed(q.LanguageSupport* self)
    {
        // The message is replaced before the handler is added, so if registration throws,
        // GetLoadErrorMessage returns this text.
        SetLoadErrorMessage((bar*)self, "The C++ module failed to load during registration for the unload events.\n");
        AddUninitializerHandler((System.EventHandler)OnModuleUnloading);
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal unsafe static int OnProcessExit(void* cookie)
    {
        // Runs _exit_callback first, then clears kmq; _cexit runs and the native startup state
        // drops to 0 only while kmt is set, and kmt is cleared with it, so a second call skips
        // _cexit. kmw is cleared last and 0 is always returned.
        _exit_callback();
        kmq = false;
        if (kmt)
        {
            _cexit();
            __scrt_current_native_startup_state = ((__scrt_native_startup_state)0);
            kmt = false;
        }

        kmw = false;
        return 0;
    }

    [System.Runtime.ConstrainedExecution.PrePrepareMethod()]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal unsafe static void OnModuleUnloading(object sender, System.EventArgs e)
    {
        // The body runs only when ThreadCount is nonzero and this call is the one that swaps
        // ExitListCount from 0 to 1, so repeated unload events do the work once until
        // ResetExitGuard.
        if (((ThreadCount != 0) && (System.Threading.Interlocked.Exchange(ref ExitListCount, 1) == 0)))
        {
            // isLast is fixed by the decrement before RunAppExitCallback runs, and rtz is called
            // after the callback only if that decrement took kmr to 0.
            bool isLast = (System.Threading.Interlocked.Decrement(ref kmr) == 0);
            RunAppExitCallback();
            if (isLast)
            {
                rtz();
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal unsafe static void HandleFailedLoadCleanup(q.LanguageSupport* self, System.Exception innerException)
    {
        // Undoes the kmr increment made in LoadCppModule, with the same callback-then-rtz order as
        // OnModuleUnloading; if any of it throws, the nested exception and the original load
        // failure both go to ThrowNestedLoadException.
        try
        {
            bool isLast = (System.Threading.Interlocked.Decrement(ref kmr) == 0);
            RunAppExitCallback();
            if (isLast)
            {
                rtz();
            }
        }
        catch (System.Exception nestedException)
        {
            ThrowNestedLoadException((System.Exception)innerException, (System.Exception)nestedException);
        }
    }

    [System.Security.SecurityCritical]
    internal unsafe static q.LanguageSupport* InitializeLanguageSupport(q.LanguageSupport* self)
    {
        // Gives self a fresh GCHandle with a null target; SetLoadErrorMessage and
        // GetLoadErrorMessage need this to have run first.
        AllocateGcHandle((bar*)self);
        return self;
    }

    [System.Security.SecurityCritical]
    internal unsafe static void FreeLanguageSupportHandle(q.LanguageSupport* self)
    {
        // After this the slot holds 0, and converting 0 back to a GCHandle in the message
        // accessors throws InvalidOperationException.
        FreeGcHandle((bar*)self);
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal unsafe static void LoadCppModule(q.LanguageSupport* self)
    {
        // The kmr increment sits in the finally of an empty try inside a constrained region, so it
        // and counted = true run together without being interrupted; the catch undoes the
        // increment only when it really happened.
        bool counted = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The generic message is set first; later stages can overwrite it through
            // SetLoadErrorMessage, and the catch reports whichever text is current.
            SetLoadErrorMessage((bar*)self, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {

            }
            finally
            {
                System.Threading.Interlocked.Increment(ref kmr);
                counted = true;
            }

            LoadCppModuleCore(self);
        }
        catch (System.Exception exception)
        {
            if (counted)
            {
                HandleFailedLoadCleanup(self, (System.Exception)exception);
            }

            // The ModuleLoadException carries the current message text and the original exception
            // as its inner exception.
            ThrowModuleLoadExceptionWithInner((string)GetLoadErrorMessage((bar*)self), (System.Exception)exception);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static string GetLoadErrorMessage(bar* self)
    {
        // The first 8 bytes of self hold the GCHandle as an IntPtr; the target is cast to string,
        // so the result is null until a message is set.
        System.IntPtr handlePointer = (nint)(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (string)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static bar* SetLoadErrorMessage(bar* self, string t)
    {
        // Only the handle's target changes; the IntPtr stored in self stays the same, so nothing
        // is written back to self.
        System.IntPtr handlePointer = (nint)(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = (object)t;
        return self;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static void FreeGcHandle(bar* self)
    {
        // After Free the slot is zeroed, so a second call converts 0 to a GCHandle and throws
        // instead of freeing the same handle twice.
        System.IntPtr handlePointer = (nint)(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *((long*)self) = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical]
    internal unsafe static bar* AllocateGcHandle(bar* self)
    {
        // GCHandle.Alloc with a null object gives a normal handle with no target; its IntPtr is
        // stored in the first 8 bytes of self.
        System.IntPtr handlePointer = (nint)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *((long*)self) = (long)handlePointer.ToPointer();
        return self;
    }

    internal unsafe static void RunFacetCleanup(std._Fac_tidy_reg_t* self)
    {
        // Pops nodes off the list headed by kos: each node's next pointer, read from its first 8
        // bytes, goes into kos before the node is destroyed and deleted, so kos never refers to
        // freed memory. Every node is freed as 16 bytes, and an empty list does nothing.
        if (kos != null)
        {
            do
            {
                std._Fac_node* node = kos;
                kos = *((std._Fac_node**)kos);
                DestroyFacetNode(node);
                delete((void*)node, 16ul);
            }
            while (kos != null);
        }
    }

    internal unsafe static void* ReleaseFacetNode(std._Fac_node* self, uint flags)
    {
        DestroyFacetNode(self);
        // Bit 1 of flags chooses whether the node's memory is freed after DestroyFacetNode. When it is set, the
        // returned pointer must not be dereferenced.
        if ((0u != (flags & 1u)))
        {
            delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    internal unsafe static void RegisterAtExitCallback()
    {
        _atexit_m((delegate*<void>)(&ruo));
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        // Uses the module that defines q.ThisModule, so ResolveMethodPointer looks tokens up in
        // this module's metadata.
        return typeof(q.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
        // The incoming pointer is never called; its low 32 bits are used as a metadata token,
        // resolved in this module, and turned into the method's native code address.
        System.ModuleHandle moduleHandle = GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}

namespace vc.cppcli.attributes.ad
{
    /// <summary>
    /// May be applied to the assembly any number of times; the constructor discards
    /// inlineNamespace, so the value exists only in the attribute's metadata.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute
    {
        public CppInlineNamespaceAttribute(string inlineNamespace)
        {
        }
    }
}
