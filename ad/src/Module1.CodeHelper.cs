internal partial class Module1 {
    /// <summary>
    /// Ignores tag and passes the range from _First to _Last, plus _Dest, to MoveMethodInfoRange.
    /// The allocator is reinterpreted as its base allocator type, and the cast leaves the address
    /// unchanged.
    /// </summary>
    internal static unsafe void MoveMethodInfos(std.MethodListAllocator* allocator, NetHelper.NetMethodInfo* _First, NetHelper.NetMethodInfo* _Last, NetHelper.NetMethodInfo* _Dest, std.MoveTag tag) {
	MoveMethodInfoRange(_First, _Last, _Dest, ((std.MethodListAllocatorBase*)allocator));
}

    /// <summary>
    /// Returns a fixed limit whatever allocator is. It equals the bound MethodInfoAllocationSize
    /// checks before multiplying a count by 64.
    /// </summary>
    internal static unsafe ulong MaxMethodInfoCount(std.MethodListAllocatorBase* allocator) {
	return 288230376151711743UL;
}

    /// <summary>
    /// Pointer cast only: the same address comes back under the base allocator type, which is the
    /// form MoveMethodArguments hands on.
    /// </summary>
    internal static unsafe std.ArgListAllocatorBase* AsMethodArgumentSet(std.ArgListAllocator* allocator) {
	return ((std.ArgListAllocatorBase*)allocator);
}

    /// <summary>
    /// Same pattern as MoveMethodInfos, for argument records: tag is not read, and the allocator is
    /// passed to MoveMethodArgumentRange as its base type.
    /// </summary>
    internal static unsafe void MoveMethodArguments(std.ArgListAllocator* allocator, NetHelper.NetMethodArgumentInfo* _First, NetHelper.NetMethodArgumentInfo* _Last, NetHelper.NetMethodArgumentInfo* _Dest, std.MoveTag tag) {
	MoveMethodArgumentRange(_First, _Last, _Dest, ((std.ArgListAllocatorBase*)allocator));
}

    /// <summary>
    /// Fixed limit, independent of allocator, which is not read.
    /// </summary>
    internal static unsafe ulong MaxMethodArgumentCount(std.ArgListAllocatorBase* allocator) {
	return 256204778801521550UL;
}

    /// <summary>
    /// The guard's first 8 bytes hold a FloatRef pointer. A zero pointer means the guard is
    /// disarmed, so release does nothing; any other value is passed to ClearFloatRefTarget.
    /// SetTargetGuard is what arms it.
    /// </summary>
    internal static unsafe void ReleaseTargetGuard(std.FloatRef._Clear_guard* guard) {
	ulong _Ptr;
	_Ptr = (ulong)(*(long*)guard);

	if (_Ptr != 0UL) {
		ClearFloatRefTarget(_Ptr);
	}

}

    /// <summary>
    /// Arms the guard by storing _Target_ in its first word and returns the guard for chaining. A
    /// later ReleaseTargetGuard clears that target unless the word has been reset to zero first.
    /// </summary>
    internal static unsafe std.FloatRef._Clear_guard* SetTargetGuard(std.FloatRef._Clear_guard* guard, std.FloatRef* _Target_) {
	*(std.FloatRef**)guard = _Target_;
	return guard;
}

    /// <summary>
    /// Same guard pattern as ReleaseTargetGuard, for FloatHolder: a nonzero stored pointer goes to
    /// ClearFloatHolderTarget, and zero does nothing.
    /// </summary>
    internal static unsafe void ReleaseNodeGuard(std.FloatHolder._Clear_guard* guard) {
	ulong _Ptr;
	_Ptr = (ulong)(*(long*)guard);

	if (_Ptr != 0UL) {
		ClearFloatHolderTarget(_Ptr);
	}

}

    /// <summary>
    /// Arms the FloatHolder guard that ReleaseNodeGuard reads.
    /// </summary>
    internal static unsafe std.FloatHolder._Clear_guard* SetNodeGuard(std.FloatHolder._Clear_guard* guard, std.FloatHolder* _Target_) {
	*(std.FloatHolder**)guard = _Target_;
	return guard;
}

    /// <summary>
    /// The iterator's first word is a node address, and the stored value starts 16 bytes past it.
    /// For example, a node at 0x1000 yields data at 0x1010.
    /// </summary>
    internal static unsafe std.KeyValueStorage* GetBlockDataStart(std.BlockIterator* iterator) {
	return (std.KeyValueStorage*)(*(byte**)iterator + 16L);
}

    /// <summary>
    /// Two iterators differ when the node addresses in their first words differ. The nested byte
    /// conversions only invert the test IsEqualIterator makes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(std.MethodNodeBlock* left, std.MethodNodeBlock* _Right) {
	return (byte)( (byte)(*(long*)left == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
}

    /// <summary>
    /// Equality means both iterators hold the same node pointer in their first word; the values
    /// stored in the nodes are never compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(std.MethodNodeBlock* left, std.MethodNodeBlock* _Right) {
	return (byte)(*(long*)left == *(long*)_Right ? 1 : 0) != 0;
}

    /// <summary>
    /// As in GetBlockDataStart, the payload lies 16 bytes past the node address the iterator holds.
    /// </summary>
    internal static unsafe std.ValueRef* GetIteratorData(std.MethodNodeBlock* iterator) {
	return (std.ValueRef*)(*(byte**)iterator + 16L);
}

    /// <summary>
    /// Constant limit; holder is not read. The value times 8 still fits in 64 bits, the same bound
    /// AllocateBufferBlock checks.
    /// </summary>
    internal static unsafe ulong MaxListSize(std.MethodListHolder* holder) {
	return 2305843009213693951UL;
}

    /// <summary>
    /// Reinterprets holder in place; its float lies at offset 0.
    /// </summary>
    internal static unsafe float* AsFloatPointer(std.FloatHolder* holder) {
	return ((float*)holder);
}

    /// <summary>
    /// Address-preserving cast between the two allocator types.
    /// </summary>
    internal static unsafe std.MethodNodeAllocator* AsMethodInfoIterator(std.MethodAllocator* allocator) {
	return ((std.MethodNodeAllocator*)allocator);
}

    /// <summary>
    /// Constant limit; allocator is not read.
    /// </summary>
    internal static unsafe ulong MaxMethodInfoIteratorCount(std.MethodNodeAllocator* allocator) {
	return 384307168202282325UL;
}

    /// <summary>
    /// Cursor counterpart of IsNotEqualIterator: only the node pointers in the cursors' first words
    /// are compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualListIterator(std.MethodNodeCursor* left, std.MethodNodeCursor* _Right) {
	return (byte)( (byte)(*(long*)left == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
}

    /// <summary>
    /// True exactly when both cursors hold the same node address.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualListIterator(std.MethodNodeCursor* left, std.MethodNodeCursor* _Right) {
	return (byte)(*(long*)left == *(long*)_Right ? 1 : 0) != 0;
}

    /// <summary>
    /// The value of the cursor's node, 16 bytes after the node address stored in the cursor.
    /// </summary>
    internal static unsafe std.KeyValueStorage* GetListIteratorHead(std.MethodNodeCursor* cursor) {
	return (std.KeyValueStorage*)(*(byte**)cursor + 16L);
}

    internal static unsafe ulong MaxAllocationCount(std.ValueAllocator* allocator) {
	return 2305843009213693951UL;
}

    internal static unsafe float* AsFloatPointerFromTarget(std.FloatRef* target) {
	return ((float*)target);
}

    internal static unsafe std.ArgBlockRef* AsNodeAllocator(std.ArgListHead* head) {
	return ((std.ArgBlockRef*)head);
}

    /// <summary>
    /// Equals the bound AllocateNodeBlock and MethodArgumentAllocationSize check before multiplying
    /// by 104. Any count up to it therefore gives a byte size that fits in 64 bits.
    /// </summary>
    internal static unsafe ulong MaxNodeAllocationCount(std.ArgBlockRef* allocator) {
	return 177372539170284150UL;
}

    /// <summary>
    /// Address-preserving cast: the list object is used directly as an allocator base.
    /// </summary>
    internal static unsafe std.MethodListAllocatorBase* AsMethodListAllocatorBase(std.MethodListRef* list) {
	return ((std.MethodListAllocatorBase*)list);
}

    internal static unsafe std.ArgListAllocatorBase* AsArgListAllocatorBase(std.ArgListRef2* list) {
	return ((std.ArgListAllocatorBase*)list);
}

    internal static unsafe std.MethodBlockAllocator* AsMethodBlockAllocator(std.MethodBlockRef* block) {
	return ((std.MethodBlockAllocator*)block);
}

    internal static unsafe ulong MaxHashCount(std.MethodBlockAllocator* allocator) {
	return 2305843009213693951UL;
}

    internal static unsafe std.MethodNodeAllocator* AsMethodNodeAllocator(std.MethodBlockHolder* holder) {
	return ((std.MethodNodeAllocator*)holder);
}

    /// <summary>
    /// This and AsBufferPointerAlt do the same thing: each returns the holder's own address under
    /// the allocator type.
    /// </summary>
    internal static unsafe std.BufferAllocator* AsBufferPointer(std.BufferHolder* holder) {
	return ((std.BufferAllocator*)holder);
}

    internal static unsafe std.BufferAllocator* AsBufferPointerAlt(std.BufferHolder* holder) {
	return ((std.BufferAllocator*)holder);
}

    /// <summary>
    /// The count bound AllocateBufferBlock enforces before it multiplies by 8.
    /// </summary>
    internal static unsafe ulong MaxBufferCount(std.BufferAllocator* allocator) {
	return 2305843009213693951UL;
}

    /// <summary>
    /// Allocates room for _Count 8-byte entries. Counts above MaxBufferCount go to
    /// ThrowBadArrayLength before the multiply, which keeps byteCount within 64 bits.
    /// </summary>
    internal static unsafe std.BlockIterator* AllocateBufferBlock(std.BufferAllocator* allocator, ulong _Count) {
	void* _Ptr;
	if (_Count > 2305843009213693951UL)
	{
		ThrowBadArrayLength();
	}

	ulong byteCount;
	byteCount = _Count * 8UL;

	// Sizes of 4096 bytes or more use AllocateAligned, and smaller nonzero sizes use @new. For
	// example, 512 entries give 4096 bytes and take the aligned path, while 511 give 4088 bytes
	// and use @new.
	if (byteCount >= 4096UL) {
		_Ptr = AllocateAligned(byteCount);
	} else if (byteCount != 0UL) {
		_Ptr = @new(byteCount);
	} else {
		// A zero count allocates nothing and returns null, so a null result is the normal outcome
		// for an empty request.
		_Ptr = null;
	}

	return ((std.BlockIterator*)_Ptr);
}

    internal static unsafe std.ArgBlockRef* AsArgBlockRef(std.ArgBlockHolder* holder) {
	return ((std.ArgBlockRef*)holder);
}

    /// <summary>
    /// Copies the head's first word, the node pointer it stores, into result. This gives an
    /// iterator positioned at that node and leaves head unchanged.
    /// </summary>
    internal static unsafe std.BlockIterator* CopyAllocatorState(std.ArgListHead* head, std.BlockIterator* result) {
	*(long*)result = *(long*)head;
	return result;
}

    internal static unsafe float* AsFloatPointerFromCell(std.FloatCell* cell) {
	return ((float*)cell);
}

    /// <summary>
    /// Stores node as the iterator's position; list is accepted but not recorded.
    /// </summary>
    internal static unsafe std.BlockIterator* SetBlockPointer(std.BlockIterator* iterator, std.ArgNodePointer* node, std.ArgListRef* list) {
	*(std.ArgNodePointer**)iterator = node;
	return iterator;
}

    /// <summary>
    /// Empty body: destroying this iterator releases nothing.
    /// </summary>
    internal static unsafe void DestroyNodeIterator(std.MethodListBase* list) {
}

    internal static unsafe void DestroyBlockIterator(std.ArgListRef* list) {
}

    /// <summary>
    /// cell is not read; the ordering comes entirely from IsLessValue on the two keys.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessKeyValue(std.FloatCell* cell, std.ValueRef* _Keyval1, std.ValueRef* _Keyval2) {
	return (byte)(IsLessValue(_Keyval1, _Keyval2) ? 1 : 0) != 0;
}

    /// <summary>
    /// Copies one float into the first 4 bytes of pair. The tag only selects this overload and is
    /// not read.
    /// </summary>
    internal static unsafe std.FloatPair* AssignFloatValue(std.FloatPair* pair, std._Zero_then_variadic_args_t tag, float* value) {
	*(float*)pair = *value;
	return pair;
}

    /// <summary>
    /// Returns allocator unchanged; tag is not read.
    /// </summary>
    internal static unsafe std.MethodNodeAllocator* ReturnMethodInfoIterator(std.MethodNodeAllocator* allocator, std.AllocatorTagValue* tag) {
	return allocator;
}

    internal static unsafe NetHelper.NetClassInfo* ReturnClassInfo(NetHelper.NetClassInfo* _Arg) {
	return _Arg;
}

    internal static unsafe std.ValueRef* AsKeyValuePointer(std.KeyValueStorage* _Val) {
	return ((std.ValueRef*)_Val);
}

    internal static unsafe std.AllocatorTagValue* ReturnAllocatorTag(std.AllocatorTagValue* _Arg) {
	return _Arg;
}

    /// <summary>
    /// No-op destroy: nothing in the pointer slot is released.
    /// </summary>
    internal static unsafe void DestroyMethodInfoPointer(std.MethodNodeHead** _Obj) {
}

    internal static unsafe std.KeyValueStorage* ReturnValuePointer(std.KeyValueStorage* _Val) {
	return _Val;
}

    /// <summary>
    /// allocator is not read. DestroyKeyValue is called with flag 0, and this method itself frees
    /// no memory.
    /// </summary>
    internal static unsafe void DeallocateNodeValue(std.ArgBlockRef* allocator, std.KeyValueStorage* _Ptr) {
	DestroyKeyValue(_Ptr, 0U);
}

    /// <summary>
    /// Frees a single 104-byte node, the element size AllocateNodeBlock uses; the allocator is not
    /// read.
    /// </summary>
    internal static unsafe void DeallocateNodeBlock(std.ArgBlockRef* _Al, std.ArgNodePointer* _Ptr) {
	delete(((void*)_Ptr), 104UL);
}

    internal static unsafe void DestroyIteratorRange(std.MethodNodeBlock** _First, std.MethodNodeBlock** _Last) {
}

    internal static unsafe std.MethodNodeHead** ReturnMethodInfoPointer(std.MethodNodeHead** _Val) {
	return _Val;
}

    internal static unsafe std.MethodNodeHead** ReturnMethodInfoPointerArg(std.MethodNodeHead** _Arg) {
	return _Arg;
}

    /// <summary>
    /// Reads the old pointer, writes the new one, then returns the old one. For example, a slot
    /// holding A with _New_val holding B ends up holding B and returns A, while _New_val is
    /// unchanged. These are plain reads and writes, with no interlocked operation.
    /// </summary>
    internal static unsafe std.MethodNodeHead* ExchangeMethodInfoPointer(std.MethodNodeHead** _Val, void** _New_val) {
	long _Result;
	_Result = *(long*)_Val;
	*(long*)_Val = *(long*)_New_val;
	return (std.MethodNodeHead*)_Result;
}

    /// <summary>
    /// Same exchange as ExchangeMethodInfoPointer, for ArgNodePointer slots.
    /// </summary>
    internal static unsafe std.ArgNodePointer* ExchangeNodePointer(std.ArgNodePointer** _Val, void** _New_val) {
	long _Result;
	_Result = *(long*)_Val;
	*(long*)_Val = *(long*)_New_val;
	return (std.ArgNodePointer*)_Result;
}

    /// <summary>
    /// Copies the pointer value through a 64-bit integer view; source is left as it is.
    /// </summary>
    internal static unsafe void AssignMethodInfoPointer(std.MethodNodeHead** _Obj, std.MethodNodeHead** source) {
	*(long*)_Obj = *(long*)source;
}

    internal static unsafe std.MethodListBase* ReturnIteratorValue(std.MethodListBase* _Val) {
	return _Val;
}

    internal static unsafe void AssignNodePointer(std.ArgNodePointer** _Obj, std.ArgNodePointer** source) {
	*(long*)_Obj = *(long*)source;
}

    internal static unsafe std.ArgListRef* ReturnBlockIteratorValue(std.ArgListRef* _Val) {
	return _Val;
}

    internal static unsafe NetHelper.NetMethodInfo* DereferenceMethodInfoIterator(NetHelper.NetMethodInfo** _It) {
	return *_It;
}

    /// <summary>
    /// Byte size for _Count records of 64 bytes. The bound check runs before the multiply, so the
    /// largest allowed count times 64 still fits in 64 bits. For example, a count of 3 gives 192.
    /// </summary>
    internal static ulong MethodInfoAllocationSize(ulong _Count) {
	if (_Count > 288230376151711743UL)
	{
		ThrowBadArrayLength();
	}

	return (_Count * 64UL);
}

    internal static unsafe NetHelper.NetMethodArgumentInfo* DereferenceMethodArgumentIterator(NetHelper.NetMethodArgumentInfo** _It) {
	return *_It;
}

    internal static unsafe std.ArgListAllocator* ReturnMethodArgumentSet(std.ArgListAllocator* _Val) {
	return _Val;
}

    internal static unsafe std.ArgListAllocatorBase* ReturnMethodArgumentValue(std.ArgListAllocatorBase* _Arg) {
	return _Arg;
}

    /// <summary>
    /// Empty body: no allocator state is exchanged, so calling it has no effect.
    /// </summary>
    internal static unsafe void SwapMethodArguments(std.ArgListAllocatorBase* _Left, std.ArgListAllocatorBase* _Right) {
}

    /// <summary>
    /// No-op; the block range is left as it is.
    /// </summary>
    internal static unsafe void DestroyBlockRange(std.BlockIterator* _First, std.BlockIterator* _Last) {
}

    internal static unsafe std.BlockIterator* DereferenceBlockIterator(std.BlockIterator** _It) {
	return *_It;
}

    internal static unsafe void DestroyRecord(std.RecordHolder* record) {
}

    internal static unsafe std.KeyComparer* AsValueBlock(std.FloatPair* pair) {
	return ((std.KeyComparer*)pair);
}

    /// <summary>
    /// comparer is not read; the result is IsLessValue of _Left and _Right.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessValueKey(std.KeyComparer* comparer, std.ValueRef* _Left, std.ValueRef* _Right) {
	return IsLessValue(_Left, _Right);
}

    /// <summary>
    /// Allocates _Count nodes of 104 bytes each. Counts over the bound go to ThrowBadArrayLength
    /// before the multiply.
    /// </summary>
    internal static unsafe std.ArgNodePointer* AllocateNodeBlock(std.ArgBlockRef* allocator, ulong _Count) {
	void* _Ptr;
	if (_Count > 177372539170284150UL)
	{
		ThrowBadArrayLength();
	}

	ulong byteCount;
	byteCount = _Count * 104UL;

	// For example, 39 nodes are 4056 bytes and use @new, while 40 nodes are 4160 bytes and use
	// AllocateAligned. Zero nodes return null.
	if (byteCount >= 4096UL) {
		_Ptr = AllocateAligned(byteCount);
	} else if (byteCount != 0UL) {
		_Ptr = @new(byteCount);
	} else {
		_Ptr = null;
	}

	return ((std.ArgNodePointer*)_Ptr);
}

    internal static unsafe std.MethodBlockAllocator* ReturnHashTableValue(std.MethodBlockAllocator* allocator, std.AllocatorTagValue* tag) {
	return allocator;
}

    internal static unsafe std.ArgCursor* ReturnHeaderValue(std.ArgCursor* _Arg) {
	return _Arg;
}

    /// <summary>
    /// Builds the key/value pair in place at _Ptr from key and classInfo via ConstructKeyValue.
    /// allocator is not read, and no memory is allocated here: _Ptr supplies the storage.
    /// </summary>
    internal static unsafe void ConstructNodeValue(std.ArgBlockRef* allocator, std.KeyValueStorage* _Ptr, std.ValueRef* key, NetHelper.NetClassInfo* classInfo) {
	ConstructKeyValue(_Ptr, key, classInfo);
}

    internal static unsafe std.MethodCursorRef* ReturnStorageValue(std.MethodCursorRef* _Arg) {
	return _Arg;
}

    /// <summary>
    /// No-op destroy for the node pointer slot.
    /// </summary>
    internal static unsafe void DestroyNodePointer(std.ArgNodePointer** _Obj) {
}

    internal static unsafe std.MethodNodeBlock* ReturnIteratorArg(std.MethodNodeBlock* _Arg) {
	return _Arg;
}

    internal static unsafe std.MethodNodeHead** ReturnMethodInfoPointerRef(std.MethodNodeHead** _Arg) {
	return _Arg;
}

    internal static unsafe std.ArgNodePointer** ReturnNodePointer(std.ArgNodePointer** _Val) {
	return _Val;
}

    internal static unsafe std.ArgNodePointer** ReturnNodePointerArg(std.ArgNodePointer** _Arg) {
	return _Arg;
}

    internal static unsafe std.ArgListAllocatorBase* ReturnMethodArgumentArg(std.ArgListAllocatorBase* _Arg) {
	return _Arg;
}

    /// <summary>
    /// No-op over the range of block pointers.
    /// </summary>
    internal static unsafe void DestroyBlockPointerRange(std.BlockIterator** _First, std.BlockIterator** _Last) {
}

    /// <summary>
    /// Same bound check as AllocateNodeBlock, with 104-byte elements. For example, a count of 2
    /// gives 208 bytes.
    /// </summary>
    internal static ulong MethodArgumentAllocationSize(ulong _Count) {
	if (_Count > 177372539170284150UL)
	{
		ThrowBadArrayLength();
	}

	return (_Count * 104UL);
}

    internal static unsafe std.MethodNodeBlock* ReturnIteratorVal(std.MethodNodeBlock* _Val) {
	return _Val;
}

    internal static unsafe std.BlockIterator* ReturnBlockArg(std.BlockIterator* _Arg) {
	return _Arg;
}

    internal static unsafe std.BlockIterator* ReturnBlockVal(std.BlockIterator* _Val) {
	return _Val;
}

    internal static unsafe std.MethodListAllocatorBase* ReturnMethodInfoArg(std.MethodListAllocatorBase* _Arg) {
	return _Arg;
}

    internal static unsafe std.MethodListAllocatorBase* ReturnMethodInfoArgAlt(std.MethodListAllocatorBase* _Arg) {
	return _Arg;
}

    /// <summary>
    /// Allocates nothing and returns _Where as it is; size and tag are not read. The caller
    /// supplies the storage and keeps owning it.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTags.__clr_placement_new_t tag) {
	return _Where;
}

    /// <summary>
    /// Runs DestroyAssemblyInfo, then frees the 96-byte block only when bit 0 of flags is set.
    /// Flags 1 destroys and frees, while flags 0 destroys and leaves the memory with the caller.
    /// The address is returned either way and must not be dereferenced after a free.
    /// </summary>
    internal static unsafe void* DeleteAssemblyInfo(NetHelper.NetAssemblyInfo* info, uint flags) {
	DestroyAssemblyInfo(info);

	if ((flags & 1U) != 0U) {
		delete(((void*)info), 96UL);
	}

	return ((void*)info);
}

    /// <summary>
    /// Both headers are viewed as FloatSetting and copied through CopyFloatSetting, and target is
    /// returned for chaining.
    /// </summary>
    internal static unsafe std.NodeHeader* AssignNodeHeader(std.NodeHeader* target, std.NodeHeader* _Right) {
	CopyFloatSetting(((std.FloatSetting*)target), ((std.FloatSetting*)_Right));
	return target;
}

    internal static unsafe void DestroyTreeHeader(std.TreeHeader* header) {
	DestroyTreeHeaderCore(header);
}

    internal static unsafe void DestroyTreeRoot(std.TreeRoot* root) {
	DestroyTreeRootCore(root);
}

    internal static unsafe void DestroyAllocator(std.ValueAllocator* allocator) {
	DestroyAllocatorCore(allocator);
}

    internal static unsafe void DestroyNodeAllocator(std.ArgListHead* head) {
	DestroyNodeAllocatorCore(head);
}

    /// <summary>
    /// Same destroy-then-maybe-free pattern as DeleteAssemblyInfo. The base part is destroyed, and
    /// a 16-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteNodeHead(std.HeadDeleter* deleter, uint flags) {
	DestroyHeadDeleterBase(((std.HeadDeleterBase*)deleter));

	if ((flags & 1U) != 0U) {
		delete(((void*)deleter), 16UL);
	}

	return ((void*)deleter);
}

    /// <summary>
    /// Tail counterpart of DeleteNodeHead: DestroyTailDeleterBase runs, then 16 bytes are freed
    /// only if bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteNodeTail(std.TailDeleter* deleter, uint flags) {
	DestroyTailDeleterBase(((std.TailDeleterBase*)deleter));

	if ((flags & 1U) != 0U) {
		delete(((void*)deleter), 16UL);
	}

	return ((void*)deleter);
}

    /// <summary>
    /// Destroys the base part without freeing; the memory stays with the caller.
    /// </summary>
    internal static unsafe void DestroyNodeTail(std.TailDeleter* deleter) {
	DestroyTailDeleterBase(((std.TailDeleterBase*)deleter));
}

    internal static unsafe void DestroyNodeHead(std.HeadDeleter* deleter) {
	DestroyHeadDeleterBase(((std.HeadDeleterBase*)deleter));
}

    /// <summary>
    /// _Al is not read; allocator is returned unchanged.
    /// </summary>
    internal static unsafe std.TreeAllocator* ReturnTreeAllocator(std.TreeAllocator* allocator, std.TreeAllocator* _Al) {
	return allocator;
}

    internal static unsafe std.TreeTag* ReturnTreeIterator(std.TreeTag* tag) {
	return tag;
}

    internal static unsafe std.TreeNodeAllocator* AsTreeNodePointer(std.TreeNodeHolder* holder) {
	return ((std.TreeNodeAllocator*)holder);
}

    internal static unsafe std.TreeAllocator* AsTreeAllocatorPointer(std.TreeRoot* root) {
	return ((std.TreeAllocator*)root);
}

    internal static unsafe std.TreeAllocator* AsTreeAllocatorRef(std.TreeRoot* root) {
	return ((std.TreeAllocator*)root);
}

    internal static unsafe float* AsFloatPointerFromNode(std.FloatRef* target) {
	return ((float*)target);
}

    internal static unsafe std.TreeIterator* AllocateTreeNodes(std.TreeNodeAllocator* allocator, ulong _Count) {
	void* _Ptr;
	if (_Count > 2305843009213693951UL)
	{
		ThrowBadArrayLength();
	}

	ulong byteCount;
	byteCount = _Count * 8UL;

	if (byteCount >= 4096UL) {
		_Ptr = AllocateAligned(byteCount);
	} else if (byteCount != 0UL) {
		_Ptr = @new(byteCount);
	} else {
		_Ptr = null;
	}

	return ((std.TreeIterator*)_Ptr);
}

    internal static unsafe std.TreeAllocator* AsTreeAllocatorFromBase(std.TreeAllocatorBase* allocatorBase) {
	return ((std.TreeAllocator*)allocatorBase);
}

    internal static unsafe std.TreeAllocator* AsTreeAllocatorFromBaseAlt(std.TreeAllocatorBase* allocatorBase) {
	return ((std.TreeAllocator*)allocatorBase);
}

    /// <summary>
    /// Takes the root's first word as the cursor's position; root is not modified.
    /// </summary>
    internal static unsafe std.TreeAllocatorCursor* CopyTreeAllocator(std.TreeRoot* root, std.TreeAllocatorCursor* result) {
	*(long*)result = *(long*)root;
	return result;
}

    /// <summary>
    /// list is not recorded; only node becomes the cursor's position.
    /// </summary>
    internal static unsafe std.TreeAllocatorCursor* SetTreeNodeLinks(std.TreeAllocatorCursor* cursor, std.TreeNode* node, std.TreeList* list) {
	*(std.TreeNode**)cursor = node;
	return cursor;
}

    internal static unsafe std.TreeIterator* SetTreeIteratorLinks(std.TreeIterator* iterator, std.TreeNode* _Pnode, std.TreeList* _Plist) {
	*(std.TreeNode**)iterator = _Pnode;
	return iterator;
}

    /// <summary>
    /// Returns whatever ConstructPathFromSource returns for target and source.
    /// </summary>
    internal static unsafe boost.filesystem.path* AppendPathSource(boost.filesystem.path* target, PathDetail.SourceString* source) {
	return ConstructPathFromSource(target, source);
}

    internal static unsafe std.NodeHeader* ReturnNodeHeader(std.NodeHeader* _Arg) {
	return _Arg;
}

    internal static unsafe void DestroyTreeIteratorRange(std.TreeIterator* _First, std.TreeIterator* _Last) {
}

    internal static unsafe std.TreeNodeAllocator* ReturnTreeNodeArg(std.TreeNodeAllocator* _Arg) {
	return _Arg;
}

    /// <summary>
    /// Returns the old value and stores the new one. For example, if *_Val is 5 and *_New_val is 9,
    /// both end up holding 9 and the call returns 5.
    /// </summary>
    internal static unsafe ulong ExchangeUlongValue(ulong* _Val, ulong* _New_val) {
	long _Result;
	_Result = *(long*)_Val;
	*(long*)_Val = *(long*)_New_val;
	return (ulong)_Result;
}

    /// <summary>
    /// Behaves exactly like ExchangeUlongValue.
    /// </summary>
    internal static unsafe ulong ExchangeUlongValueAlt(ulong* _Val, ulong* _New_val) {
	long _Result;
	_Result = *(long*)_Val;
	*(long*)_Val = *(long*)_New_val;
	return (ulong)_Result;
}

    /// <summary>
    /// Frees a single 48-byte node, the element size AllocateTreeNodeBlock uses; _Al is not read.
    /// </summary>
    internal static unsafe void DeallocateTreeNodeBlock(std.TreeAllocator* _Al, std.TreeNode* _Ptr) {
	delete(((void*)_Ptr), 48UL);
}

    internal static unsafe std.TaskQueueRef* ReturnTaskQueueArg(std.TaskQueueRef* _Arg) {
	return _Arg;
}

    internal static unsafe std.SolutionHandlerRef* ReturnSolutionHandlerArg(std.SolutionHandlerRef* _Arg) {
	return _Arg;
}

    /// <summary>
    /// Swaps the two stored iterator pointers through a temporary; the iterators they point to are
    /// untouched.
    /// </summary>
    internal static unsafe void SwapTreeIterators(std.TreeIterator** _Left, std.TreeIterator** _Right) {
	std.TreeIterator* _Tmp;
	_Tmp = *_Left;
	*_Left = *_Right;
	*_Right = _Tmp;
}

    internal static unsafe std.TreeIterator* DereferenceTreeIterator(std.TreeIterator** _It) {
	return *_It;
}

    internal static unsafe void SwapTreeNodePointers(std.TreeNode** _Left, std.TreeNode** _Right) {
	std.TreeNode* _Tmp;
	_Tmp = *_Left;
	*_Left = *_Right;
	*_Right = _Tmp;
}

    /// <summary>
    /// Swaps the two 64-bit values bit for bit, since reading through long views does not change
    /// them. If both arguments point to the same slot, its value stays the same.
    /// </summary>
    internal static unsafe void SwapUlongValues(ulong* _Left, ulong* _Right) {
	ulong _Tmp;
	_Tmp = (ulong)(*(long*)_Left);
	*(long*)_Left = *(long*)_Right;
	*(long*)_Right = ((long)_Tmp);
}

    internal static unsafe void AssignNodePointerFromRef(std.ArgNodePointer** _Obj, std.ArgNodePointer** source) {
	*(long*)_Obj = *(long*)source;
}

    /// <summary>
    /// No-op; the storage is left untouched.
    /// </summary>
    internal static unsafe void DestroyTreeStorage(std.TreeStorage* storage) {
}

    /// <summary>
    /// Gives an iterator positioned at the node address held in the root's first word.
    /// </summary>
    internal static unsafe std.TreeIterator* CopyTreeIterator(std.TreeRoot* root, std.TreeIterator* result) {
	*(long*)result = *(long*)root;
	return result;
}

    internal static unsafe std.TreeNode* AllocateTreeNodeBlock(std.TreeAllocator* allocator, ulong _Count) {
	void* _Ptr;
	if (_Count > 384307168202282325UL)
	{
		ThrowBadArrayLength();
	}

	ulong byteCount;
	byteCount = _Count * 48UL;

	if (byteCount >= 4096UL) {
		_Ptr = AllocateAligned(byteCount);
	} else if (byteCount != 0UL) {
		_Ptr = @new(byteCount);
	} else {
		_Ptr = null;
	}

	return ((std.TreeNode*)_Ptr);
}

    internal static unsafe void SwapTreeIteratorPointers(std.TreeIterator** _Left, std.TreeIterator** _Right) {
	std.TreeIterator* _Tmp;
	_Tmp = *_Left;
	*_Left = *_Right;
	*_Right = _Tmp;
}

    internal static unsafe void SwapTreeNodePointersAlt(std.TreeNode** _Left, std.TreeNode** _Right) {
	std.TreeNode* _Tmp;
	_Tmp = *_Left;
	*_Left = *_Right;
	*_Right = _Tmp;
}

    /// <summary>
    /// Returns allocator; tag is not read.
    /// </summary>
    internal static unsafe std.ArgBlockRef* ReturnNodeAllocatorWithTag(std.ArgBlockRef* allocator, std.TreeTag* tag) {
	return allocator;
}

    internal static unsafe std.TreeVector* ReturnTreeVectorWithAllocator(std.TreeVector* vector, std.TreeAllocator* allocator) {
	return vector;
}

    internal static unsafe std.TreeIterator* ReturnTreeIteratorArg(std.TreeIterator* _It) {
	return _It;
}

    internal static unsafe std.TreeAllocator* ReturnTreeAllocatorArg(std.TreeAllocator* _Arg) {
	return _Arg;
}

    internal static unsafe std.TreeNodeAllocator* ReturnTreeNodeArgAlt(std.TreeNodeAllocator* _Arg) {
	return _Arg;
}

    internal static unsafe void DestroyTreeNodePointer(std.TreeNode** _Obj) {
}

    internal static unsafe std.TreeTag* ReturnTreeTagArg(std.TreeTag* _Arg) {
	return _Arg;
}

    internal static unsafe void DestroyTreeIteratorPointerRange(std.TreeIterator** _First, std.TreeIterator** _Last) {
}

    internal static unsafe ulong* ReturnUlongPointer(ulong* _Arg) {
	return _Arg;
}

    internal static unsafe std.ArgNodePointer** ReturnNodePointerArgAlt(std.ArgNodePointer** _Arg) {
	return _Arg;
}

    /// <summary>
    /// Copies the pointer through a 64-bit integer view.
    /// </summary>
    internal static unsafe void AssignTreeNodePointer(std.TreeNode** _Obj, std.TreeNode** source) {
	*(long*)_Obj = *(long*)source;
}

    /// <summary>
    /// Two tree iterators differ when the node addresses they hold differ.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualTreeIterator(std.TreeIterator* left, std.TreeIterator* _Right) {
	return (byte)( (byte)(*(long*)left == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
}

    /// <summary>
    /// The NodeId payload begins 16 bytes after the node address the iterator holds.
    /// </summary>
    internal static unsafe Core.NodeId* GetTreeIteratorData(std.TreeIterator* iterator) {
	return (Core.NodeId*)(*(byte**)iterator + 16L);
}

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualTreeIterator(std.TreeIterator* left, std.TreeIterator* _Right) {
	return (byte)(*(long*)left == *(long*)_Right ? 1 : 0) != 0;
}

    internal static unsafe std.BufferAllocator* ReturnBufferWithTag(std.BufferAllocator* allocator, std.TreeTag* tag) {
	return allocator;
}

    internal static unsafe std.TreeAllocator* ReturnTreeAllocatorWithVector(std.TreeAllocator* allocator, std.TreeVector* vector) {
	return allocator;
}

    internal static unsafe std.TreeIterator** ReturnTreeIteratorPointer(std.TreeIterator** _Arg) {
	return _Arg;
}

    internal static unsafe std.TreeNode** ReturnTreeNodePointer(std.TreeNode** _Arg) {
	return _Arg;
}

    /// <summary>
    /// True exactly when the first byte at x is 0; no later bytes are read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmptySource(PathDetail.SourceString* x) {
	return (byte)(*(sbyte*)x == 0 ? 1 : 0) != 0;
}

    internal static unsafe std.TreeAllocator* ReturnTreeAllocatorArgAlt(std.TreeAllocator* _Arg) {
	return _Arg;
}

    internal static unsafe void DestroyTreeIteratorRangeAlt(std.TreeIterator* _First, std.TreeIterator* _Last) {
}

    internal static unsafe std.TreeAllocator* ReturnTreeAllocatorArgThird(std.TreeAllocator* _Arg) {
	return _Arg;
}

    internal static unsafe Core.NodeId* ReturnNodeId(Core.NodeId* _Val) {
	return _Val;
}

    /// <summary>
    /// Only DestroyNodeId runs here. The memory of _Ptr is not released.
    /// </summary>
    internal static unsafe void DeallocateNodeId(std.TreeAllocator* allocator, Core.NodeId* _Ptr) {
	DestroyNodeId(_Ptr);
}

    internal static unsafe std.TreeIterator* ReturnTreeIteratorArgAlt(std.TreeIterator* _Arg) {
	return _Arg;
}

    internal static unsafe std.TreeNode** ReturnTreeNodePointerVal(std.TreeNode** _Val) {
	return _Val;
}

    internal static unsafe std.TreeNode** ReturnTreeNodePointerArgAlt(std.TreeNode** _Arg) {
	return _Arg;
}

    internal static unsafe std.TreeVector* ReturnTreeVectorArg(std.TreeVector* _Arg) {
	return _Arg;
}

    internal static unsafe Core.NodeId* ReturnNodeIdVal(Core.NodeId* _Val) {
	return _Val;
}

    /// <summary>
    /// root is not read; the result is positioned at _Where.
    /// </summary>
    internal static unsafe std.TreeNodeCursor* ConstructTreeIteratorFromNode(std.TreeRoot* root, std.TreeNodeCursor* result, std.TreeNode* _Where) {
	*(std.TreeNode**)result = _Where;
	return result;
}

    internal static unsafe Core.NodeId* ReturnNodeIdArg(Core.NodeId* _Val) {
	return _Val;
}

    internal static unsafe std.TreeNodeCursor* SetTreeIteratorNode(std.TreeNodeCursor* cursor, std.TreeNode* node, std.TreeList* list) {
	*(std.TreeNode**)cursor = node;
	return cursor;
}

    internal static unsafe std.TreeHeadCursor* SetTreeHeadNode(std.TreeHeadCursor* cursor, std.TreeNode* node, std.TreeList* list) {
	*(std.TreeNode**)cursor = node;
	return cursor;
}

    /// <summary>
    /// Reads the float stored at the start of setting.
    /// </summary>
    internal static unsafe float GetFloatValue(std.FloatSetting* setting) {
	return *(float*)setting;
}

    /// <summary>
    /// Matches the count bound AllocateTreeNodeBlock checks before multiplying by 48.
    /// </summary>
    internal static unsafe ulong MaxTreeNodeCount(std.TreeRoot* root) {
	return 384307168202282325UL;
}

    /// <summary>
    /// FloatSetting version of the guard: a nonzero stored pointer is passed to
    /// ClearFloatSettingTarget, and zero does nothing.
    /// </summary>
    internal static unsafe void ReleaseTreeGuard(std.FloatSetting._Clear_guard* guard) {
	ulong _Ptr;
	_Ptr = (ulong)(*(long*)guard);

	if (_Ptr != 0UL) {
		ClearFloatSettingTarget(_Ptr);
	}

}

    /// <summary>
    /// Arms the guard that ReleaseTreeGuard reads.
    /// </summary>
    internal static unsafe std.FloatSetting._Clear_guard* SetTreeGuard(std.FloatSetting._Clear_guard* guard, std.FloatSetting* _Target_) {
	*(std.FloatSetting**)guard = _Target_;
	return guard;
}

    internal static unsafe ulong MaxTreeHeaderCount(std.TreeHeader* header) {
	return 2305843009213693951UL;
}

    internal static unsafe float* AsFloatPointerFromTree(std.FloatSetting* setting) {
	return ((float*)setting);
}

    internal static unsafe ulong MaxTreeAllocatorCount(std.TreeAllocator* allocator) {
	return 384307168202282325UL;
}

    internal static unsafe std.TreeNodeAllocator* AsTreeNodeAlt(std.TreeNodeHolder* holder) {
	return ((std.TreeNodeAllocator*)holder);
}

    /// <summary>
    /// The bound AllocateTreeNodes checks before multiplying by 8.
    /// </summary>
    internal static unsafe ulong MaxTreeNodeAllocCount(std.TreeNodeAllocator* allocator) {
	return 2305843009213693951UL;
}

    internal static unsafe void DestroyTreeTag(std.TreeList* list) {
}

    internal static unsafe std.TreeNodeAllocator* ReturnTreeNodeWithAllocator(std.TreeNodeAllocator* nodeAllocator, std.TreeAllocator* allocator) {
	return nodeAllocator;
}

    internal static unsafe std.TreeIterator* ReturnTreeIteratorVal(std.TreeIterator* _Val) {
	return _Val;
}

    /// <summary>
    /// Same exchange as ExchangeMethodInfoPointer, for TreeNode slots.
    /// </summary>
    internal static unsafe std.TreeNode* ExchangeTreeNodePointer(std.TreeNode** _Val, void** _New_val) {
	long _Result;
	_Result = *(long*)_Val;
	*(long*)_Val = *(long*)_New_val;
	return (std.TreeNode*)_Result;
}

    internal static unsafe void AssignTreeNodePointerAlt(std.TreeNode** _Obj, std.TreeNode** source) {
	*(long*)_Obj = *(long*)source;
}

    internal static unsafe std.TreeList* ReturnTreeTagVal(std.TreeList* _Val) {
	return _Val;
}

    internal static unsafe std.TreeNodeCursor* ReturnTreeIteratorPointerArg(std.TreeNodeCursor* _Arg) {
	return _Arg;
}

    /// <summary>
    /// allocator is not read. A NodeId is built at _Ptr from source by ConstructNodeId, and no
    /// destroy step runs on _Ptr first.
    /// </summary>
    internal static unsafe void ReplaceNodeId(std.TreeAllocator* allocator, Core.NodeId* _Ptr, Core.NodeId* source) {
	ConstructNodeId(_Ptr, source);
}

    internal static unsafe std.TreeNode** ReturnTreeNodePointerRef(std.TreeNode** _Arg) {
	return _Arg;
}

    /// <summary>
    /// DestroyNodeId runs first. The 32-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteNodeId(Core.NodeId* nodeId, uint flags) {
	DestroyNodeId(nodeId);

	if ((flags & 1U) != 0U) {
		delete(((void*)nodeId), 32UL);
	}

	return ((void*)nodeId);
}

    internal static unsafe int* ReturnIntPointer2(int* _Source) {
	return _Source;
}

    internal static unsafe NetHelper.NetCodeHelperWrapper* InitializeCodeHelperWrapper(NetHelper.NetCodeHelperWrapper* wrapper, Core.CoreContext* coreContext, Core.INode* projectFolder, std.ValueRef* solutionFolderPath, std.SolutionHandlerRef* solutionHandler, std.TaskQueueRef* longTaskQueue) {
	msclr.CodeHelperRoot* root;
	root = ((msclr.CodeHelperRoot*)@new(8UL));

	bool _Success;
	_Success = false;
	msclr.CodeHelperRoot* createdRoot;
	// _Success becomes true only after the try body completes. If the NetCodeHelper constructor or
	// GCHandle.Alloc throws, the finally block frees the root so the block does not leak. The
	// exception then reaches the caller with the wrapper left unwritten.
	try {
		if (root != null) {
			System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)new NetHelper.NetCodeHelper(coreContext, projectFolder, solutionFolderPath, solutionHandler, longTaskQueue));
			*(long*)root = handle.ToInt64();
			createdRoot = root;
		} else {
			createdRoot = null;
		}

		_Success = true;
	}
	finally {
		if (!_Success) {
			delete(((void*)root), 8UL);
		}
	}

	*(msclr.CodeHelperRoot**)wrapper = createdRoot;
	return wrapper;
}

    /// <summary>
    /// Disposes the managed helper, then frees its handle, releases the root and clears the
    /// wrapper. Dispose is skipped when the handle's target is null.
    /// </summary>
    internal static unsafe void DisposeCodeHelperWrapper(NetHelper.NetCodeHelperWrapper* wrapper) {
	NetHelper.NetCodeHelper _Hobj;
	// The wrapper must still hold the root set by InitializeCodeHelperWrapper, because the root is
	// dereferenced here to find the handle, with no null check.
	_Hobj = GetCodeHelperFromHandle(*(msclr.CodeHelperRoot**)wrapper);

	if (_Hobj != null) {
		((System.IDisposable)_Hobj).Dispose();
	}

	// The root's handle is freed, then the root is deleted and the wrapper's root pointer is
	// zeroed, so the wrapper never keeps pointing at released memory.
	((System.Runtime.InteropServices.GCHandle)new System.IntPtr(**(long**)wrapper)).Free();
	delete(*(void**)wrapper, 0UL);
	*(long*)wrapper = 0L;
}

    /// <summary>
    /// Stores the wrapper's address in the holder's first word and returns holder.
    /// </summary>
    internal static unsafe NetHelper.CodeHelperScope.Level2.WrapperHolder* AssignCodeHelperWrapper(NetHelper.CodeHelperScope.Level2.WrapperHolder* holder, NetHelper.NetCodeHelperWrapper* _This) {
	*(NetHelper.NetCodeHelperWrapper**)holder = _This;
	return holder;
}

    /// <summary>
    /// Resolves the helper through the root's handle and calls EnableFileSystemWatcher on it
    /// directly, so the wrapper must still hold a live root and handle.
    /// </summary>
    internal static unsafe void EnableCodeHelperFileWatcher(NetHelper.NetCodeHelperWrapper* wrapper) {
	GetCodeHelperFromHandle(*(msclr.CodeHelperRoot**)wrapper).EnableFileSystemWatcher();
}

    /// <summary>
    /// The root's first word holds a GCHandle value. That value is turned back into a GCHandle and
    /// its Target cast to NetCodeHelper. A target of null gives null, which
    /// DisposeCodeHelperWrapper checks for.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe NetHelper.NetCodeHelper GetCodeHelperFromHandle(msclr.CodeHelperRoot* root) {
	System.IntPtr _Address;
	_Address = new System.IntPtr(*(long*)root);
	System.Runtime.InteropServices.GCHandle _Hnd = ((System.Runtime.InteropServices.GCHandle)_Address);
	return ((NetHelper.NetCodeHelper)_Hnd.Target);
}

    /// <summary>
    /// Allocates a new GCHandle for t and writes it into the root's first word, overwriting any
    /// earlier handle value without calling Free; returns root.
    /// </summary>
    internal static unsafe msclr.CodeHelperRoot* SetCodeHelperHandle(msclr.CodeHelperRoot* root, NetHelper.NetCodeHelper t) {
	System.IntPtr _Address;
	_Address = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
	*(long*)root = _Address.ToInt64();
	return root;
}

    internal static unsafe NetHelper.CodeHelperScope.Level2.WrapperHolder* ReturnCodeHelperWrapperArg(NetHelper.CodeHelperScope.Level2.WrapperHolder* _Arg) {
	return _Arg;
}

    /// <summary>
    /// Frees the 16-byte block only when _Dealloc is true; otherwise nothing happens.
    /// </summary>
    internal static unsafe void DeallocateWrapperBlock(std.WrapperBlock* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
	if (_Dealloc) {
		delete(((void*)block), 16UL);
	}

}

    /// <summary>
    /// Returns true for any argument; _Arg is not read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsWrapperValid(NetHelper.CodeHelperScope.Level2.WrapperHolder* _Arg) {
	return true;
}

    internal static unsafe NetHelper.CodeHelperScope.Level2.WrapperHolder* ReturnWrapperArg(NetHelper.CodeHelperScope.Level2.WrapperHolder* _Arg) {
	return _Arg;
}

    internal static unsafe NetHelper.CodeHelperScope.Level2.WrapperHolder* ReturnWrapperVal(NetHelper.CodeHelperScope.Level2.WrapperHolder* _Val) {
	return _Val;
}

    internal static unsafe NetHelper.CodeHelperScope.Level2.WrapperHolder* ReturnWrapperArgAlt(NetHelper.CodeHelperScope.Level2.WrapperHolder* _Arg) {
	return _Arg;
}

    internal static unsafe std.StringHolder* ReturnStringArg(std.StringHolder* value) {
	return value;
}

    internal static unsafe Core.detail.ScopeExitDeleter* ReturnScopeDeleterArg(Core.detail.ScopeExitDeleter* _Arg) {
	return _Arg;
}

    internal static unsafe int** ReturnIntPointerRef(int** _Arg) {
	return _Arg;
}

    internal static unsafe Core.detail.ScopeExitDeleter* ReturnScopeDeleterArgAlt(Core.detail.ScopeExitDeleter* _Arg) {
	return _Arg;
}

    /// <summary>
    /// Both scope destroyers view their argument as ScopeBase and run DestroyScopeBase; neither
    /// frees memory.
    /// </summary>
    internal static unsafe void DestroyScopeDeleter(Core.detail.ScopeExitDeleter* deleter) {
	DestroyScopeBase(((std.ScopeBase*)deleter));
}

    internal static unsafe void DestroyScopeBlock(std.ScopeBlock* block) {
	DestroyScopeBase(((std.ScopeBase*)block));
}

    internal static unsafe Core.detail.ScopeExitDeleter* AsScopeDeleter(std.ScopeBlock* block) {
	return ((Core.detail.ScopeExitDeleter*)block);
}

    /// <summary>
    /// The path node's value sits 16 bytes after the node address in the iterator's first word.
    /// </summary>
    internal static unsafe std.PathNode* GetPathNodeData(std.PathIterator* iterator) {
	return (std.PathNode*)(*(byte**)iterator + 16L);
}

    /// <summary>
    /// True when the two iterators hold different node addresses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualPathIterator(std.PathListIterator* left, std.PathListIterator* _Right) {
	return (byte)( (byte)(*(long*)left == *(long*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
}

    /// <summary>
    /// Reads the int pointer stored in the holder's first word.
    /// </summary>
    internal static unsafe int* DereferencePathIntPointer(std.PathIntHolder* holder) {
	return *(int**)holder;
}

    internal static unsafe std.PathNode* ReturnPathNodeVal(std.PathNode* _Val) {
	return _Val;
}

    internal static unsafe std.PathNode* GetPathIteratorData(std.PathIterator* iterator) {
	return (std.PathNode*)(*(byte**)iterator + 16L);
}

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualPathIterator(std.PathListIterator* left, std.PathListIterator* _Right) {
	return (byte)(*(long*)left == *(long*)_Right ? 1 : 0) != 0;
}

    /// <summary>
    /// Gives an iterator positioned at the address stored in the root's first word.
    /// </summary>
    internal static unsafe std.PathIterator* CopyPathAllocator(std.NodeListRoot* root, std.PathIterator* result) {
	*(long*)result = *(long*)root;
	return result;
}

    internal static unsafe std.PathTag* ReturnPathTagArg(std.PathTag* tag) {
	return tag;
}

    /// <summary>
    /// list is accepted but not stored.
    /// </summary>
    internal static unsafe std.PathIterator* SetPathIteratorNode(std.PathIterator* iterator, std.ListNode* node, std.ListTag* list) {
	*(std.ListNode**)iterator = node;
	return iterator;
}

    internal static unsafe std.PathListIterator* SetPathIteratorNodeAlt(std.PathListIterator* iterator, std.ListNode* node, std.ListTag* list) {
	*(std.ListNode**)iterator = node;
	return iterator;
}

    internal static unsafe std.PathNode* GetPathIteratorHead(std.PathListIterator* iterator) {
	return (std.PathNode*)(*(byte**)iterator + 16L);
}

    internal static unsafe std.PathNode* DereferencePathNode(std.PathNodeRef* nodeRef) {
	return *(std.PathNode**)nodeRef;
}

    internal static unsafe std.PathHeadCursor* SetPathHeadNode(std.PathHeadCursor* cursor, std.ListNode* _Pnode, std.ListTag* _Plist) {
	*(std.ListNode**)cursor = _Pnode;
	return cursor;
}

    internal static unsafe float* AsFloatPointerFromPath(std.FloatSlot* slot) {
	return ((float*)slot);
}

    /// <summary>
    /// Same first-word copy as CopyPathAllocator, producing a NodeIterator.
    /// </summary>
    internal static unsafe std.NodeIterator* CopyNodeAllocator(std.NodeListRoot* root, std.NodeIterator* result) {
	*(long*)result = *(long*)root;
	return result;
}

    internal static unsafe std.NodeIterator* SetNodeIteratorLinks(std.NodeIterator* iterator, std.ListNode* node, std.ListTag* list) {
	*(std.ListNode**)iterator = node;
	return iterator;
}

    internal static unsafe std.NodeIterator* AllocateNodeIteratorBlock(std.NodeIteratorAllocator* allocator, ulong _Count) {
	void* _Ptr;
	if (_Count > 2305843009213693951UL)
	{
		ThrowBadArrayLength();
	}

	ulong byteCount;
	byteCount = _Count * 8UL;

	if (byteCount >= 4096UL) {
		_Ptr = AllocateAligned(byteCount);
	} else if (byteCount != 0UL) {
		_Ptr = @new(byteCount);
	} else {
		_Ptr = null;
	}

	return ((std.NodeIterator*)_Ptr);
}

    /// <summary>
    /// Allocates _Count list nodes of 80 bytes each. Counts past the bound go to
    /// ThrowBadArrayLength before the multiply, which keeps the product within 64 bits.
    /// </summary>
    internal static unsafe std.ListNode* AllocateNodeListBlock(std.NodeListAllocator* allocator, ulong _Count) {
	void* _Ptr;
	if (_Count > 230584300921369395UL)
	{
		ThrowBadArrayLength();
	}

	ulong byteCount;
	byteCount = _Count * 80UL;

	// For example, 51 nodes are 4080 bytes and use @new, while 52 nodes are 4160 bytes and use
	// AllocateAligned.
	if (byteCount >= 4096UL) {
		_Ptr = AllocateAligned(byteCount);
	} else if (byteCount != 0UL) {
		_Ptr = @new(byteCount);
	} else {
		_Ptr = null;
	}

	return ((std.ListNode*)_Ptr);
}

    /// <summary>
    /// Reads the node pointer stored at _It.
    /// </summary>
    internal static unsafe std.PathNode* DereferencePathNodePointer(std.PathNode** _It) {
	return *_It;
}

    internal static unsafe std.ListTag* ReturnTagVal(std.ListTag* _Val) {
	return _Val;
}

    internal static unsafe std.NodeIterator* DereferenceNodeIterator(std.NodeIterator** _It) {
	return *_It;
}

    /// <summary>
    /// Copies the pointer through a 64-bit integer view; source is unchanged.
    /// </summary>
    internal static unsafe void AssignNodePointerAlt(std.ListNode** _Obj, std.ListNode** source) {
	*(long*)_Obj = *(long*)source;
}

    /// <summary>
    /// No-op; nothing in the tag is released.
    /// </summary>
    internal static unsafe void DestroyAllocatorTag(std.AllocatorTag* tag) {
}

    /// <summary>
    /// root is not read; the result is positioned at _Where.
    /// </summary>
    internal static unsafe std.PathIterator* ConstructPathIterator(std.NodeListRoot* root, std.PathIterator* result, std.ListNode* _Where) {
	*(std.ListNode**)result = _Where;
	return result;
}
}
