// nlohmann::basic_json and the std:: containers under it (MSVC layouts): the json value {value_t type at 0, json_value at 8},
// std::string (32 bytes: 16-byte buffer or pointer, size at 16, capacity at 24), array_t std::vector<basic_json>
// {first, last, end}, object_t std::map<std::string, basic_json> {head, size} with 80-byte nodes, binary_t (a byte vector
// and its subtype, 32 bytes), to_json, optional/bitset/vector<bool>/vector<uint> helpers used by the property values.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	// value_t: null 0, object 1, array 2, string 3, boolean 4, number_integer 5, number_unsigned 6, number_float 7, binary 8.
	private const byte JsonNull = 0, JsonObject = 1, JsonArray = 2, JsonString = 3, JsonBoolean = 4, JsonInteger = 5,
		JsonUnsigned = 6, JsonFloat = 7, JsonBinary = 8;

	// nlohmann::detail::to_json, the function object handed to the to_json overloads.
	internal static nlohmann.detail.to_json_fn lts;

	// ---- std::string ----

	private static ulong StdStringSize(NativeInterop.StdString* self)
	{
		return *(ulong*)((byte*)self + 16);
	}

	/// <summary>
	/// Reads the capacity field at offset 24 to pick where the characters are: above 15 the first 8
	/// bytes hold a heap pointer, otherwise the characters sit in the object's own 16-byte buffer.
	/// With capacity 15 the result is self; with capacity 20 it is the stored pointer.
	/// </summary>
	private static sbyte* StdStringData(NativeInterop.StdString* self)
	{
		return *(ulong*)((byte*)self + 24) > 15ul ? (sbyte*)*(long*)self : (sbyte*)self;
	}

	/// <summary>
	/// Builds a string in uninitialised memory at self. Lengths below 16 stay in place and get
	/// capacity 15. Longer text gets a heap block of length + 1 bytes, and the capacity is set to
	/// the length. For example, length 5 uses the inline buffer with capacity 15, while length 20
	/// allocates 21 bytes with capacity 20.
	/// </summary>
	private static void StdStringConstruct(NativeInterop.StdString* self, sbyte* data, ulong length)
	{
		sbyte* target;
		if (length < 16ul)
		{
			target = (sbyte*)self;
			*(ulong*)((byte*)self + 24) = 15ul;
		}
		else
		{
			target = (sbyte*)AllocateBytesChecked(length + 1ul);
			*(long*)self = (long)target;
			*(ulong*)((byte*)self + 24) = length;
		}
		// MemoryCopy is given length as both the size and the limit, so the target must hold at
		// least length bytes; both branches above allow length + 1.
		if (0ul != length)
		{
			Buffer.MemoryCopy(data, target, length, length);
		}
		// The zero terminator is written even when length is 0, so an empty string still reads as
		// a valid C string through StdStringData.
		target[length] = 0;
		*(ulong*)((byte*)self + 16) = length;
	}

	/// <summary>
	/// Frees the heap block only when the capacity marks heap storage, passing capacity + 1 bytes
	/// to match the allocation in StdStringConstruct.
	/// </summary>
	private static void StdStringDestroy(NativeInterop.StdString* self)
	{
		ulong capacity = *(ulong*)((byte*)self + 24);
		if (capacity > 15ul)
		{
			DeallocateRawBytes((void*)*(long*)self, capacity + 1ul);
		}
		// Resetting to the empty inline state sets the capacity back to 15, so a second destroy of
		// the same string frees nothing.
		InitEmptyStdString((NativeInterop.StdStringVal*)self);
	}

	// std::_String_val(): an empty string in the small buffer.
	internal static void InitEmptyStdString(NativeInterop.StdStringVal* self)
	{
		*(long*)self = 0L;
		*(long*)((byte*)self + 8) = 0L;
		*(ulong*)((byte*)self + 16) = 0ul;
		*(ulong*)((byte*)self + 24) = 15ul;
	}

	// std::string(const char*)
	internal static void ConstructStdStringFromCString(NativeInterop.StdString* self, sbyte* value)
	{
		ulong length = 0ul;
		// Counts bytes up to the first zero byte, which is not included in the length; value must
		// therefore be zero-terminated.
		while (0 != value[length])
		{
			++length;
		}
		StdStringConstruct(self, value, length);
	}

	// Constructs the string at self from a C string.
	internal static void ybp(NativeInterop.NativeBlock79* self, sbyte* value)
	{
		ConstructStdStringFromCString((NativeInterop.StdString*)self, value);
	}

	// c_str()
	internal static sbyte* GetStdStringCStr(NativeInterop.StdString* self)
	{
		return StdStringData(self);
	}

	// char_traits<char>::compare
	internal static int CompareChars(sbyte* _Left, sbyte* _Right, ulong _Count)
	{
		// Bytes are compared as unsigned values, not as the signed sbyte type. So 0x80 against
		// 0x41 gives 1 (128 > 65), even though 0x80 is negative as an sbyte. A count of 0 gives 0.
		for (ulong i = 0ul; i < _Count; ++i)
		{
			if (_Left[i] != _Right[i])
			{
				return (byte)_Left[i] < (byte)_Right[i] ? -1 : 1;
			}
		}
		return 0;
	}

	// nlohmann::detail::output_string_adapter(std::string&): {vtable, string&}.
	internal static void ConstructOutputStringAdapter(nlohmann.detail.OutputStringAdapter* self, NativeInterop.StdString* value)
	{
		*(long*)self = 0L;
		*(long*)((byte*)self + 8) = (long)value;
	}

	// ---- basic_json values ----

	private static void JsonDestroyValue(nlohmann.BasicJson* self)
	{
		// Frees whatever the payload owns, according to the type tag. Objects, arrays, strings and
		// binaries own heap blocks of 16, 24, 32 and 32 bytes. Every type, scalars included, ends
		// as null with a zero payload. That leaves the value ready to be overwritten, and a second
		// call does nothing.
		byte type = *(byte*)self;
		void* value = (void*)*(long*)((byte*)self + 8);
		switch (type)
		{
			case JsonObject:
				// A null payload pointer is skipped for each heap-owning type, so a container that
				// was never allocated is not touched.
				if (null != value)
				{
					DestroyJsonObject((NativeInterop.JsonObjectMap*)value);
					DeallocateRawBytes(value, 16ul);
				}
				break;
			case JsonArray:
				if (null != value)
				{
					DestroyJsonArray((NativeInterop.JsonArrayVector*)value);
					DeallocateRawBytes(value, 24ul);
				}
				break;
			case JsonString:
				if (null != value)
				{
					StdStringDestroy((NativeInterop.StdString*)value);
					DeallocateRawBytes(value, 32ul);
				}
				break;
			case JsonBinary:
				if (null != value)
				{
					JsonBinaryDestroy((byte*)value);
					DeallocateRawBytes(value, 32ul);
				}
				break;
		}
		*(byte*)self = JsonNull;
		*(long*)((byte*)self + 8) = 0L;
	}

	// binary_t: std::vector<uint8_t> {first, last, end}, subtype at 24, has-subtype at 25.
	private static void JsonBinaryDestroy(byte* binary)
	{
		// The buffer is released using the capacity span (end minus first) as its size, not the
		// used size, matching how it was allocated.
		long first = *(long*)binary;
		if (0L != first)
		{
			DeallocateRawBytes((void*)first, (ulong)(*(long*)(binary + 16) - first));
		}
		*(long*)binary = 0L;
		*(long*)(binary + 8) = 0L;
		*(long*)(binary + 16) = 0L;
	}

	private static byte* JsonBinaryCopy(byte* source)
	{
		// Builds a fresh 32-byte binary whose capacity equals its size (end equals last). An empty
		// source gives null for all three pointers. The 8 bytes at offset 24 are copied whole,
		// which carries the subtype and the has-subtype flag together.
		byte* copy = (byte*)AllocateBytesChecked(32ul);
		long first = *(long*)source;
		ulong size = (ulong)(*(long*)(source + 8) - first);
		byte* data = 0ul == size ? null : (byte*)AllocateBytesChecked(size);
		if (0ul != size)
		{
			Buffer.MemoryCopy((void*)first, data, size, size);
		}
		*(long*)copy = (long)data;
		*(long*)(copy + 8) = (long)(data + size);
		*(long*)(copy + 16) = (long)(data + size);
		*(long*)(copy + 24) = *(long*)(source + 24);
		return copy;
	}

	private static NativeInterop.StdString* JsonStringCopy(NativeInterop.StdString* source)
	{
		// Returns a separately allocated 32-byte string holding its own copy of the source
		// characters; the source is left unchanged.
		var copy = (NativeInterop.StdString*)AllocateBytesChecked(32ul);
		StdStringConstruct(copy, StdStringData(source), StdStringSize(source));
		return copy;
	}

	// basic_json(const basic_json&): the value is copied deeply.
	private static void JsonCopyValue(nlohmann.BasicJson* self, nlohmann.BasicJson* source)
	{
		// Copies the tag and the raw 8-byte payload first. This already completes the copy for
		// booleans, integers, unsigned numbers and floats, and for any heap type whose pointer is
		// null. The early return then covers every zero payload.
		byte type = *(byte*)source;
		long value = *(long*)((byte*)source + 8);
		*(byte*)self = type;
		*(long*)((byte*)self + 8) = value;
		if (0L == value)
		{
			return;
		}
		// For heap-owning types, the bitwise-copied pointer is replaced by a newly allocated deep
		// copy, so the two values never share storage.
		switch (type)
		{
			case JsonObject:
				{
					var copy = (NativeInterop.JsonObjectMap*)AllocateBytesChecked(16ul);
					CopyConstructJsonObject(copy, (NativeInterop.JsonObjectMap*)value);
					*(long*)((byte*)self + 8) = (long)copy;
					break;
				}
			case JsonArray:
				{
					var copy = (NativeInterop.JsonArrayVector*)AllocateBytesChecked(24ul);
					CopyConstructJsonArray(copy, (NativeInterop.JsonArrayVector*)value);
					*(long*)((byte*)self + 8) = (long)copy;
					break;
				}
			case JsonString:
				*(long*)((byte*)self + 8) = (long)JsonStringCopy((NativeInterop.StdString*)value);
				break;
			case JsonBinary:
				*(long*)((byte*)self + 8) = (long)JsonBinaryCopy((byte*)value);
				break;
		}
	}

	// Constructs a json at self as a copy of value.
	internal static void CopyConstructJson(nlohmann.BasicJson* self, nlohmann.BasicJson* value)
	{
		JsonCopyValue(self, value);
	}

	// basic_json::get_impl_ptr(string_t*): the string held, or null for another type.
	internal static NativeInterop.StdString* GetJsonStringImplPtr(nlohmann.BasicJson* self, long unused)
	{
		return JsonString == *(byte*)self ? (NativeInterop.StdString*)*(long*)((byte*)self + 8) : null;
	}

	// ---- to_json ----

	internal static void ToJsonDouble(nlohmann.detail.to_json_fn fn, nlohmann.BasicJson* j, double* value)
	{
		// Each to_json overload first calls JsonDestroyValue, which frees any previous heap
		// payload, and then writes the new tag and payload; fn is not used.
		JsonDestroyValue(j);
		*(byte*)j = JsonFloat;
		*(double*)((byte*)j + 8) = *value;
	}

	internal static void ToJsonSigned(nlohmann.detail.to_json_fn fn, nlohmann.BasicJson* j, long* value)
	{
		JsonDestroyValue(j);
		*(byte*)j = JsonInteger;
		*(long*)((byte*)j + 8) = *value;
	}

	internal static void ToJsonString(nlohmann.detail.to_json_fn fn, nlohmann.BasicJson* j, NativeInterop.StdString* value)
	{
		// The copy is taken before j is destroyed. If value is the very string j holds, destroying
		// first would free it before it is read.
		var copy = JsonStringCopy(value);
		JsonDestroyValue(j);
		*(byte*)j = JsonString;
		*(long*)((byte*)j + 8) = (long)copy;
	}

	internal static void ToJsonBool(nlohmann.detail.to_json_fn fn, nlohmann.BasicJson* j, bool* value)
	{
		JsonDestroyValue(j);
		*(byte*)j = JsonBoolean;
		*(long*)((byte*)j + 8) = *value ? 1L : 0L;
	}

	internal static void ToJsonStringAlt(nlohmann.detail.to_json_fn fn, nlohmann.BasicJson* j, NativeInterop.StdString* value)
	{
		ToJsonString(fn, j, value);
	}

	// ---- array_t: std::vector<basic_json> ----

	// capacity()
	internal static ulong GetJsonArrayCapacity(NativeInterop.JsonArrayVector* self)
	{
		// The capacity is the byte span from first to end divided by the 16-byte element size; for
		// example, 64 bytes gives 4.
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) / 16L);
	}

	// max_size()
	internal static ulong GetJsonArrayMaxSize(NativeInterop.JsonArrayVector* self)
	{
		// A fixed constant that does not depend on the vector's contents.
		return 1152921504606846975ul;
	}

	// ~vector(): each json is destroyed and the buffer given back.
	internal static void DestroyJsonArray(NativeInterop.JsonArrayVector* self)
	{
		// Destroys each 16-byte element from first up to last. It then frees the whole capacity
		// span and zeroes the three pointers, so destroying an already empty vector does nothing.
		byte* first = (byte*)*(long*)self;
		if (null != first)
		{
			byte* last = (byte*)*(long*)((byte*)self + 8);
			for (byte* element = first; element < last; element += 16)
			{
				JsonDestroyValue((nlohmann.BasicJson*)element);
			}
			// The capacity is read before the pointers are cleared below, because
			// GetJsonArrayCapacity derives it from them.
			DeallocateRawBytes(first, GetJsonArrayCapacity(self) * 16ul);
		}
		*(long*)self = 0L;
		*(long*)((byte*)self + 8) = 0L;
		*(long*)((byte*)self + 16) = 0L;
	}

	// vector(const vector&)
	internal static void CopyConstructJsonArray(NativeInterop.JsonArrayVector* self, NativeInterop.JsonArrayVector* source)
	{
		byte* first = (byte*)*(long*)source;
		// The element count is (last − first) / 16. The new buffer is exactly that size, so the
		// copy's capacity equals its size. For example, 3 source elements give a 48-byte buffer
		// with last and end both at copy + 48.
		ulong count = (ulong)((*(long*)((byte*)source + 8) - (long)first) / 16L);
		byte* copy = (byte*)AllocateJsonNodes(null, count);
		for (ulong i = 0ul; i < count; ++i)
		{
			JsonCopyValue((nlohmann.BasicJson*)(copy + i * 16ul), (nlohmann.BasicJson*)(first + i * 16ul));
		}
		*(long*)self = (long)copy;
		*(long*)((byte*)self + 8) = (long)(copy + count * 16ul);
		*(long*)((byte*)self + 16) = (long)(copy + count * 16ul);
	}

	// The slot for a new last element, the buffer grown when full (json values move bitwise).
	private static nlohmann.BasicJson* JsonArrayEmplaceSlot(NativeInterop.JsonArrayVector* self)
	{
		// Reserves one element at the end and returns it set to a null json. When last equals end,
		// the buffer grows to the capacity ComputeJsonArrayGrowth gives for size + 1. The old
		// elements are copied bitwise, and the old block is freed with its capacity span. With 3
		// elements in a full buffer, 48 bytes are copied and last becomes grown + 48 before the
		// slot is claimed.
		byte* first = (byte*)*(long*)self;
		byte* last = (byte*)*(long*)((byte*)self + 8);
		byte* end = (byte*)*(long*)((byte*)self + 16);
		if (last == end)
		{
			ulong size = (ulong)((last - first) / 16);
			ulong capacity = ComputeJsonArrayGrowth(self, size + 1ul);
			byte* grown = (byte*)AllocateJsonNodes(null, capacity);
			if (0ul != size)
			{
				// A bitwise move is enough here because a json is a tag plus one 8-byte payload.
				// The heap objects it points to stay where they are, so they are not freed along
				// with the old buffer.
				Buffer.MemoryCopy(first, grown, size * 16ul, size * 16ul);
			}
			if (null != first)
			{
				DeallocateRawBytes(first, (ulong)(end - first));
			}
			first = grown;
			last = grown + size * 16ul;
			*(long*)self = (long)grown;
			*(long*)((byte*)self + 16) = (long)(grown + capacity * 16ul);
		}
		*(long*)((byte*)self + 8) = (long)(last + 16);
		*(byte*)last = JsonNull;
		*(long*)(last + 8) = 0L;
		return (nlohmann.BasicJson*)last;
	}

	// emplace_back(value_t): a json of that type with its default value.
	internal static nlohmann.BasicJson* EmplaceBackJsonOfType(NativeInterop.JsonArrayVector* self, nlohmann.detail.value_t* value)
	{
		var j = JsonArrayEmplaceSlot(self);
		byte type = *(byte*)value;
		*(byte*)j = type;
		// The slot starts as null with a zero payload. So boolean, integer, unsigned and float
		// types need only the tag, and they read as false, 0, 0 and 0.0; the four heap types get
		// an empty container allocated.
		switch (type)
		{
			case JsonObject:
				{
					var map = (NativeInterop.JsonObjectMap*)AllocateBytesChecked(16ul);
					ConstructEmptyJsonObjectTree((NativeInterop.JsonObjectNodeAllocatorPair*)map, default(NativeInterop._Zero_then_variadic_args_t));
					*(long*)((byte*)j + 8) = (long)map;
					break;
				}
			case JsonArray:
				{
					// All 24 zero bytes form an empty vector {null, null, null}. DestroyJsonArray
					// and JsonArrayEmplaceSlot both handle this, since they check for a null first
					// or compare last with end.
					var vector = (byte*)AllocateBytesChecked(24ul);
					for (int i = 0; i < 24; ++i)
					{
						vector[i] = 0;
					}
					*(long*)((byte*)j + 8) = (long)vector;
					break;
				}
			case JsonString:
				{
					var text = (NativeInterop.StdString*)AllocateBytesChecked(32ul);
					InitEmptyStdString((NativeInterop.StdStringVal*)text);
					*(long*)((byte*)j + 8) = (long)text;
					break;
				}
			case JsonBinary:
				{
					// A zeroed 32-byte binary is an empty byte vector with subtype 0 and its
					// has-subtype flag clear.
					var binary = (byte*)AllocateBytesChecked(32ul);
					for (int i = 0; i < 32; ++i)
					{
						binary[i] = 0;
					}
					*(long*)((byte*)j + 8) = (long)binary;
					break;
				}
		}
		return j;
	}

	internal static nlohmann.BasicJson* EmplaceBackJsonInt(NativeInterop.JsonArrayVector* self, int* value)
	{
		var j = JsonArrayEmplaceSlot(self);
		*(byte*)j = JsonInteger;
		*(long*)((byte*)j + 8) = *value;
		return j;
	}

	internal static nlohmann.BasicJson* EmplaceBackJsonString(NativeInterop.JsonArrayVector* self, NativeInterop.StdString* value)
	{
		// The string is copied before the slot is reserved. If that allocation throws, the array's
		// size is unchanged.
		var copy = JsonStringCopy(value);
		var j = JsonArrayEmplaceSlot(self);
		*(byte*)j = JsonString;
		*(long*)((byte*)j + 8) = (long)copy;
		return j;
	}

	internal static nlohmann.BasicJson* EmplaceBackJsonDouble(NativeInterop.JsonArrayVector* self, double* value)
	{
		var j = JsonArrayEmplaceSlot(self);
		*(byte*)j = JsonFloat;
		*(double*)((byte*)j + 8) = *value;
		return j;
	}

	internal static nlohmann.BasicJson* EmplaceBackJsonUnsigned(NativeInterop.JsonArrayVector* self, ulong* value)
	{
		var j = JsonArrayEmplaceSlot(self);
		*(byte*)j = JsonUnsigned;
		*(ulong*)((byte*)j + 8) = *value;
		return j;
	}

	internal static nlohmann.BasicJson* EmplaceBackJsonSigned(NativeInterop.JsonArrayVector* self, long* value)
	{
		var j = JsonArrayEmplaceSlot(self);
		*(byte*)j = JsonInteger;
		*(long*)((byte*)j + 8) = *value;
		return j;
	}

	internal static nlohmann.BasicJson* EmplaceBackJsonBool(NativeInterop.JsonArrayVector* self, bool* value)
	{
		var j = JsonArrayEmplaceSlot(self);
		*(byte*)j = JsonBoolean;
		*(long*)((byte*)j + 8) = *value ? 1L : 0L;
		return j;
	}

	// emplace_back(nullptr)
	internal static nlohmann.BasicJson* EmplaceBackJsonNull(NativeInterop.JsonArrayVector* self, void** value)
	{
		// The slot left by JsonArrayEmplaceSlot is already a null json; value is not read.
		return JsonArrayEmplaceSlot(self);
	}

	// The unique_ptr that holds a new array_t while it is built ({deleter, pointer}): gives the storage back when still set.
	internal static void DestroyNewJsonArrayHolder(NativeInterop.JsonArrayCreatePtrPair* self)
	{
		// The pointer sits at offset 8 after the deleter. It is cleared after release, so calling
		// this destructor twice releases the storage only once.
		long array = *(long*)((byte*)self + 8);
		if (0L != array)
		{
			ReleaseJsonArrayStorage((nlohmann.JsonArrayCreateDeleter*)self, (NativeInterop.JsonArrayVector*)array);
			*(long*)((byte*)self + 8) = 0L;
		}
	}

	// Its construction: no array held yet.
	internal static void ConstructNewJsonArrayHolder(NativeInterop.JsonArrayCreatePtrPair* self)
	{
		*(long*)((byte*)self + 8) = 0L;
	}

	// ---- object_t: std::map<std::string, basic_json>, nodes of 80 bytes (pair<const string, json> at 32) ----

	// The map's _Tree_val: the head sentinel, no element.
	internal static void ConstructEmptyJsonObjectTree(NativeInterop.JsonObjectNodeAllocatorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
	{
		*(long*)self = (long)BuyTreeHeadNode(80ul);
		*(ulong*)((byte*)self + 8) = 0ul;
	}

	internal static NativeInterop.JsonObjectKeyLess* ForwardJsonObjectKeyCompare(NativeInterop.JsonObjectKeyLess* _Arg)
	{
		return _Arg;
	}

	private static void JsonTreeErase(byte* node)
	{
		// node[25] marks the sentinel. The loop recursively erases the right subtree, frees the
		// current node (key, json value and 80 bytes) and then moves left. The left link is read
		// before the node is freed, because it is needed after the free.
		while (0 == node[25])
		{
			JsonTreeErase((byte*)*(long*)(node + 16));
			byte* left = (byte*)*(long*)node;
			DestroyJsonObjectEntry((NativeInterop.JsonObjectEntry*)(node + 32));
			DeallocateRawBytes(node, 80ul);
			node = left;
		}
	}

	/// <summary>
	/// Copies one subtree under parent. A sentinel child in the source maps to this tree's head, so
	/// empty links point at the new head. Each node copies its colour byte (offset 24), the key
	/// string at 32 and the json at 64, then its left and right children.
	/// </summary>
	private static byte* JsonTreeCopy(byte* source, byte* parent, byte* head)
	{
		if (0 != source[25])
		{
			return head;
		}
		byte* node = (byte*)AllocateBytesChecked(80ul);
		*(long*)(node + 8) = (long)parent;
		node[24] = source[24];
		node[25] = 0;
		StdStringConstruct((NativeInterop.StdString*)(node + 32), StdStringData((NativeInterop.StdString*)(source + 32)), StdStringSize((NativeInterop.StdString*)(source + 32)));
		JsonCopyValue((nlohmann.BasicJson*)(node + 64), (nlohmann.BasicJson*)(source + 64));
		*(long*)node = (long)JsonTreeCopy((byte*)*(long*)source, node, head);
		*(long*)(node + 16) = (long)JsonTreeCopy((byte*)*(long*)(source + 16), node, head);
		return node;
	}

	// ~map()
	internal static void DestroyJsonObject(NativeInterop.JsonObjectMap* self)
	{
		byte* head = (byte*)*(long*)self;
		if (null == head)
		{
			return;
		}
		// The head's parent link at offset 8 holds the root; erasing from it frees every element,
		// and then the 80-byte head itself is freed.
		JsonTreeErase((byte*)*(long*)(head + 8));
		DeallocateRawBytes(head, 80ul);
		*(long*)self = 0L;
		*(ulong*)((byte*)self + 8) = 0ul;
	}

	// map(const map&): the tree is copied node by node with its colours.
	internal static void CopyConstructJsonObject(NativeInterop.JsonObjectMap* self, NativeInterop.JsonObjectMap* source)
	{
		byte* head = (byte*)BuyTreeHeadNode(80ul);
		byte* sourceHead = (byte*)*(long*)source;
		if (null != sourceHead)
		{
			// The root is copied with the new head as its parent. An empty source returns the head
			// itself, which leaves the head's parent link pointing at itself.
			byte* root = JsonTreeCopy((byte*)*(long*)(sourceHead + 8), head, head);
			*(long*)(head + 8) = (long)root;
			// After a copy, the head's left and right links must name the smallest and largest
			// nodes. These are found by walking left-only and right-only links from the root until
			// the next link is a sentinel.
			if (root != head)
			{
				byte* leftmost = root;
				while (0 == ((byte*)*(long*)leftmost)[25])
				{
					leftmost = (byte*)*(long*)leftmost;
				}
				byte* rightmost = root;
				while (0 == ((byte*)*(long*)(rightmost + 16))[25])
				{
					rightmost = (byte*)*(long*)(rightmost + 16);
				}
				*(long*)head = (long)leftmost;
				*(long*)(head + 16) = (long)rightmost;
			}
		}
		*(long*)self = (long)head;
		*(ulong*)((byte*)self + 8) = null == sourceHead ? 0ul : *(ulong*)((byte*)source + 8);
	}

	// ~pair<const std::string, basic_json>()
	internal static void DestroyJsonObjectEntry(NativeInterop.JsonObjectEntry* self)
	{
		JsonDestroyValue((nlohmann.BasicJson*)((byte*)self + 32));
		StdStringDestroy((NativeInterop.StdString*)self);
	}

	// Tree iterator ++: to the next node in key order.
	internal static void IncrementTreeIteratorAlt(NativeInterop.JsonObjectUncheckedConstIterator* self)
	{
		// If the right child is a real node, the next node is the leftmost node of that right
		// subtree. Otherwise the iterator climbs while the node is its parent's right child.
		// Moving on from the largest element climbs past the root to the head, which is the end
		// position.
		byte* node = (byte*)*(long*)self;
		byte* right = (byte*)*(long*)(node + 16);
		if (0 == right[25])
		{
			node = right;
			while (0 == ((byte*)*(long*)node)[25])
			{
				node = (byte*)*(long*)node;
			}
		}
		else
		{
			byte* parent;
			// The loop stops at the head because its sentinel flag is set, so an iterator at the
			// rightmost node ends on the head.
			while (0 == (parent = (byte*)*(long*)(node + 8))[25] && node == (byte*)*(long*)(parent + 16))
			{
				node = parent;
			}
			node = parent;
		}
		*(long*)self = (long)node;
	}

	// The unique_ptr that holds a new object_t while it is built ({deleter, pointer}): gives the storage back when still set.
	internal static void DestroyNewJsonObjectHolder(NativeInterop.JsonObjectCreatePtrPair* self)
	{
		long map = *(long*)((byte*)self + 8);
		if (0L != map)
		{
			ReleaseJsonObjectStorage((nlohmann.JsonObjectCreateDeleter*)self, (NativeInterop.JsonObjectMap*)map);
			*(long*)((byte*)self + 8) = 0L;
		}
	}

	// ---- std::vector<char> and std::vector<uint> ----

	// vector<char>::capacity()
	internal static ulong GetCharVectorCapacity(NativeInterop.CharVector* self)
	{
		// For chars, bytes and elements are the same, so the capacity is simply end minus first.
		return (ulong)(*(long*)((byte*)self + 16) - *(long*)self);
	}

	// vector<char>::max_size()
	internal static ulong GetCharVectorMaxSize(NativeInterop.CharVector* self)
	{
		return (ulong)long.MaxValue;
	}

	// vector<uint>::capacity()
	internal static ulong GetUintVectorCapacity(NativeInterop.UintVector* self)
	{
		// The byte span is divided by 4 for uint elements; a 40-byte span gives 10.
		return (ulong)((*(long*)((byte*)self + 16) - *(long*)self) / 4L);
	}

	// allocator<uint>::allocate
	internal static uint* AllocateUintElements(NativeInterop.UintAllocator* self, ulong _Count)
	{
		return (uint*)AllocateBytesChecked(ComputeByteSize(_Count));
	}

	// std::copy of uint: returns the end of the copied range.
	internal static uint* MemmoveUintRange(uint* _First, uint* _Last, uint* _Dest)
	{
		// An empty range (_First equal to _Last) copies nothing and returns _Dest unchanged.
		long count = _Last - _First;
		if (count > 0L)
		{
			Buffer.MemoryCopy(_First, _Dest, count * 4L, count * 4L);
		}
		return _Dest + count;
	}

	// ---- std::bitset::reference {bitset*, position} (32-bit words) ----

	internal static uint* GetBitsetReferenceWord(NativeInterop.BitsetReference* self)
	{
		// Selects the 32-bit word holding the bit; position 37 gives word 1 (37 / 32).
		ulong position = *(ulong*)((byte*)self + 8);
		return (uint*)*(long*)self + position / 32ul;
	}

	/// <summary>
	/// Gives the bit within that word; position 37 gives 1 &lt;&lt; 5, which is 32.
	/// </summary>
	internal static uint GetBitsetReferenceMask(NativeInterop.BitsetReference* self)
	{
		ulong position = *(ulong*)((byte*)self + 8);
		return 1u << (int)(position % 32ul);
	}

	// reference::operator bool
	internal static bool IsBitsetReferenceSet(NativeInterop.BitsetReference* self)
	{
		return 0u != (*GetBitsetReferenceWord(self) & GetBitsetReferenceMask(self));
	}

	// ---- std::vector<bool> iterators {uint* word, offset} ----

	internal static bool IsVectorBoolIteratorEqual(NativeInterop.VectorBoolConstIterator* self, NativeInterop.VectorBoolConstIterator* _Right)
	{
		return *(long*)self == *(long*)_Right && *(ulong*)((byte*)self + 8) == *(ulong*)((byte*)_Right + 8);
	}

	// ++
	internal static void IncrementVectorBoolIterator(NativeInterop.VectorBoolConstIterator* self)
	{
		// Offsets run from 0 to 31 within a uint word; stepping past 31 resets the offset to 0 and
		// moves the word pointer 4 bytes forward.
		ulong* offset = (ulong*)((byte*)self + 8);
		if (*offset < 31ul)
		{
			++*offset;
		}
		else
		{
			*offset = 0ul;
			*(long*)self += 4L;
		}
	}

	// --
	internal static void DecrementVectorBoolIterator(NativeInterop.VectorBoolConstIterator* self)
	{
		// Stepping back from offset 0 moves the word pointer 4 bytes back and sets the offset to
		// 31, which mirrors the increment.
		ulong* offset = (ulong*)((byte*)self + 8);
		if (0ul != *offset)
		{
			--*offset;
		}
		else
		{
			*offset = 31ul;
			*(long*)self -= 4L;
		}
	}

	// std::copy over vector<bool> iterators: the bits of [_First, _Last) to _Dest; self receives the end of the copy.
	internal static void CopyVectorBoolRange(NativeInterop.VectorBoolIterator* self, NativeInterop.VectorBoolIterator _First, NativeInterop.VectorBoolIterator _Last, NativeInterop.VectorBoolIterator _Dest)
	{
		// The three pointers alias the by-value parameters. Advancing dest therefore advances
		// _Dest itself, which is why *self = _Dest below yields the position just past the last
		// bit written. Bits are copied one at a time, going forwards, and each target bit is
		// either set or cleared.
		var first = (NativeInterop.VectorBoolConstIterator*)&_First;
		var last = (NativeInterop.VectorBoolConstIterator*)&_Last;
		var dest = (NativeInterop.VectorBoolConstIterator*)&_Dest;
		while (!IsVectorBoolIteratorEqual(first, last))
		{
			uint* sourceWord = (uint*)*(long*)first;
			uint sourceMask = 1u << (int)*(ulong*)((byte*)first + 8);
			uint* destWord = (uint*)*(long*)dest;
			uint destMask = 1u << (int)*(ulong*)((byte*)dest + 8);
			if (0u != (*sourceWord & sourceMask))
			{
				*destWord |= destMask;
			}
			else
			{
				*destWord &= ~destMask;
			}
			IncrementVectorBoolIterator(first);
			IncrementVectorBoolIterator(dest);
		}
		*self = _Dest;
	}

	// ---- optionals and handle forwards ----

	// std::optional<bool>: value at 0, engaged at 1.
	internal static void ConstructOptionalBool(NativeInterop.BoolOptionalBase* self, NativeInterop.in_place_t tag, bool* value)
	{
		*(bool*)self = *value;
		*((byte*)self + 1) = 1;
	}

	// std::optional<ATF::UTF16String>: the string (16 bytes) at 0, engaged at 16.
	internal static void ConstructOptionalUtf16String(NativeInterop.Utf16StringOptionalLayer3* self, NativeInterop.in_place_t tag, ATF.UTF16String* value)
	{
		// The string is rebuilt from a managed copy of the source characters rather than copied
		// bytewise, and then the engaged flag at offset 16 is set.
		ATF.UTF16String.Construct((ATF.UTF16String*)self, new string(ATF.UTF16String.GetChars(value)));
		*((byte*)self + 16) = 1;
	}

	/// <summary>
	/// This and the three forwards below return the same address reinterpreted as long*; nothing is
	/// copied or dereferenced.
	/// </summary>
	internal static long* ForwardPropertySchemaHandle(ATF.PropertySchema** _Arg)
	{
		return (long*)_Arg;
	}

	internal static long* ForwardValueJsonHandle(ATF.ValueJSON** _Arg)
	{
		return (long*)_Arg;
	}

	internal static long* ForwardValueIdHandle(ATF.ValueId** _Arg)
	{
		return (long*)_Arg;
	}

	internal static long* ForwardPropertySingleHandle(ATF.PropertySingle** _Arg)
	{
		return (long*)_Arg;
	}

	// std::addressof
	internal static void* AddressOfJson(nlohmann.BasicJson* _Val)
	{
		return _Val;
	}

	internal static void* AddressOfChar(sbyte* _Val)
	{
		return _Val;
	}
}
