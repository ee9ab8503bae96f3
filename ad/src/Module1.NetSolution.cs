internal unsafe partial class Module1 {
    /// <summary>
    /// Returns node unchanged and ignores the allocator. Like the other one-line cast and identity
    /// helpers in this class, it only retypes a pointer: no memory is copied and ownership stays
    /// with the caller.
    /// </summary>
    internal static unsafe std.NodeBase* CastToNodeBase(std.NodeBase* node, std.AllocatorRef* allocator) {
        return node;
    }
    /// <summary>
    /// Identity cast. The record pointer comes back as given, so the caller keeps sole
    /// responsibility for its lifetime.
    /// </summary>
    internal static unsafe g.CoRecord* CastToCoRecord(g.CoRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe CharSequenceSource* CastToCeRecord(CharSequenceSource* _Arg) {
        return _Arg;
    }
    internal static unsafe g.CkRecord* CastToCkRecord(g.CkRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe g.CmRecord* CastToCmRecord(g.CmRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe g.DuRecord* CastToDuRecord(g.DuRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe g.DsRecord* CastToDsRecord(g.DsRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe g.DvRecord* CastToDvRecord(g.DvRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe g.XyRecord* CastToXyRecord(g.XyRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe g.CjRecord* CastToCjRecord(g.CjRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe g.EaRecord* CastToEaRecord(g.EaRecord* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Empty body: the pointer slots in [_First, _Last) are left as they are. Anything they point
    /// to has to be released by whoever owns it, before or after this call.
    /// </summary>
    internal static unsafe void ClearPointerRange(std.PointerSlot** _First, std.PointerSlot** _Last) {
    }
    internal static unsafe std.AllocatorRef* CastToAllocatorRef(std.AllocatorRef* _Arg) {
        return _Arg;
    }
    internal static unsafe void ClearNodeRange(std.NodeData** _First, std.NodeData** _Last) {
    }
    internal static unsafe std.CallbackSlot** CastToOmSlot(std.CallbackSlot** _Val) {
        return _Val;
    }
    internal static unsafe std.CallbackSlot** CastToOmSlotAlt(std.CallbackSlot** _Arg) {
        return _Arg;
    }
    internal static unsafe std.StringBuffer* CastToTjRef(std.StringBuffer* _Val) {
        return _Val;
    }
    /// <summary>
    /// Reinterprets the slot address as a ValueRef with no offset adjustment, so the ValueRef is
    /// read from the slot's first byte.
    /// </summary>
    internal static unsafe ValueRef* CastPointerToGh(std.PointerSlot* _Val) {
        return (ValueRef*)_Val;
    }
    /// <summary>
    /// Reads the first four bytes of the traits object as a float. The result is whatever float
    /// value sits at offset 0.
    /// </summary>
    internal static unsafe float ReadFloatValue(std.FloatTraits* traits) {
        return *(float*)traits;
    }
    internal static unsafe ulong GetNodeBaseMaxSize(std.NodeAllocator* allocator) {
        return 230584300921369395ul;
    }
    /// <summary>
    /// The guard's first eight bytes hold a target address, and only a non-zero address is passed
    /// to ClearFloatTraitsTarget. Storing null in the guard therefore makes its release do nothing.
    /// </summary>
    internal static unsafe void ReleaseFloatGuard(std.FloatTraits._Clear_guard* guard) {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul) {
            ClearFloatTraitsTarget(target);
        }
    }
    /// <summary>
    /// Arms the guard by writing the target address into its first eight bytes, then returns the
    /// guard for chaining. ReleaseFloatGuard later clears that target unless the stored address has
    /// been set back to null.
    /// </summary>
    internal static unsafe std.FloatTraits._Clear_guard* ResetFloatGuard(std.FloatTraits._Clear_guard* guard, std.FloatTraits* _Target_) {
        *(long*)guard = (long)_Target_;
        return guard;
    }
    /// <summary>
    /// The node's first eight bytes hold an address, and the payload starts 16 bytes past it. For a
    /// stored address of 0x1000 the result is 0x1010.
    /// </summary>
    internal static unsafe std.PointerSlot* GetNodeDataPointer(std.NodeData* node) {
        return (std.PointerSlot*)(*(long*)node + 16L);
    }
    /// <summary>
    /// Iterators are compared only by the address in their first eight bytes. This returns true
    /// when the two addresses differ, so two iterators at the same node always compare equal.
    /// </summary>
    internal static unsafe bool IsIteratorNotEqual(std.NodeIterator* iterator, std.NodeIterator* _Right) {
        return !((byte)(*(long*)iterator == *(long*)_Right ? 1 : 0) != 0);
    }
    internal static unsafe bool IsIteratorEqual(std.NodeIterator* iterator, std.NodeIterator* _Right) {
        return (byte)(*(long*)iterator == *(long*)_Right ? 1 : 0) != 0;
    }
    internal static unsafe std.PointerSlot* GetIteratorDataPointer(std.NodeIterator* iterator) {
        return (std.PointerSlot*)(*(long*)iterator + 16L);
    }
    /// <summary>
    /// The largest element count whose byte size at 8 bytes per element fits a ulong:
    /// 2305843009213693951 * 8 = 18446744073709551608, and one more element would overflow.
    /// </summary>
    internal static unsafe ulong GetNodeMaxSize(std.NodeMaxAllocator* allocator) {
        return 2305843009213693951ul;
    }
    internal static unsafe float* CastToFloatPtr(std.FloatTraits* traits) {
        return (float*)traits;
    }
    /// <summary>
    /// Reinterprets the allocator as a NodeBase with no offset, so the NodeBase view starts at the
    /// allocator's own address.
    /// </summary>
    internal static unsafe std.NodeBase* CastNbToNodeBase(std.NodeAllocator* source) {
        return (std.NodeBase*)source;
    }
    internal static unsafe ulong GetNodeBaseMaxSizeForNj(std.NodeBase* node) {
        return 230584300921369395ul;
    }
    internal static unsafe std.NodeHandle* CastNgToNodeHandle(std.NodeHandleSource* source) {
        return (std.NodeHandle*)source;
    }
    /// <summary>
    /// The same 8-byte-element bound as GetNodeMaxSize, here reported for a node handle.
    /// </summary>
    internal static unsafe ulong GetNodeHandleMaxSize(std.NodeHandle* handle) {
        return 2305843009213693951ul;
    }
    internal static unsafe std.NodeBase* CastNlToNodeBase(std.NodeLink* source) {
        return (std.NodeBase*)source;
    }
    /// <summary>
    /// Empty body: the string buffer is not touched, and any storage it owns must be released
    /// elsewhere.
    /// </summary>
    internal static unsafe void NoOpTjDestroy(std.StringBuffer* buffer) {
    }
    internal static unsafe std.NodeHandle* CastToNodeHandle(std.NodeHandle* handle, std.AllocatorRef* allocator) {
        return handle;
    }
    internal static unsafe std.PointerSlot* IdentityPointer(std.PointerSlot* _Arg) {
        return _Arg;
    }
    internal static unsafe ValueRef* CastPointerToGhAlt(std.PointerSlot* _Val) {
        return (ValueRef*)_Val;
    }
    internal static unsafe std.NodeData* IdentityNodeData(std.NodeData* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Reads the old pointer before writing the new one from *_New_val, then returns the old value.
    /// Reading it after the write would return the new pointer and lose the previous one.
    /// </summary>
    internal static unsafe std.CallbackSlot* ExchangeOmSlot(std.CallbackSlot** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.CallbackSlot*)previous;
    }
    /// <summary>
    /// Copies only the pointer word. The value previously in *_Obj is overwritten without being
    /// released.
    /// </summary>
    internal static unsafe void AssignOmSlot(std.CallbackSlot** _Obj, std.CallbackSlot** source) {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe std.NodeList* IdentityApo(std.NodeList* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Construction is delegated to ConstructPointerSlot, using the destination slot and the
    /// source.
    /// </summary>
    internal static unsafe void ConstructNodeAt(std.NodeBase* allocator, std.PointerSlot* _Ptr, std.PointerSlot* source) {
        ConstructPointerSlot(_Ptr, source);
    }
    internal static unsafe std.NodeData* IdentityNodeDataAlt(std.NodeData* _Val) {
        return _Val;
    }
    internal static unsafe std.CallbackSlot** IdentityOmSlot(std.CallbackSlot** _Arg) {
        return _Arg;
    }
    internal static unsafe std.NodeBase* CastNlToNodeBaseAlt(std.NodeLink* source) {
        return (std.NodeBase*)source;
    }
    internal static unsafe std.NodeBase* CastNbToNodeBaseAlt(std.NodeAllocator* source) {
        return (std.NodeBase*)source;
    }
    internal static unsafe std.PointerSlot* IdentityPointerAlt(std.PointerSlot* _Val) {
        return _Val;
    }
    /// <summary>
    /// Empty body: the callback slot's pointer is left in place and nothing it refers to is
    /// destroyed.
    /// </summary>
    internal static unsafe void NoOpOmDestroy(std.CallbackSlot** _Obj) {
    }
    /// <summary>
    /// Frees the 80-byte block at _Ptr without running a destructor, so the node's contents must
    /// already be destroyed. The size given to delete has to match the size used when the block was
    /// allocated.
    /// </summary>
    internal static unsafe void DeallocateOmNode(std.NodeBase* _Al, std.CallbackSlot* _Ptr) {
        delete((void*)_Ptr, 80ul);
    }
    /// <summary>
    /// Tears down the allocator's contents through TidyNodeAllocator. The memory of the allocator
    /// object itself is not freed here.
    /// </summary>
    internal static unsafe void DestroyNodeBase(std.NodeAllocator* allocator) {
        TidyNodeAllocator(allocator);
    }
    /// <summary>
    /// Empty body: the node data range needs no per-element teardown in this code path.
    /// </summary>
    internal static unsafe void NoOpNodeRange(std.NodeData* _First, std.NodeData* _Last) {
    }
    internal static unsafe std.NodeHandle* CastNgToNodeHandleAlt(std.NodeHandleSource* source) {
        return (std.NodeHandle*)source;
    }
    internal static unsafe void DestroyNodeMax(std.NodeMaxAllocator* allocator) {
        TidyNodeMaxAllocator(allocator);
    }
    /// <summary>
    /// Destroys the generator through its base part, reinterpreting the pointer with no offset,
    /// which requires the base to start at the generator's own address. The generator's storage is
    /// not freed.
    /// </summary>
    internal static unsafe void DestroyNodeIdConstantsGenerator(NetHelper.NodeIdConstantsFileGenerator* generator) {
        DestroyBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator);
    }
    /// <summary>
    /// Copy-assignment is delegated entirely to the base generator's assignment, and the target is
    /// returned. Only state held in the base part is copied.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NetHelper.NodeIdConstantsFileGenerator* AssignNodeIdConstantsGenerator(NetHelper.NodeIdConstantsFileGenerator* generator, NetHelper.NodeIdConstantsFileGenerator* other) {
        AssignBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator, (NetHelper.BaseSourceFileGenerator*)other);
        return generator;
    }
    /// <summary>
    /// Move-assignment has the same shape as the copy form but calls
    /// MoveAssignBaseSourceFileGenerator, which decides what is left in other afterwards.
    /// </summary>
    internal static unsafe NetHelper.NodeIdConstantsFileGenerator* MoveAssignNodeIdConstantsGenerator(NetHelper.NodeIdConstantsFileGenerator* generator, NetHelper.NodeIdConstantsFileGenerator* other) {
        MoveAssignBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator, (NetHelper.BaseSourceFileGenerator*)other);
        return generator;
    }
    /// <summary>
    /// The same base-part teardown as for the node-id constants generator, with the same
    /// zero-offset cast requirement.
    /// </summary>
    internal static unsafe void DestroyUITypeDefinitionsGenerator(NetHelper.UITypeDefinitionsFileGenerator* generator) {
        DestroyBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator);
    }
    /// <summary>
    /// Copy-assignment through the base part only; the target is returned for chaining.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NetHelper.UITypeDefinitionsFileGenerator* AssignUITypeDefinitionsGenerator(NetHelper.UITypeDefinitionsFileGenerator* generator, NetHelper.UITypeDefinitionsFileGenerator* other) {
        AssignBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator, (NetHelper.BaseSourceFileGenerator*)other);
        return generator;
    }
    internal static unsafe NetHelper.UITypeDefinitionsFileGenerator* MoveAssignUITypeDefinitionsGenerator(NetHelper.UITypeDefinitionsFileGenerator* generator, NetHelper.UITypeDefinitionsFileGenerator* other) {
        MoveAssignBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator, (NetHelper.BaseSourceFileGenerator*)other);
        return generator;
    }
    /// <summary>
    /// Setup runs in two phases. PrepareNetSolution runs first with the name, then BuildNetSolution
    /// receives the same name plus the list of referenced modules.
    /// </summary>
    internal static unsafe void InitializeNetSolution(NetHelper.NetSolutionHandler* handler, ValueRef* name, ValueHolder* referencedNetModules) {
        PrepareNetSolution(handler, name);
        BuildNetSolution(handler, name, referencedNetModules);
    }
    /// <summary>
    /// Uses the same preparation step as InitializeNetSolution, followed by LoadNetSolution, which
    /// also receives the designTime flag.
    /// </summary>
    internal static unsafe void InitializeNetSolutionDesignTime(NetHelper.NetSolutionHandler* handler, ValueRef* name, bool designTime, ValueHolder* referencedNetModules) {
        PrepareNetSolution(handler, name);
        LoadNetSolution(handler, name, designTime, referencedNetModules);
    }
    /// <summary>
    /// The three resets run in this order: paths, then generators, then the helper. Each one
    /// receives the whole handler.
    /// </summary>
    internal static unsafe void ResetNetSolution(NetHelper.NetSolutionHandler* handler) {
        ResetSolutionPaths(handler);
        ResetSolutionGenerators(handler);
        ResetSolutionHelper(handler);
    }
    /// <summary>
    /// Constructs a list container in place at list and returns the same pointer.
    /// </summary>
    internal static unsafe std.PathList* ReleaseListHead(std.PathList* list) {
        ConstructListContainer((std.ListContainer*)list);
        return list;
    }
    internal static unsafe void DestroyListHead(std.PathList* list) {
        DestroyListContainer((std.ListContainer*)list);
    }
    /// <summary>
    /// Clears the solution's references first and its modules second.
    /// </summary>
    internal static unsafe void ClearNetSolutionState(NetHelper.NetSolutionHandler* handler, ValueRef* name) {
        ClearSolutionReferences(handler);
        ClearSolutionModules(handler);
    }
    /// <summary>
    /// Exposes the tuple's first byte as a bool, so the flag is read from offset 0.
    /// </summary>
    internal static unsafe bool* CastToBoolPtr(std.FlagTuple* _Tuple) {
        return (bool*)_Tuple;
    }
    /// <summary>
    /// The iterator's first eight bytes hold a node address, and the element stored in that node
    /// begins 16 bytes further on.
    /// </summary>
    internal static unsafe std.ListNode* GetProjectReferenceNodeData(std.NodeListIterator* iterator) {
        return (std.ListNode*)(*(long*)iterator + 16L);
    }
    internal static unsafe void ClearListHead(std.PathList* list) {
        ClearListContainer((std.ListContainer*)list);
    }
    /// <summary>
    /// Forwards to EmplaceListValue on the list viewed as a ListContainer. The value is passed by
    /// pointer and is not copied here.
    /// </summary>
    internal static unsafe void PushBackListValue(std.PathList* list, std.ListValue* _Val) {
        EmplaceListValue((std.ListContainer*)list, _Val);
    }
    /// <summary>
    /// Forwards to EmplaceListValueAlt. The two list helpers above differ only in which emplace
    /// routine they call.
    /// </summary>
    internal static unsafe void PushFrontListValue(std.PathList* list, std.ListValue* _Val) {
        EmplaceListValueAlt((std.ListContainer*)list, _Val);
    }
    /// <summary>
    /// Tidies the elements first, while the proxy is still attached. It then reads the proxy
    /// pointer from the container's first eight bytes, zeroes that field, and frees the 16-byte
    /// proxy. Zeroing before the delete leaves the container holding null rather than a freed
    /// address.
    /// </summary>
    internal static unsafe void DestroyListContainer(std.ListContainer* container) {
        TidyListContainer(container);
        std._Container_proxy* _Ptr = (std._Container_proxy*)(*(long*)container);
        *(long*)container = 0L;
        delete((void*)_Ptr, 16ul);
    }
    /// <summary>
    /// Advances by adding 72 bytes, the element stride this code uses for CSharpProjectReference.
    /// For example, an iterator at 0x2000 moves to 0x2048.
    /// </summary>
    internal static unsafe std.ProjectReferenceIterator* AdvanceProjectReferenceIterator(std.ProjectReferenceIterator* iterator) {
        *(long*)iterator = *(long*)iterator + 72L;
        return iterator;
    }
    /// <summary>
    /// The iterator is just the element's address, so dereferencing it reinterprets the stored word
    /// as a CSharpProjectReference pointer.
    /// </summary>
    internal static unsafe NetHelper.CSharpProjectReference* GetProjectReferenceFromIterator(std.ProjectReferenceIterator* iterator) {
        return (NetHelper.CSharpProjectReference*)(*(long*)iterator);
    }
    /// <summary>
    /// Compares the two cursors' stored element addresses and returns true when they differ.
    /// </summary>
    internal static unsafe bool IsProjectReferenceIterNotEqual(std.ProjectReferenceCursor* iterator, std.ProjectReferenceCursor* _Right) {
        return !((byte)(*(long*)iterator == *(long*)_Right ? 1 : 0) != 0);
    }
    internal static unsafe bool IsProjectReferenceIterEqual(std.ProjectIterator* iterator, std.ProjectIterator* _Right) {
        return (byte)(*(long*)iterator == *(long*)_Right ? 1 : 0) != 0;
    }
    internal static unsafe bool IsNodeIterNotEqual(std.NodeCursor* iterator, std.NodeCursor* _Right) {
        return !((byte)(*(long*)iterator == *(long*)_Right ? 1 : 0) != 0);
    }
    /// <summary>
    /// Copies one pointer word from source into target, so target points at the same element, and
    /// returns target.
    /// </summary>
    internal static unsafe std.ProjectReferenceIterator* CopyProjectReferenceIterator(std.IteratorSource* source, std.ProjectReferenceIterator* target) {
        *(long*)target = (long)(*(long*)source);
        return target;
    }
    /// <summary>
    /// Element and storage teardown are both delegated to TidyVectorBase.
    /// </summary>
    internal static unsafe void DestroyVectorBase(std.VectorBase* vector) {
        TidyVectorBase(vector);
    }
    internal static unsafe void DestroyNodeListBase(std.NodeListBase* list) {
        TidyNodeListBase(list);
    }
    /// <summary>
    /// The holder's first eight bytes are the owned generator pointer. It is returned without
    /// transferring ownership.
    /// </summary>
    internal static unsafe NetHelper.CustomMapTypeGenerator* GetCustomMapGenerator(std.CustomMapHolder* holder) {
        return (NetHelper.CustomMapTypeGenerator*)(*(long*)holder);
    }
    /// <summary>
    /// A null pointer is skipped. Otherwise the generator is destroyed through its base part and
    /// its 104-byte block is freed. The holder field itself is not cleared, so the holder must not
    /// be used afterwards.
    /// </summary>
    internal static unsafe void DestroyCustomMapHolder(std.CustomMapHolder* holder) {
        ulong address = (ulong)(*(long*)holder);
        if (address != 0ul) {
            NetHelper.CustomMapTypeGenerator* generator = (NetHelper.CustomMapTypeGenerator*)address;
            DestroyBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator);
            delete((void*)generator, 104ul);
        }
    }
    /// <summary>
    /// Returns the strategy pointer held in the holder's first eight bytes. Ownership stays with
    /// the holder.
    /// </summary>
    internal static unsafe NetHelper.ICodeEditorStrategy* GetCodeEditorStrategy(std.CodeEditorStrategyHolder* holder) {
        return (NetHelper.ICodeEditorStrategy*)(*(long*)holder);
    }
    /// <summary>
    /// Reads the buffer's data pointer from its first eight bytes and adds _Pos. For example, base
    /// 0x3000 and _Pos 5 give 0x3005. The address is formed without any range check, so _Pos must
    /// stay within the buffer.
    /// </summary>
    internal static unsafe byte* GetByteAtOffset(std.ByteBuffer* buffer, ulong _Pos) {
        return (byte*)(*(long*)buffer + (long)_Pos);
    }
    internal static unsafe void DestroyByteBuffer(std.ByteBuffer* buffer) {
        TidyByteBuffer(buffer);
    }
    /// <summary>
    /// Elements lie 32 bytes apart, starting from the base address stored in the holder's first
    /// eight bytes. Index 3 yields base + 96.
    /// </summary>
    internal static unsafe ValueRef* GetGhAtIndex(ValueHolder* holder, ulong _Pos) {
        return (ValueRef*)((long)(_Pos * 32ul) + *(long*)holder);
    }
    /// <summary>
    /// Stores the element address in the iterator. The container argument is not recorded, so the
    /// iterator holds no link back to its vector.
    /// </summary>
    internal static unsafe std.ProjectReferenceIterator* InitializeProjectReferenceIterator(std.ProjectReferenceIterator* iterator, NetHelper.CSharpProjectReference* reference, std._Container_base0* container) {
        *(long*)iterator = (long)reference;
        return iterator;
    }

    internal static unsafe std.AllocatorA* CastToAruRef(std.AllocatorSourceA* source) {
        return (std.AllocatorA*)source;
    }

    internal static unsafe std.AllocatorB* CastToArwRef(std.AllocatorSourceB* source) {
        return (std.AllocatorB*)source;
    }

    internal static unsafe std.AllocatorC* CastToAryRef(std.AllocatorSourceC* source) {
        return (std.AllocatorC*)source;
    }

    internal static unsafe std.ListNodePointer* CastToArzRef(std.ListContainer* container) {
        return (std.ListNodePointer*)container;
    }

    internal static unsafe std.ValueAllocator* CastToAhbRef(std.ListContainer* container) {
        return (std.ValueAllocator*)container;
    }

    /// <summary>
    /// This pairing routes push-back through EmplaceListValueAlt and push-front through
    /// EmplaceListValue.
    /// </summary>
    internal static unsafe void PushBackListValueAlt(std.ListContainer* container, std.ListValue* _Val) {
        EmplaceListValueAlt(container, _Val);
    }

    internal static unsafe void PushFrontListValueAlt(std.ListContainer* container, std.ListValue* _Val) {
        EmplaceListValue(container, _Val);
    }

    internal static unsafe bool IsProjectReferenceIterEqualAlt(std.ProjectReferenceCursor* iterator, std.ProjectReferenceCursor* _Right) {
        return (byte)(*(long*)iterator == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Makes the same 72-byte step as AdvanceProjectReferenceIterator, applied to the cursor type.
    /// For example, a cursor at 0x5000 moves to 0x5048.
    /// </summary>
    internal static unsafe std.ProjectReferenceCursor* AdvanceProjectReferenceIteratorAlt(std.ProjectReferenceCursor* iterator) {
        *(long*)iterator = *(long*)iterator + 72L;
        return iterator;
    }

    internal static unsafe NetHelper.CSharpProjectReference* GetProjectReferenceFromIteratorAlt(std.ProjectReferenceCursor* iterator) {
        return (NetHelper.CSharpProjectReference*)(*(long*)iterator);
    }

    internal static unsafe std.ProjectReferenceCursor* InitializeProjectReferenceIteratorAlt(std.ProjectReferenceCursor* iterator, NetHelper.CSharpProjectReference* _Parg, std._Container_base0* _Pvector) {
        *(long*)iterator = (long)_Parg;
        return iterator;
    }

    internal static unsafe bool IsNodeIterEqual(std.NodeCursor* iterator, std.NodeCursor* _Right) {
        return (byte)(*(long*)iterator == *(long*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// The node's payload starts 16 bytes past the node address held in the cursor.
    /// </summary>
    internal static unsafe std.ListNode* GetNodeIterData(std.NodeCursor* iterator) {
        return (std.ListNode*)(*(long*)iterator + 16L);
    }

    /// <summary>
    /// Copies the list's first pointer word into the iterator, so the iterator starts at whichever
    /// node that word addresses.
    /// </summary>
    internal static unsafe std.NodeListIterator* CopyNodeListIterator(std.NodeListBase* source, std.NodeListIterator* target) {
        *(long*)target = (long)(*(long*)source);
        return target;
    }

    internal static unsafe std.NodePosition* CopyNodeIterator(std.NodeListBase* source, std.NodePosition* target) {
        *(long*)target = (long)(*(long*)source);
        return target;
    }

    internal static unsafe std.NodeAllocatorArg* IdentityAsb(std.NodeAllocatorArg* argument) {
        return argument;
    }

    internal static unsafe std.CustomMapDeleter* CastToAsdRef(std.DeleterSource* source) {
        return (std.CustomMapDeleter*)source;
    }

    /// <summary>
    /// A null pointer is accepted and does nothing. Otherwise the generator is destroyed via its
    /// base part and 104 bytes are freed, which must match its allocation size.
    /// </summary>
    internal static unsafe void DestroyCustomMapGenerator(std.CustomMapDeleter* deleter, NetHelper.CustomMapTypeGenerator* _Ptr) {
        if (_Ptr != null) {
            DestroyBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)_Ptr);
            delete((void*)_Ptr, 104ul);
        }
    }

    internal static unsafe std.CompressedPair* CastToAsfRef(std.PairSource* source) {
        return (std.CompressedPair*)source;
    }

    /// <summary>
    /// Records only the node address. The owner argument is not stored in the iterator.
    /// </summary>
    internal static unsafe std.NodeListIterator* InitializeNodeListIterator(std.NodeListIterator* iterator, std.RawNode* node, std.NodeOwner* owner) {
        *(long*)iterator = (long)node;
        return iterator;
    }

    internal static unsafe std.NodePosition* InitializeNodeIterator(std.NodePosition* iterator, std.RawNode* node, std.NodeOwner* owner) {
        *(long*)iterator = (long)node;
        return iterator;
    }

    /// <summary>
    /// The generator is always destroyed, but its 104-byte block is freed only when bit 0 of flags
    /// is set. Flags 1 destroys and frees; flags 0 only destroys. The original pointer is returned
    /// in both cases.
    /// </summary>
    internal static unsafe void* DeleteCustomMapGenerator(NetHelper.CustomMapTypeGenerator* generator, uint flags) {
        DestroyBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator);
        if ((flags & 1u) != 0u) {
            delete((void*)generator, 104ul);
        }
        return (void*)generator;
    }

    internal static unsafe std.ProjectIterator* InitializeProjectIterator(std.ProjectIterator* iterator, std.RawNode* node, std.NodeOwner* owner) {
        *(long*)iterator = (long)node;
        return iterator;
    }

    /// <summary>
    /// Destroys through the base part only, and the memory stays allocated.
    /// </summary>
    internal static unsafe void DestroyCustomMapGeneratorNoFree(NetHelper.CustomMapTypeGenerator* generator) {
        DestroyBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)generator);
    }

    /// <summary>
    /// Delegates to GetProvidedValue with the source viewed as a ValueProvider.
    /// </summary>
    internal static unsafe std.ListValue* GetJcFromAsp(std.ValueSource* source) {
        return GetProvidedValue((std.ValueProvider*)source);
    }

    internal static unsafe std.ValueAllocator* CastToAhbRefAlt(std.ValueAllocatorSource* source) {
        return (std.ValueAllocator*)source;
    }

    /// <summary>
    /// Empty body: the container is left untouched.
    /// </summary>
    internal static unsafe void NoOpListDestroy(std.ListContainer* container) {
    }

    internal static unsafe void NoOpProjectIterSwap(std.ProjectReferenceCursor* iterator, std.ProjectReferenceCursor* _Right) {
    }

    internal static unsafe std.NodeCursor* InitializeNodeIteratorAlt(std.NodeCursor* iterator, std.RawNode* _Pnode, std.NodeOwner* _Plist) {
        *(long*)iterator = (long)_Pnode;
        return iterator;
    }

    internal static unsafe void NoOpAmeDestroy(MethodListBase* list, MethodNodeHead* _Ptr) {
    }

    internal static unsafe std.ArrayAllocator* CastToAslRef(std.ArrayAllocatorSource* source) {
        return (std.ArrayAllocator*)source;
    }

    internal static unsafe float* CastToFloatPtrAlt(std.FloatTraitsAlt* source) {
        return (float*)source;
    }

    internal static unsafe void NoOpAsgDestroy(std.NodeOwner* owner) {
    }

    internal static unsafe void NoOpAsgAssign(std.NodeOwner* owner, std.RawNode* _Ptr) {
    }

    internal static unsafe std.NodeArrayAllocator* CastToAsmRef(std.NodeListBase* source) {
        return (std.NodeArrayAllocator*)source;
    }

    internal static unsafe std.ByteAllocator* CastToAsoRef(std.ByteBuffer* source) {
        return (std.ByteAllocator*)source;
    }

    internal static unsafe void NoOpByteRangeDestroy(std.ByteBuffer* buffer, byte* _First, byte* _Last) {
    }

    internal static unsafe std.ListNodePointer* CastToArzRefAlt(std.ListContainer* container) {
        return (std.ListNodePointer*)container;
    }

    /// <summary>
    /// Allocates raw storage for _Count pointer-sized entries without constructing anything. A
    /// count above 2305843009213693951 would overflow _Count * 8, so it raises the bad-array-length
    /// error first. Blocks of 4096 bytes or more take the aligned path, smaller non-empty blocks
    /// use plain new, and zero bytes yield null. For example, 600 entries need 4800 bytes and take
    /// the aligned path, while 10 entries need 80 bytes and use new.
    /// </summary>
    internal static unsafe std.NodeListIterator* AllocateNodeListArray(std.ArrayAllocator* allocator, ulong _Count) {
        if (_Count > 2305843009213693951ul) {
            ThrowBadArrayNewLength();
        }
        ulong _Bytes = _Count * 8ul;
        void* __param0;
        if (_Bytes >= 4096ul) {
            __param0 = (void*)AllocateManuallyVectorAligned(_Bytes);
        } else if (_Bytes != 0ul) {
            __param0 = (void*)@new(_Bytes);
        } else {
            __param0 = (void*)null;
        }
        return (std.NodeListIterator*)__param0;
    }

    internal static unsafe std.NodeArrayAllocator* CastToAsmRefAlt(std.NodeArrayAllocatorSource* source) {
        return (std.NodeArrayAllocator*)source;
    }

    internal static unsafe std.ByteAllocator* CastToAsoRefAlt(std.ByteAllocatorSource* source) {
        return (std.ByteAllocator*)source;
    }

    /// <summary>
    /// Follows the same pattern with 88-byte nodes. The limit 209622091746699450 is the largest
    /// count whose product with 88 fits a ulong. For example, 47 nodes need 4136 bytes and take the
    /// aligned path, while 46 nodes need 4048 bytes and use plain new.
    /// </summary>
    internal static unsafe std.RawNode* AllocateAsmArray(std.NodeArrayAllocator* allocator, ulong _Count) {
        if (_Count > 209622091746699450ul) {
            ThrowBadArrayNewLength();
        }
        ulong _Bytes = _Count * 88ul;
        void* __param0;
        if (_Bytes >= 4096ul) {
            __param0 = (void*)AllocateManuallyVectorAligned(_Bytes);
        } else if (_Bytes != 0ul) {
            __param0 = (void*)@new(_Bytes);
        } else {
            __param0 = (void*)null;
        }
        return (std.RawNode*)__param0;
    }

    /// <summary>
    /// Appends source through AppendNarrowPath and returns the path that routine returns.
    /// </summary>
    internal static unsafe boost.filesystem.path* AppendDbPath(boost.filesystem.path* path, g.NarrowPathSource* source) {
        return AppendNarrowPath(path, source);
    }

    internal static unsafe boost.filesystem.path* AppendDaPath(boost.filesystem.path* path, g.WidePathSource* source) {
        return AppendWidePath(path, source);
    }

    internal static unsafe boost.filesystem.path* AppendCxPath(boost.filesystem.path* path, g.LiteralPathSource* source) {
        return AppendLiteralPath(path, source);
    }

    /// <summary>
    /// Writes a single signed byte at slot and returns slot for chaining.
    /// </summary>
    internal static unsafe std.CharSlot* AssignSbyteChar(std.CharSlot* slot, sbyte _Ch) {
        *(sbyte*)slot = _Ch;
        return slot;
    }

    /// <summary>
    /// Clears the owned pointer without destroying anything it referred to.
    /// </summary>
    internal static unsafe std.CodeEditorStrategyHolder* ResetCodeEditorStrategy(std.CodeEditorStrategyHolder* holder) {
        *(long*)holder = 0L;
        return holder;
    }

    internal static unsafe std.CustomMapHolder* ResetCustomMapHolder(std.CustomMapHolder* holder) {
        *(long*)holder = 0L;
        return holder;
    }

    /// <summary>
    /// Moving a holder onto itself changes nothing. Otherwise the pointer is taken from _Right,
    /// _Right is zeroed, and then ReplaceCustomMapGenerator installs the pointer in holder. As a
    /// result, _Right ends empty and holder's earlier generator is destroyed by the replace.
    /// </summary>
    internal static unsafe std.CustomMapHolder* MoveAssignCustomMapHolder(std.CustomMapHolder* holder, std.CustomMapHolder* _Right) {
        if ((nint)holder != (nint)_Right) {
            NetHelper.CustomMapTypeGenerator* _Ptr = (NetHelper.CustomMapTypeGenerator*)(*(long*)_Right);
            *(long*)_Right = 0L;
            ReplaceCustomMapGenerator(holder, _Ptr);
        }
        return holder;
    }

    internal static unsafe NetHelper.CSharpProjectReference* GetProjectReferenceFromIterD(std.ProjectReferenceIterator* _It) {
        return (NetHelper.CSharpProjectReference*)(*(long*)_It);
    }

    internal static unsafe NetHelper.CSharpProjectReference* GetProjectReferenceFromIterE(std.ProjectReferenceIterator* _It) {
        return (NetHelper.CSharpProjectReference*)(*(long*)_It);
    }

    /// <summary>
    /// Compares the ValueRef at the start of the reference with the ValueRef at the start of the
    /// matcher, so both types are read as beginning with that value. What counts as a match is
    /// whatever AreValueRefsEqual defines.
    /// </summary>
    internal static unsafe bool IsSameReferenceName(NetHelper.ReferenceNameMatcher* matcher, NetHelper.CSharpProjectReference* reference) {
        return AreValueRefsEqual((ValueRef*)reference, (ValueRef*)matcher);
    }

    /// <summary>
    /// Takes the helper out of _Right and nulls _Right, then installs the helper into holder as an
    /// ICodeEditorStrategy with no pointer adjustment. This requires the strategy part to start at
    /// the helper's own address.
    /// </summary>
    internal static unsafe std.CodeEditorStrategyHolder* MoveAssignVisualStudioHelper(std.CodeEditorStrategyHolder* holder, std.VisualStudioHelperHolder* _Right) {
        NetHelper.VisualStudioHelper* helper = (NetHelper.VisualStudioHelper*)(*(long*)_Right);
        *(long*)_Right = 0L;
        ReplaceCodeEditorStrategy(holder, (NetHelper.ICodeEditorStrategy*)helper);
        return holder;
    }

    /// <summary>
    /// Performs the same take-null-install sequence as the Visual Studio variant, for the VS Code
    /// helper.
    /// </summary>
    internal static unsafe std.CodeEditorStrategyHolder* MoveAssignVSCodeHelper(std.CodeEditorStrategyHolder* holder, std.VSCodeHelperHolder* _Right) {
        NetHelper.VSCodeHelper* helper = (NetHelper.VSCodeHelper*)(*(long*)_Right);
        *(long*)_Right = 0L;
        ReplaceCodeEditorStrategy(holder, (NetHelper.ICodeEditorStrategy*)helper);
        return holder;
    }

    /// <summary>
    /// Performs the same take-null-install sequence for the null editor helper.
    /// </summary>
    internal static unsafe std.CodeEditorStrategyHolder* MoveAssignNullEditorHelper(std.CodeEditorStrategyHolder* holder, std.NullEditorHelperHolder* _Right) {
        NetHelper.NullEditorHelper* helper = (NetHelper.NullEditorHelper*)(*(long*)_Right);
        *(long*)_Right = 0L;
        ReplaceCodeEditorStrategy(holder, (NetHelper.ICodeEditorStrategy*)helper);
        return holder;
    }

    internal static unsafe boost.filesystem.path* AppendCwPath(boost.filesystem.path* path, g.ArrayPathSource* source) {
        return AppendArrayPath(path, source);
    }

    /// <summary>
    /// Default-constructs boost's is_equal predicate and compares Input with Test through
    /// EqualsWithPredicate, so the test is plain element equality with no case folding.
    /// </summary>
    internal static unsafe bool IsEqualInput(ValueRef* Input, g.ComparisonText* Test) {
        boost.algorithm.is_equal _Pred = default(boost.algorithm.is_equal);
        return EqualsWithPredicate(Input, Test, _Pred);
    }
    internal static unsafe std.ValueAllocatorWrapper* IdentityAex(std.ValueAllocatorWrapper* wrapper, std.ValueAllocator* allocator) {
        return wrapper;
    }
    internal static unsafe std.ResultRecord* IdentityYx(std.ResultRecord* _Val) {
        return _Val;
    }
    /// <summary>
    /// Dereferences the slot to get the iterator pointer stored in it.
    /// </summary>
    internal static unsafe std.NodeListIterator* GetNodeListIteratorValue(std.NodeListIterator** _It) {
        return (std.NodeListIterator*)(*(long*)_It);
    }
    internal static unsafe std.ValueAllocator* IdentityAhb(std.ValueAllocator* _Arg) {
        return _Arg;
    }
    internal static unsafe std.PointerArrayAllocator* IdentityAsj(std.PointerArrayAllocator* allocator, std.ValueAllocator* source) {
        return allocator;
    }
    internal static unsafe void NoOpJcDestroy(std.ListValue** _Obj) {
    }
    internal static unsafe void NoOpNodeListRange(std.NodeListIterator* _First, std.NodeListIterator* _Last) {
    }
    /// <summary>
    /// Reinterprets a list node address as a ValueRef with no offset.
    /// </summary>
    internal static unsafe ValueRef* CastToGh(std.ListNode* _Val) {
        return (ValueRef*)_Val;
    }
    /// <summary>
    /// Frees an 88-byte node without running a destructor. The size matches the node size that
    /// AllocateAsmArray uses.
    /// </summary>
    internal static unsafe void DeallocateAsmNode(std.NodeArrayAllocator* _Al, std.RawNode* _Ptr) {
        delete((void*)_Ptr, 88ul);
    }
    internal static unsafe std.NodeOwner* IdentityAsg(std.NodeOwner* _Val) {
        return _Val;
    }
    internal static unsafe std.ListNodePointer* IdentityArz(std.ListNodePointer* _Val) {
        return _Val;
    }
    internal static unsafe void NoOpByteRangeDestroyAlt(byte* _First, byte* _Last, std.ByteAllocator* _Al) {
    }
    internal static unsafe void AssignAsaSlot(std.RawNode** _Obj, std.RawNode** source) {
        *(long*)_Obj = *(long*)source;
    }
    /// <summary>
    /// Computes the byte size for _Count 88-byte nodes, using the same overflow limit as
    /// AllocateAsmArray. For example, 3 nodes give 264 bytes.
    /// </summary>
    internal static ulong GetAsmMaxSize(ulong _Count) {
        if (_Count > 209622091746699450ul) {
            ThrowBadArrayNewLength();
        }
        return _Count * 88ul;
    }
    internal static unsafe void NoOpAsxDestroy(std.DestroyTag* tag) {
    }
    /// <summary>
    /// Returns the value pointer unchanged. The flag tuple does not affect the result.
    /// </summary>
    internal static unsafe ValueRef* IdentityGh(ValueRef* _Val, std.FlagTuple* flags) {
        return _Val;
    }
    /// <summary>
    /// Returns the held pointer and leaves holder null, so the caller takes over the helper and the
    /// holder no longer refers to it.
    /// </summary>
    internal static unsafe NetHelper.NullEditorHelper* ReleaseNullEditorHelper(std.NullEditorHelperHolder* holder) {
        long released = *(long*)holder;
        *(long*)holder = 0L;
        return (NetHelper.NullEditorHelper*)released;
    }
    /// <summary>
    /// Performs the same release as above for the VS Code helper: the old pointer is read, the
    /// holder is zeroed, and the pointer is returned.
    /// </summary>
    internal static unsafe NetHelper.VSCodeHelper* ReleaseVSCodeHelper(std.VSCodeHelperHolder* holder) {
        long released = *(long*)holder;
        *(long*)holder = 0L;
        return (NetHelper.VSCodeHelper*)released;
    }
    /// <summary>
    /// Performs the same release for the Visual Studio helper.
    /// </summary>
    internal static unsafe NetHelper.VisualStudioHelper* ReleaseVisualStudioHelper(std.VisualStudioHelperHolder* holder) {
        long released = *(long*)holder;
        *(long*)holder = 0L;
        return (NetHelper.VisualStudioHelper*)released;
    }
    internal static unsafe NetHelper.CSharpProjectReference* GetProjectReferenceFromIterF(std.ProjectReferenceIterator* _It) {
        return (NetHelper.CSharpProjectReference*)(*(long*)_It);
    }
    internal static unsafe std.CharSlot* AssignSbyteCharAlt(std.CharSlot* slot, sbyte _Ch) {
        *(sbyte*)slot = _Ch;
        return slot;
    }
    /// <summary>
    /// Sets the position to the node _Where and returns the position pointer.
    /// </summary>
    internal static unsafe std.NodePosition* InitializeNodeIteratorWhere(std.NodeListBase* list, std.NodePosition* _Pnode, std.RawNode* _Where) {
        *(long*)_Pnode = (long)_Where;
        return _Pnode;
    }
    /// <summary>
    /// The new pointer is stored before the previous generator is destroyed, so the holder never
    /// refers to a generator that is being torn down. A null previous pointer is skipped. Otherwise
    /// the previous generator is destroyed via its base part and its 104-byte block is freed.
    /// </summary>
    internal static unsafe void ReplaceCustomMapGenerator(std.CustomMapHolder* holder, NetHelper.CustomMapTypeGenerator* _Ptr) {
        NetHelper.CustomMapTypeGenerator* previous = (NetHelper.CustomMapTypeGenerator*)(*(long*)holder);
        *(long*)holder = (long)_Ptr;
        if (previous != null) {
            DestroyBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)previous);
            delete((void*)previous, 104ul);
        }
    }
    /// <summary>
    /// Returns the owned generator and nulls the holder, which passes ownership to the caller.
    /// </summary>
    internal static unsafe NetHelper.CustomMapTypeGenerator* ReleaseCustomMapGenerator(std.CustomMapHolder* holder) {
        long released = *(long*)holder;
        *(long*)holder = 0L;
        return (NetHelper.CustomMapTypeGenerator*)released;
    }
    /// <summary>
    /// Uses 16-byte elements. The limit 1152921504606846975 is the largest count for which count *
    /// 16 fits a ulong. For example, 300 elements need 4800 bytes and take the aligned path, 255
    /// elements need 4080 bytes and use new, and 0 elements give null.
    /// </summary>
    internal static unsafe std.ListValue* AllocateAhbArray(std.ValueAllocator* allocator, ulong _Count) {
        if (_Count > 1152921504606846975ul) {
            ThrowBadArrayNewLength();
        }
        ulong _Bytes = _Count * 16ul;
        void* __param0;
        if (_Bytes >= 4096ul) {
            __param0 = (void*)AllocateManuallyVectorAligned(_Bytes);
        } else if (_Bytes != 0ul) {
            __param0 = (void*)@new(_Bytes);
        } else {
            __param0 = (void*)null;
        }
        return (std.ListValue*)__param0;
    }
    internal static unsafe std.ValueAllocator* IdentityAhbAlt(std.ValueAllocator* allocator) {
        return allocator;
    }
    /// <summary>
    /// Reports the same bound as AllocateAhbArray's limit, for 16-byte list values.
    /// </summary>
    internal static unsafe ulong GetListMaxSize(std.ListContainer* container) {
        return 1152921504606846975ul;
    }
    /// <summary>
    /// Allocates a pointer array at 8 bytes per entry, with the matching 8-byte limit. 512 entries
    /// reach exactly 4096 bytes and so take the aligned path, while 511 entries do not.
    /// </summary>
    internal static unsafe std.ListValue** AllocateAsjPointerArray(std.PointerArrayAllocator* allocator, ulong _Count) {
        if (_Count > 2305843009213693951ul) {
            ThrowBadArrayNewLength();
        }
        ulong _Bytes = _Count * 8ul;
        void* __param0;
        if (_Bytes >= 4096ul) {
            __param0 = (void*)AllocateManuallyVectorAligned(_Bytes);
        } else if (_Bytes != 0ul) {
            __param0 = (void*)@new(_Bytes);
        } else {
            __param0 = (void*)null;
        }
        return (std.ListValue**)__param0;
    }
    internal static unsafe float ReadFloatValueAlt(std.FloatTraitsAlt* traits) {
        return *(float*)traits;
    }
    /// <summary>
    /// Reports the same 88-byte-node bound that AllocateAsmArray enforces.
    /// </summary>
    internal static unsafe ulong GetNodeListMaxSize(std.NodeListBase* list) {
        return 209622091746699450ul;
    }
    /// <summary>
    /// Follows the same guard contract as ReleaseFloatGuard: only a non-zero stored address is
    /// cleared.
    /// </summary>
    internal static unsafe void ReleaseFloatGuardAlt(std.FloatTraitsAlt._Clear_guard* guard) {
        ulong target = (ulong)(*(long*)guard);
        if (target != 0ul) {
            ClearFloatTraitsTargetAlt(target);
        }
    }
    internal static unsafe std.FloatTraitsAlt._Clear_guard* ResetFloatGuardAlt(std.FloatTraitsAlt._Clear_guard* guard, std.FloatTraitsAlt* _Target_) {
        *(long*)guard = (long)_Target_;
        return guard;
    }
    internal static unsafe std.ValueAllocator* CastToAhbRefB(std.ListContainer* container) {
        return (std.ValueAllocator*)container;
    }
    /// <summary>
    /// Reports the 8-byte-element bound for the vector's storage.
    /// </summary>
    internal static unsafe ulong GetVectorMaxSize(std.VectorBase* vector) {
        return 2305843009213693951ul;
    }
    internal static unsafe float* CastToFloatPtrB(std.FloatTraitsAlt* source) {
        return (float*)source;
    }
    internal static unsafe std.NodeArrayAllocator* CastToAsmRefB(std.NodeListBase* source) {
        return (std.NodeArrayAllocator*)source;
    }
    internal static unsafe ulong GetAsmMaxSizeAlt(std.NodeArrayAllocator* allocator) {
        return 209622091746699450ul;
    }
    internal static unsafe ulong GetAhbMaxSize(std.ValueAllocator* allocator) {
        return 1152921504606846975ul;
    }
    internal static unsafe std.ValueAllocator* CastToAhbRefC(std.ValueAllocatorSource* source) {
        return (std.ValueAllocator*)source;
    }
    internal static unsafe std.ArrayAllocator* CastToAslRefAlt(std.ArrayAllocatorSource* source) {
        return (std.ArrayAllocator*)source;
    }
    internal static unsafe ulong GetAslMaxSize(std.ArrayAllocator* allocator) {
        return 2305843009213693951ul;
    }
    internal static unsafe std.NodeArrayAllocator* CastToAsmRefC(std.NodeArrayAllocatorSource* source) {
        return (std.NodeArrayAllocator*)source;
    }
    internal static unsafe std.CompressedPair* IdentityAsfAry(std.CompressedPair* pair, std.AllocatorC* allocator) {
        return pair;
    }
    internal static unsafe std.CompressedPair* IdentityAsfArw(std.CompressedPair* pair, std.AllocatorB* allocator) {
        return pair;
    }
    internal static unsafe std.CompressedPair* IdentityAsfAru(std.CompressedPair* pair, std.AllocatorA* allocator) {
        return pair;
    }
    internal static unsafe std.NodeArrayAllocator* IdentityAsmAsb(std.NodeArrayAllocator* allocator, std.NodeAllocatorArg* argument) {
        return allocator;
    }
    /// <summary>
    /// Zeroes only the first pointer-sized field and does not read the tag.
    /// </summary>
    internal static unsafe std.PairSource* ZeroInitAse(std.PairSource* pair, std._Zero_then_variadic_args_t tag) {
        *(long*)pair = 0L;
        return pair;
    }
    internal static unsafe std.DeleterSource* ZeroInitAsc(std.DeleterSource* pair, std._Zero_then_variadic_args_t tag) {
        *(long*)pair = 0L;
        return pair;
    }
    internal static unsafe Core.CoreContext* IdentityCoreContext(Core.CoreContext* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Stores the pointer without destroying an earlier one, so it should be used only on a holder
    /// that is empty or whose old pointer is owned elsewhere.
    /// </summary>
    internal static unsafe std.CustomMapHolder* SetCustomMapGenerator(std.CustomMapHolder* holder, NetHelper.CustomMapTypeGenerator* _Ptr) {
        *(long*)holder = (long)_Ptr;
        return holder;
    }
    internal static unsafe std.CustomMapHolder* IdentityArp(std.CustomMapHolder* _Val) {
        return _Val;
    }
    internal static unsafe std.CustomMapDeleter* IdentityAsd(std.CustomMapDeleter* _Arg) {
        return _Arg;
    }
    internal static unsafe std.FlagTuple* IdentityAra(std.FlagTuple* _Arg) {
        return _Arg;
    }
    internal static unsafe void NoOpProjectRangeDestroy(std.ProjectReferenceIterator* _First, std.ProjectReferenceIterator* _Last) {
    }
    /// <summary>
    /// Copies the raw element address from *_UIt into the iterator.
    /// </summary>
    internal static unsafe void AssignProjectReferenceIterator(std.ProjectReferenceIterator* _It, NetHelper.CSharpProjectReference** _UIt) {
        *(long*)_It = *(long*)_UIt;
    }
    /// <summary>
    /// Stores the helper pointer directly, with no release of a previous value.
    /// </summary>
    internal static unsafe std.VisualStudioHelperHolder* SetVisualStudioHelper(std.VisualStudioHelperHolder* holder, NetHelper.VisualStudioHelper* _Ptr) {
        *(long*)holder = (long)_Ptr;
        return holder;
    }
    internal static unsafe std.AllocatorC* IdentityAry(std.AllocatorC* _Arg) {
        return _Arg;
    }
    internal static unsafe boost.filesystem.path* IdentityPath(boost.filesystem.path* _Arg) {
        return _Arg;
    }
    internal static unsafe std.VSCodeHelperHolder* SetVSCodeHelper(std.VSCodeHelperHolder* holder, NetHelper.VSCodeHelper* _Ptr) {
        *(long*)holder = (long)_Ptr;
        return holder;
    }
    internal static unsafe std.AllocatorB* IdentityArw(std.AllocatorB* _Arg) {
        return _Arg;
    }
    internal static unsafe std.NullEditorHelperHolder* SetNullEditorHelper(std.NullEditorHelperHolder* holder, NetHelper.NullEditorHelper* _Ptr) {
        *(long*)holder = (long)_Ptr;
        return holder;
    }
    internal static unsafe std.AllocatorA* IdentityAru(std.AllocatorA* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Performs the same single-word copy for an Offset iterator.
    /// </summary>
    internal static unsafe void AssignMfIterator(Offset* _It, sbyte** _UIt) {
        *(long*)_It = *(long*)_UIt;
    }
    /// <summary>
    /// Stores the ValueRef address in target's first eight bytes. The ValueRef is referenced, not
    /// copied.
    /// </summary>
    internal static unsafe std.ValueRefPointer* SetAtdFromGh(std.ValueRefPointer* target, ValueRef* value) {
        *(long*)target = (long)value;
        return target;
    }
    internal static unsafe std.StreamState* IdentityGg(std.StreamState* state) {
        return state;
    }
    /// <summary>
    /// Empty body: the slots are left as they are.
    /// </summary>
    internal static unsafe void NoOpNodeListSlotRange(std.NodeListIterator** _First, std.NodeListIterator** _Last) {
    }
    internal static unsafe std.ValueAllocator* IdentityAhbAltB(std.ValueAllocator* _Arg) {
        return _Arg;
    }
    internal static unsafe std.ListValue* IdentityJc(std.ListValue* _Arg) {
        return _Arg;
    }
    internal static unsafe std.ListValue* IdentityJcAlt(std.ListValue* _Arg) {
        return _Arg;
    }
    internal static unsafe std.NodeAllocatorArg* IdentityAsbAlt(std.NodeAllocatorArg* _Arg) {
        return _Arg;
    }
    internal static unsafe void NoOpAsaSlotDestroy(std.RawNode** _Obj) {
    }
    internal static unsafe std.ListNode* IdentityAre(std.ListNode* _Val) {
        return _Val;
    }
    /// <summary>
    /// Calls DeleteListNode with flags 0 on the node.
    /// </summary>
    internal static unsafe void DestroyAreNode(std.NodeArrayAllocator* allocator, std.ListNode* _Ptr) {
        DeleteListNode(_Ptr, 0u);
    }
    internal static unsafe std.RawNode** IdentityAsaSlot(std.RawNode** _Val) {
        return _Val;
    }
    internal static unsafe std.RawNode** IdentityAsaSlotAlt(std.RawNode** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Uses the same exchange pattern as ExchangeOmSlot, applied to raw node slots.
    /// </summary>
    internal static unsafe std.RawNode* ExchangeAsaSlot(std.RawNode** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.RawNode*)previous;
    }
    /// <summary>
    /// Reads the old helper pointer before it is overwritten and returns it, so the previous helper
    /// is not lost.
    /// </summary>
    internal static unsafe NetHelper.NullEditorHelper* ExchangeNullEditorHelper(NetHelper.NullEditorHelper** _Val, NetHelper.NullEditorHelper** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NetHelper.NullEditorHelper*)previous;
    }
    internal static unsafe NetHelper.VSCodeHelper* ExchangeVSCodeHelper(NetHelper.VSCodeHelper** _Val, NetHelper.VSCodeHelper** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NetHelper.VSCodeHelper*)previous;
    }
    internal static unsafe NetHelper.VisualStudioHelper* ExchangeVisualStudioHelper(NetHelper.VisualStudioHelper** _Val, NetHelper.VisualStudioHelper** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (NetHelper.VisualStudioHelper*)previous;
    }
    /// <summary>
    /// Dereferences the iterator to get the slot address it holds.
    /// </summary>
    internal static unsafe std.ListValue** GetJcSlotValue(std.ListValue*** _It) {
        return (std.ListValue**)(*(long*)_It);
    }
    /// <summary>
    /// Computes the distance in entries as the byte difference shifted right by 3, because each
    /// entry is an 8-byte pointer. For example, iterators at 0x4000 and 0x4028 are 40 bytes apart,
    /// which gives 5. _Last must not precede _First for the count to be non-negative.
    /// </summary>
    internal static unsafe long GetJcSlotDistance(std.ListValue*** _First, std.ListValue*** _Last) {
        return *(long*)_Last - *(long*)_First >> 3;
    }
    internal static unsafe std.ListValue** GetJcSlotAtOffset(std.ListValue*** _It, long _Off) {
        return (std.ListValue**)(*(long*)_It);
    }
    /// <summary>
    /// Empty body: the pointer slots need no per-entry teardown here.
    /// </summary>
    internal static unsafe void NoOpJcSlotRange(std.ListValue** _First, std.ListValue** _Last) {
    }
}
