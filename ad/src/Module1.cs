/*
 * Unsafe helpers that treat native library objects as raw memory. These include iterators,
 * allocators, tree and index nodes, container proxies, optional flags and string conversion
 * buffers. Most read, write, compare or offset the first 8-byte word of an object, or return their
 * argument unchanged so callers can chain. Others forward to a core routine, passing an empty
 * default tag that selects the overload. The allocation helpers check the element count before
 * multiplying, take a separate path at 4096 bytes or more, and give null for zero bytes. Container
 * proxies are always freed as 16-byte blocks, matching one element of AllocateContainerProxy.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;


internal unsafe partial class Module1
{
	/// <summary>
	/// Native sized deallocation, implemented outside managed code. DestroyContainerProxy and both
	/// FreeContainerProxy helpers call it with a size of 16.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity()]
	internal static extern void delete(void* block, ulong size);
	/// <summary>
	/// The allocator is not read. The element is built in place at _Ptr from value by
	/// ConstructProjectReference.
	/// </summary>
	internal static void ForwardConstructPair(std.AllocatorYs* allocator, NetHelper.CSharpProjectReference* _Ptr, NetHelper.CSharpProjectReference* value)
	{
		ConstructProjectReference(_Ptr, value);
	}
	/// <summary>
	/// Identity: the pointer comes back unchanged, so callers can use the call as an expression.
	/// </summary>
	internal static boost.property_tree.PropertyNodeYk* ReturnTreeNodePointer(boost.property_tree.PropertyNodeYk* _Arg)
	{
		return (boost.property_tree.PropertyNodeYk*)(_Arg);
	}
	/// <summary>
	/// The allocator is not read. ConstructPropertyTreeNode builds the node at _Ptr from value.
	/// </summary>
	internal static void ForwardTreeAssign(std.AllocatorYu* allocator, boost.property_tree.PropertyNodeYk* _Ptr, boost.property_tree.PropertyNodeYk* value)
	{
		ConstructPropertyTreeNode(_Ptr, value);
	}
	/// <summary>
	/// Moves the stored pointer by whole 72-byte elements, working on the raw address. For example,
	/// _Off of 2 adds 144 bytes and _Off of -1 subtracts 72.
	/// </summary>
	internal static void AdvanceCsharpRef(NetHelper.CSharpProjectReference** _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 72L;
	}
	/// <summary>
	/// Same stepping as AdvanceCsharpRef, with a 40-byte stride: _Off of 3 adds 120 bytes to the
	/// stored address.
	/// </summary>
	internal static void AdvanceTreeNodePtr(boost.property_tree.PropertyNodeYk** _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 40L;
	}
	internal static boost.property_tree.PropertyNodeYk* ReturnTreePointer(boost.property_tree.PropertyNodeYk* _Arg)
	{
		return (boost.property_tree.PropertyNodeYk*)(_Arg);
	}
	internal static void ForwardTreeAssignCopy(std.AllocatorYu* allocator, boost.property_tree.PropertyNodeYk* _Ptr, boost.property_tree.PropertyNodeYk* value)
	{
		ConstructPropertyTreeNode(_Ptr, value);
	}
	/// <summary>
	/// The tag argument only picks this overload. The result is the node pointer stored at p.
	/// </summary>
	internal static boost.multi_index.detail.IndexNode* ReadIndexNodePointer(boost.multi_index.detail.IndexNode** p, boost.mpl.fd tag)
	{
		return (boost.multi_index.detail.IndexNode*)(*p);
	}
	internal static std.ym* ReturnStringPointer(std.ym* _Arg)
	{
		return (std.ym*)(_Arg);
	}
	internal static boost.multi_index.detail.IndexSlot* ReadIndexValuePointer(boost.multi_index.detail.IndexSlot** p, boost.mpl.fd tag)
	{
		return (boost.multi_index.detail.IndexSlot*)(*p);
	}
	/// <summary>
	/// Reads the slot pointer the iterator holds. Advancing the iterator is done separately by
	/// AdvanceIndexIterator.
	/// </summary>
	internal static boost.multi_index.detail.IndexSlot* DereferenceIndexIterator(boost.multi_index.detail.IndexSlot** _It)
	{
		return (boost.multi_index.detail.IndexSlot*)(*_It);
	}
	/// <summary>
	/// Does nothing for any pair of slot iterators.
	/// </summary>
	internal static void NoOpIndexRange(boost.multi_index.detail.IndexSlot** _First, boost.multi_index.detail.IndexSlot** _Last)
	{
	}
	/// <summary>
	/// Orders two slots by the first word each one holds, compared as unsigned so high addresses
	/// still sort above low ones. self is not read.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsLessIndexPointer(std.EntryListTag* self, boost.multi_index.detail.IndexSlot* _Left, boost.multi_index.detail.IndexSlot* _Right)
	{
		return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
	}
	/// <summary>
	/// Copies the 8-byte position of _UIt into _It. Afterwards both refer to the same slot.
	/// </summary>
	internal static void CopyIndexIterator(boost.multi_index.detail.IndexSlot** _It, boost.multi_index.detail.IndexSlot** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}
	/// <summary>
	/// A zero buffer means nothing is held, so ReleaseSharedBufferBlock is never called with zero.
	/// </summary>
	internal static void ReleaseSharedBuffer(std.abq* self)
	{
		// The first word of self is taken as the buffer handle.
		ulong buffer = (ulong)(*(long*)self);
		if (buffer != 0)
		{
			ReleaseSharedBufferBlock(buffer);
		}
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsIndexLessThan(boost.multi_index.detail.IndexSlot* self, boost.multi_index.detail.IndexSlot* x)
	{
		return (ulong)(*(long*)self) < (ulong)(*(long*)x);
	}
	internal static sbyte* ReadStringPointer(std.Offset* self)
	{
		return (sbyte*)(*(long*)self);
	}
	/// <summary>
	/// Compares the two node pointers stored at _Left and _Right, not the nodes they point to, as
	/// unsigned values.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsLessTreeNodePointer(std.abt* self, boost.multi_index.detail.IndexNode** _Left, boost.multi_index.detail.IndexNode** _Right)
	{
		return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
	}
	/// <summary>
	/// The default lvalue_tag selects the overload of InsertIndexEntryCore. Its contents are never read here. The
	/// result is written into the caller's result buffer, which is also returned.
	/// </summary>
	internal static std.abu* InsertIndexEntry(boost.multi_index.zc* self, std.abu* result, std.ym* v)
	{
		boost.multi_index.detail.lvalue_tag tag;
		InsertIndexEntryCore(self, result, v, tag);
		return result;
	}
	internal static void NoOpStringRange(std.Offset* _First, std.Offset* _Last)
	{
	}
	internal static void CopyStringIterator(std.Offset* _It, sbyte** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}
	/// <summary>
	/// Identity helper that returns the pointer-to-pointer unchanged.
	/// </summary>
	internal static void** ReturnVoidPointer(void** _Arg)
	{
		return (void**)(_Arg);
	}
	/// <summary>
	/// The default hh argument selects the InsertNodeWithKeyCore overload and carries no data.
	/// </summary>
	internal static boost.multi_index.detail.aac* InsertNodeWithKey(boost.multi_index.detail.aac* top, boost.multi_index.detail.aac* y, boost.multi_index.aak* key, std.ValueRef* x, std.aal* comp)
	{
		boost.mpl.hh defaulted;
		return unchecked((boost.multi_index.detail.aac*)InsertNodeWithKeyCore(top, y, key, x, comp, defaulted));
	}
	/// <summary>
	/// Two iterators are equal exactly when their first words match, that is, when they refer to
	/// the same node address.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AreIteratorsEqual(boost.iterators.abo* self, boost.iterators.abo* x)
	{
		return (ulong)(*(long*)self) == (ulong)(*(long*)x);
	}
	internal static sbyte** ReturnSbytePointerPointer(sbyte** _Arg)
	{
		return (sbyte**)(_Arg);
	}
	internal static void NoOpTreeNodeRange(boost.multi_index.detail.IndexSlot** _First, boost.multi_index.detail.IndexSlot** _Last)
	{
	}
	/// <summary>
	/// Slot iterators step by 16 bytes per element, so _Off of 4 moves the stored address by 64.
	/// </summary>
	internal static void AdvanceIndexIterator(boost.multi_index.detail.IndexSlot** _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}
	/// <summary>
	/// Passes values 0 through 127 through unchanged as unsigned numbers. Anything else gives the
	/// fixed value 122.
	/// </summary>
	internal static ulong ClampCharToAscii(sbyte c)
	{
		// Casting a negative sbyte to uint sign-extends it, so -1 becomes 4294967295. Every
		// negative input therefore takes this branch.
		if (unchecked((uint)c) > 127)
		{
		return 122;
		}
		return (ulong)(c);
	}
	internal static sbyte* ReturnSbytePointer(sbyte* _Ptr)
	{
		return (sbyte*)(_Ptr);
	}
	/// <summary>
	/// Ignores both arguments and reports true for every pair.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AlwaysTrue(std.ky* _Lhs, std.ky* _Rhs)
	{
		return true;
	}
	/// <summary>
	/// Reinterprets the iterator's storage as a node link. This relies on the link pointer being
	/// the iterator's first word, which ReadNodePointer and AreNodeLinksEqual then read.
	/// </summary>
	internal static boost.multi_index.detail.yg* CastToNodeLink(boost.iterators.abo* self)
	{
		return (boost.multi_index.detail.yg*)(self);
	}
	/// <summary>
	/// Stores the raw character pointer as the iterator's position.
	/// </summary>
	internal static void AssignStringIterator(std.em* self, sbyte* _It)
	{
		*(long*)self = (long)_It;
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AreNodeLinksEqual(boost.multi_index.detail.yg* x, boost.multi_index.detail.yg* y)
	{
		return (ulong)(*(long*)x) == (ulong)(*(long*)y);
	}
	internal static std.ky* ReturnStdPointer(std.ky* _Arg)
	{
		return (std.ky*)(_Arg);
	}
	internal static boost.multi_index.detail.ya* ReturnTagPointer(boost.multi_index.detail.ya* _Arg)
	{
		return (boost.multi_index.detail.ya*)(_Arg);
	}
	internal static bool* ReturnBoolPointer(bool* _Arg)
	{
		return (bool*)(_Arg);
	}
	/// <summary>
	/// Returns the node address held in the link's first word.
	/// </summary>
	internal static boost.multi_index.detail.aac* ReadNodePointer(boost.multi_index.detail.yg* self)
	{
		return (boost.multi_index.detail.aac*)(*(long*)self);
	}
	/// <summary>
	/// self is not read. The value pointer x is reinterpreted as a ValueRef for the comparison
	/// helpers below.
	/// </summary>
	internal static std.ValueRef* CastToNodeRef(boost.multi_index.detail.abw* self, std.ym* x)
	{
		return (std.ValueRef*)(x);
	}
	/// <summary>
	/// A strict "less" built on the three-way result of CompareValueRefs: a negative result means
	/// _Left sorts first, and zero or positive gives false. self is not read.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsNodeLess(std.aal* self, std.ValueRef* _Left, std.ValueRef* _Right)
	{
		return CompareValueRefs(_Left, _Right) < 0;
	}
	/// <summary>
	/// The range test below covers every value an sbyte can hold, so the result is true for any
	/// byte read from _Val.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsSbyteInRange(sbyte* unused, sbyte* _Val)
	{
		int result;
		sbyte value = *_Val;
		if (-128 <= value && value <= 127)
		{
		result = 1;
		}
		else
		{
		result = 0;
		}
		return result != 0;
	}
	/// <summary>
	/// Identity helper for a slot pointer.
	/// </summary>
	internal static boost.multi_index.detail.IndexSlot* ReturnIndexValuePointer(boost.multi_index.detail.IndexSlot* _Arg)
	{
		return (boost.multi_index.detail.IndexSlot*)(_Arg);
	}
	/// <summary>
	/// Same unsigned first-word ordering as IsLessIndexPointer, so the two helpers always agree.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsIndexValueLess(std.EntryListTag* self, boost.multi_index.detail.IndexSlot* _Left, boost.multi_index.detail.IndexSlot* _Right)
	{
		return (ulong)(*(long*)_Left) < (ulong)(*(long*)_Right);
	}
	internal static boost.multi_index.detail.IndexNode** ReturnIndexIteratorPointer(boost.multi_index.detail.IndexNode** _Arg)
	{
		return (boost.multi_index.detail.IndexNode**)(_Arg);
	}
	internal static bool* ReturnBoolPointerAlt(bool* _Arg)
	{
		return (bool*)(_Arg);
	}
	internal static void NoOpStdPair(std.ky* _Left, std.ky* _Right)
	{
	}
	/// <summary>
	/// Clears only the first 4 bytes of the link info. Anything after them is left as it was.
	/// </summary>
	internal static boost.multi_index.detail.ColorRef.link_info* ResetLinkInfo(boost.multi_index.detail.ColorRef.link_info* self)
	{
		*(int*)self = 0;
		return self;
	}
	/// <summary>
	/// Assignment that copies the one 8-byte parent word and returns self, so assignments can be
	/// chained.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName()]
	internal static boost.multi_index.detail.zx.parent_ref* AssignParentRef(boost.multi_index.detail.zx.parent_ref* self, boost.multi_index.detail.zx.parent_ref* x)
	{
		*(long*)self = *(long*)(x);
		return self;
	}
	/// <summary>
	/// The node pointer x is treated as the storage for the value, and ConstructIndexValue builds a
	/// copy of v there. self is not read.
	/// </summary>
	internal static void InsertIndexValue(boost.multi_index.zc* self, boost.multi_index.detail.IndexNode* x, std.ym* v)
	{
		ConstructIndexValue((std.ym*)(x), v);
	}
	internal static boost.multi_index.detail.IndexSlot** ReturnIndexIteratorRef(boost.multi_index.detail.IndexSlot** _Arg)
	{
		return (boost.multi_index.detail.IndexSlot**)(_Arg);
	}
	/// <summary>
	/// These three pair helpers do nothing with their arguments.
	/// </summary>
	internal static void NoOpNodePairOne(boost.multi_index.detail.IndexPair* first, boost.multi_index.detail.IndexPair* second)
	{
	}
	internal static void NoOpNodePairTwo(boost.multi_index.detail.IndexPair* first, boost.multi_index.detail.IndexPair* second)
	{
	}
	internal static void NoOpNodePairThree(boost.multi_index.detail.IndexPair* first, boost.multi_index.detail.IndexPair* second)
	{
	}
	/// <summary>
	/// Placement delete has nothing to free, because placement new allocated nothing.
	/// </summary>
	internal static void delete(void* block, void* place, bb.__clr_placement_new_t tag)
	{
	}
	/// <summary>
	/// Placement new: no memory is obtained, and the caller's address is returned as the object
	/// location. size is not read.
	/// </summary>
	internal static void* PlacementNew(ulong size, void* _Where, bb.__clr_placement_new_t tag)
	{
		return _Where;
	}
	/// <summary>
	/// Returns self without reading value.
	/// </summary>
	internal static std._Unused_parameter* ReturnUnusedParam(std._Unused_parameter* self, std.ej* value)
	{
		return self;
	}
	/// <summary>
	/// As in IsSbyteInRange, every sbyte passes the range check, so the result is true. The other
	/// three arguments only select this overload.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsSbyteSmall(sbyte* _Val, std.ej first, std.ej second, std._Unused_parameter unused)
	{
		int result;
		sbyte value = *_Val;
		if (-128 <= value && value <= 127)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}
	/// <summary>
	/// Same test as IsNodeLess without the comparator object: true only when CompareValueRefs
	/// returns a negative number.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsNodeLessOrd(std.ValueRef* _Left, std.ValueRef* _Right)
	{
		return CompareValueRefs(_Left, _Right) < 0;
	}
	/// <summary>
	/// The type index stores only the type_info address in its first word. ReadTypeInfo returns
	/// that same address.
	/// </summary>
	internal static boost.typeindex.stl_type_index* WrapTypeInfo(boost.typeindex.stl_type_index* self, type_info* data)
	{
		*(long*)self = (long)data;
		return self;
	}
	internal static std.EntryListTag ReturnStdValue(std.EntryListTag _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Equality defers to AreNodeRefsEqual, and IsNotEqualNodeRef is its exact negation, so for any
	/// pair exactly one of the two is true.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsEqualNodeRef(std.ei* _Left, std.ei* _Right)
	{
		return AreNodeRefsEqual(_Left, _Right);
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsNotEqualNodeRef(std.ei* _Left, std.ei* _Right)
	{
		return !AreNodeRefsEqual(_Left, _Right);
	}
	/// <summary>
	/// ResetNodeRefCore does the clearing. self is returned for chaining.
	/// </summary>
	internal static std.ei* ResetNodeRef(std.ei* self)
	{
		ResetNodeRefCore(self);
		return self;
	}
	internal static type_info* ReadTypeInfo(boost.typeindex.stl_type_index* self)
	{
		return (type_info*)(*(long*)self);
	}
	internal static void NoOpSbytePair(sbyte** _First, sbyte** _Last)
	{
	}
	/// <summary>
	/// Forwards to lbn and returns its result as is.
	/// </summary>
	internal static std.ValueRef* ReturnNodeChained(std.ValueRef* self, std.ValueRef* _Right)
	{
		return lbn(self, _Right);
	}
	internal static void NoOpEntryRange(std.ei* _First, std.ei* _Last)
	{
	}
	/// <summary>
	/// Adds _Off to the stored character pointer one byte per step: an iterator at 0x1000 advanced
	/// by 5 points to 0x1005.
	/// </summary>
	internal static std.em* AdvanceStdIterator(std.em* self, long _Off)
	{
		*(long*)self += _Off;
		return self;
	}
	internal static std.Offset* AdvanceStdPointer(std.Offset* self, long _Off)
	{
		*(long*)self += _Off;
		return self;
	}
	/// <summary>
	/// Steps the stored character pointer forward by one byte.
	/// </summary>
	internal static std.Offset* IncrementStdPointer(std.Offset* self)
	{
		*(long*)self += 1;
		return self;
	}
	/// <summary>
	/// Each of these assignment helpers writes one value into the first field and returns self.
	/// </summary>
	internal static boost.vq* AssignStringRef(boost.vq* self, sbyte* v)
	{
		*(long*)self = (long)v;
		return self;
	}
	internal static boost.tx* AssignIntRef(boost.tx* self, int v)
	{
		*(int*)self = v;
		return self;
	}
	internal static sbyte* ReadSourceLocationPtr(boost.source_location* self)
	{
		return (sbyte*)(*(long*)self);
	}
	internal static boost.vw* AssignStringView(boost.vw* self, sbyte* v)
	{
		*(long*)self = (long)v;
		return self;
	}
	/// <summary>
	/// Returns the optional's own address, where its storage begins.
	/// </summary>
	internal static void* ReturnVoidOptionalPointer(boost.optional_detail.nc* self)
	{
		return (void*)(self);
	}
	internal static std.ValueRef* CastOptionalToNode(boost.optional_detail.nc* self)
	{
		return (std.ValueRef*)(self);
	}
	/// <summary>
	/// Both reset helpers end in ResetOptionalValue. The boost.gs form is reinterpreted as the
	/// optional_detail type first, so the two share one layout.
	/// </summary>
	internal static void ResetOptionalIvValue(boost.optional_detail.iv* self)
	{
		ResetOptionalValue(self);
	}
	internal static void ResetOptionalGsValue(boost.gs* self)
	{
		ResetOptionalValue((boost.optional_detail.iv*)(self));
	}
	/// <summary>
	/// Passes the XML error to mrj viewed as its file_parser_error base.
	/// </summary>
	internal static void ConvertXmlParserError(boost.property_tree.xml_parser.xml_parser_error* self)
	{
		mrj((boost.property_tree.file_parser_error*)(self));
	}
	/// <summary>
	/// self is not read. The result is ctv reinterpreted as an mpl tag pointer.
	/// </summary>
	internal static boost.mpl.fd* GetMplFdPointer(boost.oy* self)
	{
		return (boost.mpl.fd*)(ctv);
	}
	/// <summary>
	/// The container argument is not read. Only the character pointer is stored.
	/// </summary>
	internal static std.Offset* AssignSbyteAndContainerBase(std.Offset* self, sbyte* value, std._Container_base0* container)
	{
		*(long*)self = (long)value;
		return self;
	}
	internal static sbyte* ReturnSbytePointerAlt(sbyte* _Ptr)
	{
		return (sbyte*)(_Ptr);
	}
	internal static NetHelper.CSharpProjectReference* ReadNetHelperRef(std.yo* self)
	{
		return (NetHelper.CSharpProjectReference*)(*(long*)self);
	}
	internal static boost.property_tree.PropertyNodeYk* ReadPropertyTreePointer(std.AllocatorYp* self)
	{
		return (boost.property_tree.PropertyNodeYk*)(*(long*)self);
	}
	/// <summary>
	/// Returns second as is, without reading self.
	/// </summary>
	internal static std.ky* ReturnLocaleSecond(std.ValueRef* self, std.ky* second)
	{
		return second;
	}
	/// <summary>
	/// The default xz argument selects the BuildTreeWithPathCore overload and carries no data.
	/// </summary>
	internal static boost.property_tree.PropertyNodeYk* BuildTreeWithPath(boost.property_tree.PropertyNodeYk* self, boost.property_tree.yi* path, std.ValueRef* value)
	{
		boost.property_tree.xz defaulted;
		return BuildTreeWithPathCore(self, path, value, defaulted);
	}
	/// <summary>
	/// Same as BuildTreeWithPath, but goes through BuildTreeWithPathAltCore.
	/// </summary>
	internal static boost.property_tree.PropertyNodeYk* BuildTreeWithPathAlt(boost.property_tree.PropertyNodeYk* self, boost.property_tree.yi* path, std.ValueRef* value)
	{
		boost.property_tree.xz defaulted;
		return BuildTreeWithPathAltCore(self, path, value, defaulted);
	}
	internal static void DestroyLocale(boost.property_tree.adq* self)
	{
		DestroyStdLocale((std.locale*)(self));
	}
	internal static void DestroyLocaleAlt(boost.property_tree.adr* self)
	{
		DestroyStdLocale((std.locale*)(self));
	}
	/// <summary>
	/// A handle is non-null when its first word is not zero. IsZeroHandle is the complement, and
	/// ResetAdu makes IsZeroHandle return true.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsNonZeroHandle(boost.adu* self)
	{
		return *(long*)self != 0;
	}
	internal static boost.property_tree.PropertyNodeYk* ReadTreeAdu(boost.adu* self)
	{
		return (boost.property_tree.PropertyNodeYk*)(*(long*)self);
	}
	internal static boost.property_tree.PropertyNodeYk* ReadTreeAduAlt(boost.adu* self)
	{
		return (boost.property_tree.PropertyNodeYk*)(*(long*)self);
	}
	internal static std.ym* ReadIteratorStdPtr(boost.iterators.detail.adv* self)
	{
		return (std.ym*)(*(long*)self);
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsZeroHandle(boost.adu* self)
	{
		return *(long*)self == 0;
	}
	/// <summary>
	/// The assoc iterator shares the adaptor's first word, which ReadAssocStdPtr and
	/// AreAssocIteratorsEqual then read.
	/// </summary>
	internal static boost.property_tree.PropertyNodeYk.assoc_iterator* CastToAssocIterator(boost.iterators.detail.adv* self)
	{
		return (boost.property_tree.PropertyNodeYk.assoc_iterator*)(self);
	}
	internal static std.ym* ReadIteratorStdRef(boost.iterators.detail.adv* self)
	{
		return (std.ym*)(*(long*)self);
	}
	/// <summary>
	/// Two handles are equal when their stored words match, and IsNotEqualAdwHandle gives the
	/// opposite answer for the same pair.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsEqualAdwHandle(boost.iterators.adw* lhs, boost.iterators.adw* rhs)
	{
		return *(long*)lhs == *(long*)rhs;
	}
	internal static sbyte* ReadRangeSbyte(boost.adf* r)
	{
		return (sbyte*)(*(long*)r);
	}
	internal static std.ym* ReadAssocStdPtr(boost.property_tree.PropertyNodeYk.assoc_iterator* f)
	{
		return (std.ym*)(*(long*)f);
	}
	internal static std.ym* ReadIteratorStdPtrAlt(boost.iterators.detail.yl* self)
	{
		return (std.ym*)(*(long*)self);
	}
	internal static boost.adu* ResetAdu(boost.adu* self)
	{
		*(long*)self = 0;
		return self;
	}
	internal static std.ym* ReadAssocStdPtrAlt(boost.property_tree.PropertyNodeYk.assoc_iterator* self)
	{
		return (std.ym*)(*(long*)self);
	}
	internal static sbyte* ReadRangeBegin(boost.iterator_range_detail.aee* self)
	{
		return (sbyte*)(*(long*)self);
	}
	/// <summary>
	/// Passes the address of e itself as the character pointer, so the characters are taken to
	/// begin at e.
	/// </summary>
	internal static void AppendStringSource(std.kg* s, g.CharSequenceSource* e)
	{
		AppendCharSequence(s, (sbyte*)(e));
	}
	/// <summary>
	/// Unlike AppendStringSource, this reads the pointer stored at e and appends from there.
	/// </summary>
	internal static void AppendStringSourceAlt(std.kg* s, sbyte** e)
	{
		AppendCharSequence(s, *(sbyte**)e);
	}
	internal static boost.multi_index.detail.yg* CastIteratorToNode(boost.iterators.aeh* self)
	{
		return (boost.multi_index.detail.yg*)(self);
	}
	/// <summary>
	/// self is not read. The link is pointed at node, and the link is returned so further updates
	/// can chain.
	/// </summary>
	internal static boost.multi_index.detail.yg* SetNodeLink(boost.multi_index.detail.ColorRef* self, boost.multi_index.detail.yg* link, boost.multi_index.detail.aac* node)
	{
		*(long*)link = (long)node;
		return link;
	}
	/// <summary>
	/// Both flag helpers zero just the first byte, which marks the optional as empty. The payload
	/// bytes after it are not touched.
	/// </summary>
	internal static boost.gs* ClearGsFlag(boost.gs* self)
	{
		*(sbyte*)self = 0;
		return self;
	}
	internal static boost.optional_detail.iv* ClearOptionalFlag(boost.optional_detail.iv* self)
	{
		*(sbyte*)self = 0;
		return self;
	}
	/// <summary>
	/// Both readers return the character pointer the iterator currently holds.
	/// </summary>
	internal static sbyte* ReadIteratorSbyte(std.em* _It)
	{
		return unchecked(*(sbyte**)_It);
	}
	internal static sbyte* ReadIteratorSbyteAlt(std.em* _It)
	{
		return unchecked(*(sbyte**)_It);
	}
	/// <summary>
	/// Stores the node pointer. flag is accepted but not stored.
	/// </summary>
	internal static boost.adu* AssignTreeNodeFlag(boost.adu* self, boost.property_tree.PropertyNodeYk* rhs, [MarshalAsAttribute(UnmanagedType.U1)] bool flag)
	{
		*(long*)self = (long)rhs;
		return self;
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsNotEqualAdwHandle(boost.iterators.adw* lhs, boost.iterators.adw* rhs)
	{
		return *(long*)lhs != *(long*)rhs;
	}
	/// <summary>
	/// The tag only selects the overload. Equality is identity of the stored element pointer.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AreAssocIteratorsEqual(boost.property_tree.PropertyNodeYk.assoc_iterator* f1, boost.property_tree.PropertyNodeYk.assoc_iterator* f2, boost.mpl.fd tag)
	{
		return *(long*)f1 == *(long*)f2;
	}
	/// <summary>
	/// Compares the two bytes as signed values, so only identical bytes match. No case folding is
	/// done.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AreCharsEqual(boost.algorithm.is_equal* self, sbyte* Arg1, sbyte* Arg2)
	{
		return unchecked(*Arg1) == *Arg2;
	}
	/// <summary>
	/// Reinterprets self as the range type. range is not read.
	/// </summary>
	internal static boost.adf* CastAlgorithmDetail(boost.algorithm.detail.acs* self, boost.acw* range)
	{
		return (boost.adf*)(self);
	}
	internal static sbyte* ReadAdfSbyte(boost.adf* c)
	{
		return (sbyte*)(*(long*)c);
	}
	internal static std.ValueRef* ReturnStdRef(std.ValueRef* t)
	{
		return (std.ValueRef*)(t);
	}
	internal static std.ValueRef* ReturnStdRefAlt(std.ValueRef* t)
	{
		return (std.ValueRef*)(t);
	}
	/// <summary>
	/// Both of these helpers do nothing with self.
	/// </summary>
	internal static void NoOpAej(std.aej* self)
	{
	}
	internal static void NoOpAek(std.aek* self)
	{
	}
	/// <summary>
	/// TidyAelContainer runs first, while the proxy is still attached. The field is zeroed before the block is
	/// deleted, so it never holds a freed pointer. The 16 bytes match the size of one proxy from
	/// AllocateContainerProxy.
	/// </summary>
	internal static void DestroyContainerProxy(std.ael* self)
	{
		// The first word of self is the proxy pointer. It is read after tidying, which matches the
		// documented order of steps.
		TidyAelContainer(self);
		std._Container_proxy* proxy = (std._Container_proxy*)(*(long*)self);
		*(long*)self = 0;
		delete((void*)(proxy), 16);
	}
	internal static sbyte* ReadEmSbyte(std.em* self)
	{
		return (sbyte*)(*(long*)self);
	}
	internal static std.aeq* CastDequeRef(std.ael* self)
	{
		return (std.aeq*)(self);
	}
	internal static std.ky* CastKyRef(std.ael* self)
	{
		return (std.ky*)(self);
	}
	/// <summary>
	/// A null deque gives a zero head. Otherwise the head is the deque's own first word.
	/// </summary>
	internal static void AssignDequeHead(std.aek* self, std.aeq* _Pdeque)
	{
		if (_Pdeque != null)
		{
			*(long*)self = *(long*)_Pdeque;
		}
		else
		{
			*(long*)self = 0;
		}
	}
	/// <summary>
	/// Reinterprets the storage as the ky type, the same way CastKyRef does for ael.
	/// </summary>
	internal static std.ky* CastKyRefAer(std.aer* self)
	{
		return (std.ky*)(self);
	}
	internal static std.aeq* CastDequeFromAel(std.ael* self)
	{
		return (std.aeq*)(self);
	}
	internal static void NoOpAel(std.ael* self)
	{
	}
	internal static void NoOpRangeArray(boost.range_detail.aeo*** range)
	{
	}
	internal static void NoOpEmRange(std.em* _First, std.em* _Last)
	{
	}
	internal static void AssignEmIterator(std.em* _It, sbyte** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AreAehEqual(boost.iterators.aeh* self, boost.iterators.aeh* x)
	{
		return (ulong)(*(long*)self) == (ulong)(*(long*)x);
	}
	/// <summary>
	/// Copies the range From to To of Input into self through CopyStringRange, and returns self.
	/// </summary>
	internal static std.Offset* CopyStringRangeTo(std.Offset* self, std.ValueRef* Input, std.Offset From, std.Offset To)
	{
		// first and last are built from From and To as std.em iterators before being handed to
		// CopyStringRange.
		std.em first;
		std.em last = To;
		first = From;
		CopyStringRange(Input, self, first, last);
		return self;
	}
	internal static std.aeq* ReturnDequeVal(std.aeq* _Val)
	{
		return (std.aeq*)(_Val);
	}
	/// <summary>
	/// Returns self without reading source. The same holds for ReturnAesWithKy.
	/// </summary>
	internal static std.aex* ReturnAexWithKy(std.aex* self, std.ky* source)
	{
		return self;
	}
	/// <summary>
	/// Exchange: the old proxy pointer is returned and the new one takes its place. If *_Val held P
	/// and *_New_val held Q, afterwards *_Val holds Q and P is returned.
	/// </summary>
	internal static std._Container_proxy* SwapContainerProxy(std._Container_proxy** _Val, void** _New_val)
	{
		long previous = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std._Container_proxy*)previous;
	}
	/// <summary>
	/// The allocator is not read. The block is released as 16 bytes, one proxy.
	/// </summary>
	internal static void FreeContainerProxy(std.aex* _Al, std._Container_proxy* _Ptr)
	{
		delete((void*)(_Ptr), 16);
	}
	internal static std.aes* ReturnAesWithKy(std.aes* self, std.ky* source)
	{
	return self;
	}
	internal static void NoOpKyBuffer(std.ky* allocator, sbyte* _Ptr)
	{
	}
	/// <summary>
	/// The element size is 16 bytes. Counts above 1152921504606846975 (2^60 - 1) would overflow 64
	/// bits when multiplied by 16, so ThrowArrayLengthTooLarge is called for them first.
	/// </summary>
	internal static std._Container_proxy* AllocateContainerProxy(std.aex* self, ulong _Count)
	{
		if (_Count > 1152921504606846975)
		{
		ThrowArrayLengthTooLarge();
		}
		ulong size = _Count * 16;
		// Picks the path by byte size. A count of 1 gives 16 bytes through @new, a count of 256
		// gives 4096 bytes through AllocateLargeBlock, and a count of 0 gives null without any
		// allocation.
		return (std._Container_proxy*)((size >= 4096) ? AllocateLargeBlock(size) : ((size == 0) ? (void*)(0) : @new(size)));
	}
	internal static boost.multi_index.detail.yg* CastAehToNode(boost.iterators.aeh* self)
	{
		return (boost.multi_index.detail.yg*)(self);
	}
	internal static void FreeContainerProxyAlt(std.aex* _Al, std._Container_proxy* _Ptr)
	{
		delete((void*)(_Ptr), 16);
	}
	internal static std._Container_proxy* ReturnContainerProxy(std._Container_proxy* _Ptr)
	{
		return _Ptr;
	}
	/// <summary>
	/// InitStringAelCore does all the work with the given character pointer.
	/// </summary>
	internal static void InitStringAel(std.ael* self, sbyte* _Val)
	{
		InitStringAelCore(self, _Val);
	}
	/// <summary>
	/// Reads the string pointer through the afe view of the same storage.
	/// </summary>
	internal static sbyte* GetAdnStringPtr(std.adn* self)
	{
		return GetAfeStringPointer((std.afe*)(self));
	}
	internal static void NoOpAekPair(std.aek* self, std.aek* _Right)
	{
	}
	/// <summary>
	/// Always reports 9223372036854775807, the largest signed 64-bit value, whatever self holds.
	/// </summary>
	internal static ulong GetMaxSize(std.ael* self)
	{
		return 9223372036854775807;
	}
	/// <summary>
	/// Same scheme as AllocateContainerProxy with 8-byte pointer elements. The bound 2^61 - 1 keeps
	/// _Count * 8 inside 64 bits, and a count of 512 reaches the 4096-byte large-block path.
	/// </summary>
	internal static sbyte** AllocatePointerArray(std.aes* self, ulong _Count)
	{
		if (_Count > 2305843009213693951)
		{
		ThrowArrayLengthTooLarge();
		}
		ulong size = _Count * 8;
		return (sbyte**)((size >= 4096) ? AllocateLargeBlock(size) : ((size == 0) ? (void*)(0) : @new(size)));
	}
	internal static std.ky* CastAelToKy(std.ael* self)
	{
		return (std.ky*)(self);
	}
	internal static std.ky* CastAerToKy(std.aer* self)
	{
		return (std.ky*)(self);
	}
	/// <summary>
	/// Returns the difference of the two stored words in bytes, not in elements. Pointers 24 bytes
	/// apart give 24.
	/// </summary>
	internal static long CountPointerRange(sbyte** _First, sbyte** _Last)
	{
		return *(long*)_Last - *(long*)_First;
	}
	/// <summary>
	/// _Off is not read. The result is the pointer currently held.
	/// </summary>
	internal static sbyte* ReadMfOffsetPtr(std.Offset* _It, long _Off)
	{
		return (sbyte*)(*(long*)_It);
	}
	internal static sbyte* ReturnSbyteArg(sbyte* _Arg)
	{
		return (sbyte*)(_Arg);
	}
	/// <summary>
	/// The allocator is not read. One byte is copied from value to _Ptr.
	/// </summary>
	internal static void AssignSbyteAtPointer(std.ky* allocator, sbyte* _Ptr, sbyte* value)
	{
		*_Ptr = *value;
	}
	internal static void NoOpAejRange(std.aej* _First, std.aej* _Last)
	{
	}
	internal static std.adn* ReturnAdnIterator(std.adn* _It)
	{
		return _It;
	}
	internal static std._Container_proxy* ReturnProxy(std._Container_proxy* _Val)
	{
		return _Val;
	}
	internal static std._Container_base12** ReturnBaseArg(std._Container_base12** _Arg)
	{
		return (std._Container_base12**)(_Arg);
	}
	internal static sbyte** ReadSbytePointerIterator(sbyte*** _It)
	{
		return (sbyte**)(*(long*)_It);
	}
	/// <summary>
	/// The byte distance is divided by 8 with an arithmetic shift to give an element count: 24
	/// bytes gives 3, and a reversed range gives a negative count.
	/// </summary>
	internal static long CountPointerRangeShift(sbyte*** _First, sbyte*** _Last)
	{
		return (*(long*)_Last - *(long*)_First) >> 3;
	}
	/// <summary>
	/// _Off is not read. The pointer currently held is returned.
	/// </summary>
	internal static sbyte** AdvancePointerIterator(sbyte*** _It, long _Off)
	{
		return (sbyte**)(*(long*)_It);
	}
	internal static void NoOpSbytePointerRange(sbyte** _First, sbyte** _Last)
	{
	}
	/// <summary>
	/// Byte count for an array of 8-byte pointers, with the same overflow bound as
	/// AllocatePointerArray. For example, 3 gives 24.
	/// </summary>
	internal static ulong ComputePointerBytes(ulong _Count)
	{
		if (_Count > 2305843009213693951)
		{
		ThrowArrayLengthTooLarge();
		}
		return _Count * 8;
	}
	internal static void NoOpEmOffset(std.em* self, long _Off)
	{
	}
	internal static std.adn* ReturnAdnIteratorAlt(std.adn* _It)
	{
		return _It;
	}
	internal static void NoOpAdnRange(std.adn* _First, std.adn* _Last)
	{
	}
	internal static void NoOpSbytePointerRangeAlt(sbyte*** _First, sbyte*** _Last)
	{
	}
	internal static void AssignSbytePointerIterator(sbyte*** _It, sbyte*** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}
	/// <summary>
	/// Swaps through a temporary. Passing the same address twice leaves the byte unchanged.
	/// </summary>
	internal static void SwapSbyte(sbyte* _Left, sbyte* _Right)
	{
		sbyte t = unchecked(*_Left);
		*_Left = *_Right;
		*_Right = t;
	}
	/// <summary>
	/// A zero buffer means nothing is held, so ReleaseAffBufferBlock is never called with zero.
	/// </summary>
	internal static void FreeAffBuffer(std.aff* self)
	{
		// The first word of self is taken as the buffer handle.
		ulong buffer = (ulong)(*(long*)self);
		if (buffer != 0)
		{
			ReleaseAffBufferBlock(buffer);
		}
	}
	internal static sbyte* ReadSbytePointerValue(sbyte** _It)
	{
		return (sbyte*)(*(long*)_It);
	}
	/// <summary>
	/// Placement delete for the other placement tag. Nothing is released.
	/// </summary>
	internal static void delete(void* block, void* place, au.__clr_placement_new_t tag)
	{
	}
	/// <summary>
	/// Clears the proxy pointer held in the container base's first word.
	/// </summary>
	internal static std._Container_base12* ResetContainerBase(std._Container_base12* self)
	{
		*(long*)self = 0;
		return self;
	}
	internal static void NoOpContainerBase(std._Container_base12* self)
	{
	}
	internal static void NoOpIteratorBase(std._Iterator_base12* self)
	{
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsSbyteInRangeAlt(sbyte* unused, sbyte* _Val)
	{
		int result;
		sbyte value = *_Val;
		if (-128 <= value && value <= 127)
		{
		result = 1;
		}
		else
		{
		result = 0;
		}
		return result != 0;
	}
	internal static sbyte* ReadMfSbyte(std.Offset* self)
	{
		return (sbyte*)(*(long*)self);
	}
	/// <summary>
	/// Ignores value and returns true.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AlwaysTrueSbyte(sbyte* value)
	{
		return true;
	}
	/// <summary>
	/// IsNotLessStdRef is the exact negation of this result, so for equal values it returns true.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsLessStdRef(std.ValueRef* _Left, std.ValueRef* _Right)
	{
		return IsValueRefLess(_Left, _Right);
	}
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsNotLessStdRef(std.ValueRef* _Left, std.ValueRef* _Right)
	{
		return !IsValueRefLess(_Left, _Right);
	}
	/// <summary>
	/// Zeroes the first word of the any object. Nothing it pointed to is released here.
	/// </summary>
	internal static boost.any* ResetAny(boost.any* self)
	{
		*(long*)self = 0;
		return self;
	}
	/// <summary>
	/// Placement new for the other tag: returns _Where without allocating.
	/// </summary>
	internal static void* PlacementNew(ulong size, void* _Where, au.__clr_placement_new_t tag)
	{
		return _Where;
	}
	internal static void NoOpSbytePointerRangeB(sbyte** _First, sbyte** _Last)
	{
	}
	/// <summary>
	/// Gives the buffer length needed to widen _count bytes of _str. The result counts wide
	/// characters and includes one extra slot.
	/// </summary>
	internal static ulong ConvertMultiByteLength(sbyte* _str, ulong _count)
	{
		// MultiByteToWideChar takes an int length, so counts above int.MaxValue are rejected
		// before the cast could wrap.
		if (_count > 2147483647)
		{
			throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
		}
		// A null output buffer of size 0 makes the API only measure and return the wide-character
		// count. Code page argument 3 and flags 0 are passed as given.
		ulong num = (ulong)(MultiByteToWideChar(3, 0, _str, (int)(_count), null, 0));
		// A zero result from non-empty input means the conversion failed. Empty input legitimately
		// measures 0 and returns 1.
		if (num == 0 && _count != 0)
		{
			throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
		}
		// The extra one leaves room past the converted characters. For example, input measuring 5
		// wide characters returns 6.
		return num + 1;
	}
	/// <summary>
	/// Hands the pointer to the caller and clears the holder. A later FreeAfoBuffer then passes
	/// zero to ReleaseBlock instead of the handed-over block.
	/// </summary>
	internal static sbyte* ReleaseAfoPointer(msclr.interop.details.afo* self)
	{
		long p = (*(long*)self);
		*(long*)self = 0;
		return (sbyte*)p;
	}
	internal static sbyte* ReadAfoPointer(msclr.interop.details.afo* self)
	{
		return (sbyte*)(*(long*)self);
	}
	internal static void FreeAfoBuffer(msclr.interop.details.afo* self)
	{
		ReleaseBlock((void*)(*(long*)self));
	}
	/// <summary>
	/// The holder's first word is set to a fresh block of exactly _size bytes. The previous word is
	/// not read.
	/// </summary>
	internal static msclr.interop.details.afo* AllocateAfoBuffer(msclr.interop.details.afo* self, ulong _size)
	{
		*(long*)self = (long)AllocateBlock(_size);
		return self;
	}
	internal static char* ReadAfpPointer(msclr.interop.details.afp* self)
	{
		return (char*)(*(long*)self);
	}
	internal static void FreeAfpBuffer(msclr.interop.details.afp* self)
	{
		ReleaseBlock((void*)(*(long*)self));
	}
	/// <summary>
	/// Sizes a buffer of 2-byte chars, so byte size is _size * 2. For example, 10 gives 20 bytes.
	/// </summary>
	internal static msclr.interop.details.afp* AllocateAfpBuffer(msclr.interop.details.afp* self, ulong _size)
	{
		// Above long.MaxValue the doubling would overflow, so ulong.MaxValue is requested instead
		// of a wrapped-around small size.
		ulong size = ((_size <= 9223372036854775807) ? (_size * 2) : ulong.MaxValue);
		*(long*)self = (long)AllocateBlock(size);
		return self;
	}
	/// <summary>
	/// All setup is done by ConstructBaseSourceFileGenerator on the base-class view of self. Self is returned so the call can be
	/// chained.
	/// </summary>
	internal static NetHelper.CustomMapTypeGenerator* InitCustomMapTypeGenerator(NetHelper.CustomMapTypeGenerator* self, Core.CoreContext* coreContext, std.ValueRef* projectName, std.ValueRef* solutionFolderPath)
	{
		ConstructBaseSourceFileGenerator((NetHelper.BaseSourceFileGenerator*)(self), coreContext, projectName, solutionFolderPath);
		return self;
	}
	/// <summary>
	/// Two positions are equal when their stored words match.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool AreAgiEqual(std.agi* self, std.agi* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	/// <summary>
	/// Returns the address 16 bytes past the stored pointer: a stored 0x1000 gives 0x1010.
	/// </summary>
	internal static std.afy* ComputeAgiPointer(std.agi* self)
	{
		return (std.afy*)(*(long*)self + 16);
	}
	internal static void ClearAgj(std.agj* self)
	{
		ClearAgjCore(self);
	}
	internal static void ClearAgk(std.agk* self)
	{
		ClearAgkCore(self);
	}
	/// <summary>
	/// True exactly when the first word is not zero.
	/// </summary>
	[return: MarshalAsAttribute(UnmanagedType.U1)]
	internal static bool IsAglNonNull(std.agl* self)
	{
		int result;
		if (*(long*)self == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result != 0;
	}
	/// <summary>
	/// Returns the stored first word as a jc pointer without checking it for zero.
	/// </summary>
	internal static std.jc* ReadAgmPointer(std.agm* self)
	{
		return (std.jc*)(*(long*)self);
	}
	internal static void ClearAgm(std.agm* self)
	{
		ClearAgmCore(self);
	}
}
