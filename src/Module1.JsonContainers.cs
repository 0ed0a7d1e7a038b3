// The standard containers of nlohmann::json and its parser: std::vector<basic_json> (16-byte elements), std::vector<basic_json*>,
// std::map<std::string, basic_json> (a _Tree {head, size} of 80-byte nodes {left, parent, right, color (24), isnil (25),
// pair<const string, basic_json> (32)}), std::vector<unsigned int> and std::vector<bool> ({vector<unsigned int>, size (24)},
// iterators {unsigned int* word, size_t bit offset}), and std::string (MSVC layout {buffer or pointer, size (16), reserved (24)}).
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// The key string takes 32 bytes from 32, so a node's json value sits at 64.
    /// </summary>
    internal const int k_treeNodeLeftOffset = 0, k_treeNodeParentOffset = 8, k_treeNodeRightOffset = 16, k_treeNodeIsNilOffset = 25,
        k_treeNodeValueOffset = 32, k_treeNodeSize = 80;
    internal const int k_vectorBoolSizeOffset = 24, k_vectorBoolWordBits = 32;

    // ---- std::vector<basic_json>

    /// <summary>std::move of a json value.</summary>
    internal static nlohmann.BasicJson* ForwardJsonRvalue(nlohmann.BasicJson* _Arg) => _Arg;

    /// <summary>The vector as its container base (for iterators).</summary>
    internal static NativeInterop.JsonArrayVectorValue* GetJsonArrayContainerBase(NativeInterop.JsonArrayVectorValue* self) => self;

    /// <summary>The vector as its container base (for iterators).</summary>
    internal static NativeInterop.JsonArrayVectorValue* GetConstJsonArrayContainerBase(NativeInterop.JsonArrayVectorValue* self) => self;

    /// <summary>vector::end().</summary>
    internal static void InitJsonArrayEndIterator(NativeInterop.JsonArrayVector* self, NativeInterop.JsonArrayConstIterator* output)
    {
        // The end iterator is built from the vector's last pointer at [8].
        ConstructJsonArrayConstIterator(output, *(nlohmann.BasicJson**)((byte*)self + 8), (NativeInterop._Container_base0*)self);
    }

    /// <summary>vector::emplace_back(basic_json&amp;&amp;): moves the value in (the source becomes null), growing the storage when full.</summary>
    internal static void EmplaceBackJson(NativeInterop.JsonArrayVector* self, nlohmann.BasicJson* _Val)
    {
        // The vector is [0] first, [1] last and [2] end of storage, each a byte pointer here.
        byte** v = (byte**)self;
        if (v[1] != v[2])
        {
            MoveJsonValue(v[1], (byte*)_Val);
            v[1] += 16;
            return;
        }
        // This is the element count, 16 bytes each; 48 bytes in use give a size of 3.
        ulong size = (ulong)(v[1] - v[0]) / 16UL;
        ulong capacity = ComputeJsonArrayGrowth(self, size + 1UL);
        byte* buffer = (byte*)AllocateBytesChecked(capacity * 16UL);
        // The new value is moved in before the old storage is freed, so a source that lies inside
        // the vector is still readable.
        MoveJsonValue(buffer + size * 16UL, (byte*)_Val);
        if (null != v[0])
        {
            // A json value moves by copying its 16 bytes, so the old elements are relocated
            // bitwise and their old slots are not destroyed.
            if (0UL != size) Buffer.MemoryCopy(v[0], buffer, capacity * 16UL, size * 16UL);
            // Storage is freed by element count: the byte span divided by 16.
            DeallocateJsonValues(GetMutableJsonArrayAllocator(self), (nlohmann.BasicJson*)v[0], (ulong)(v[2] - v[0]) / 16UL);
        }
        v[0] = buffer;
        // With size 3 and capacity 6, last is buffer + 64 and end is buffer + 96.
        v[1] = buffer + (size + 1UL) * 16UL;
        v[2] = buffer + capacity * 16UL;
    }

    /// <summary>basic_json(basic_json&amp;&amp;): takes type and value, leaves the source null.</summary>
    internal static void MoveJsonValue(byte* destination, byte* source)
    {
        *(long*)destination = *(long*)source;
        *(long*)(destination + 8) = *(long*)(source + 8);
        *(long*)source = 0L;
        *(long*)(source + 8) = 0L;
    }

    /// <summary>~vector&lt;basic_json&gt;: destroys the elements and frees the storage.</summary>
    internal static void TidyJsonArray(NativeInterop.JsonArrayVector* self)
    {
        nlohmann.BasicJson** v = (nlohmann.BasicJson**)self;
        if (null != v[0])
        {
            DestroyJsonArrayElements(self, v[0], v[1]);
            // Subtracting typed pointers already gives an element count, so there is no division
            // by 16 here.
            DeallocateJsonValues(GetMutableJsonArrayAllocator(self), v[0], (ulong)(v[2] - v[0]));
        }
        // All three pointers are nulled, so a second call frees nothing.
        v[0] = v[1] = v[2] = null;
    }

    // ---- std::vector<basic_json*>

    /// <summary>~vector&lt;basic_json*&gt;: frees the storage.</summary>
    internal static void TidyJsonPointerVector(NativeInterop.JsonPointerVector* self)
    {
        nlohmann.BasicJson*** v = (nlohmann.BasicJson***)self;
        if (null != v[0]) DeallocateJsonPointers(GetJsonPointerVectorAllocator(self), v[0], (ulong)(v[2] - v[0]));
        v[0] = v[1] = v[2] = null;
    }

    // ---- std::map<std::string, basic_json>

    /// <summary>The tree as its value holder (_Get_scary).</summary>
    internal static NativeInterop.JsonObjectTreeValue* GetJsonObjectTreeValAlt(NativeInterop.JsonObjectTreeValue* self) => self;

    /// <summary>The tree as its value holder (_Get_scary).</summary>
    internal static NativeInterop.JsonObjectTreeValue* GetJsonObjectTreeVal(NativeInterop.JsonObjectTreeValue* self) => self;

    /// <summary>std::addressof of a node's value.</summary>
    internal static NativeInterop.JsonObjectEntry* AddressOfJsonObjectEntry(NativeInterop.JsonObjectEntry* _Val) => _Val;

    /// <summary>std::addressof of a node's value.</summary>
    internal static NativeInterop.JsonObjectEntry* AddressOfConstJsonObjectEntry(NativeInterop.JsonObjectEntry* _Val) => _Val;

    /// <summary>map::begin(): the leftmost node, which the head's left link holds.</summary>
    internal static void InitJsonObjectBeginIterator(NativeInterop.JsonObjectMapTree* self, NativeInterop.JsonObjectConstIterator* output)
    {
        NativeInterop.JsonObjectTreeValue* tree = GetJsonObjectTreeVal((NativeInterop.JsonObjectTreeValue*)self);
        byte* head = *(byte**)tree;
        ConstructJsonObjectConstIterator(output, *(NativeInterop.JsonObjectNode**)(head + k_treeNodeLeftOffset), tree);
    }

    /// <summary>Tree iterator ++: the leftmost node of the right subtree, or the first ancestor reached from the left.</summary>
    internal static void IncrementTreeIterator(NativeInterop.JsonObjectUncheckedConstIterator* self)
    {
        byte* node = *(byte**)self;
        byte* right = *(byte**)(node + k_treeNodeRightOffset);
        // With no right child, the successor is above: climb while the node is its parent's right
        // child.
        if (0 != right[k_treeNodeIsNilOffset])
        {
            byte* parent;
            // The climb stops at a parent reached from the left, or at the head, whose nil flag is
            // set.
            while (0 == (parent = *(byte**)(node + k_treeNodeParentOffset))[k_treeNodeIsNilOffset] && node == *(byte**)(parent + k_treeNodeRightOffset))
                node = parent;
            // That parent is the successor. When the node was the last one, it is the head, which
            // is end().
            node = parent;
        }
        else
        {
            node = right;
            // Otherwise the successor is the leftmost node of the right subtree.
            while (0 == (*(byte**)(node + k_treeNodeLeftOffset))[k_treeNodeIsNilOffset])
                node = *(byte**)(node + k_treeNodeLeftOffset);
        }
        *(byte**)self = node;
    }

    /// <summary>~_Tree: destroys and frees every node, then the head.</summary>
    internal static void EraseJsonObjectTree(NativeInterop.JsonObjectTree* self)
    {
        byte* head = *(byte**)self;
        // A null head means the tree was never allocated or is already erased.
        if (null == head) return;
        // The root is the head's parent link. The head is freed only after every node below it.
        EraseTreeNodes(*(byte**)(head + k_treeNodeParentOffset));
        DeallocateRawBytes(head, (ulong)k_treeNodeSize);
        *(byte**)self = null;
        *(ulong*)((byte*)self + 8) = 0UL;
    }

    /// <summary>_Erase_tree: frees the subtree under root (its key strings and values with it).</summary>
    internal static void EraseTreeNodes(byte* root)
    {
        // Right subtrees are handled by recursion and left links by the loop, so recursion depth
        // follows right links only.
        while (null != root && 0 == root[k_treeNodeIsNilOffset])
        {
            EraseTreeNodes(*(byte**)(root + k_treeNodeRightOffset));
            // The left link is read before the node is freed.
            byte* left = *(byte**)(root + k_treeNodeLeftOffset);
            ReleaseStdString(root + k_treeNodeValueOffset);
            DestroyJson((nlohmann.BasicJson*)(root + k_treeNodeValueOffset + 32));
            DeallocateRawBytes(root, (ulong)k_treeNodeSize);
            root = left;
        }
    }

    /// <summary>~basic_string: frees a buffer held outside the string (reserved size above 15).</summary>
    internal static void ReleaseStdString(byte* self)
    {
        ulong reserved = *(ulong*)(self + 24);
        // A reserved size above 15 means the characters are on the heap, with one extra byte for
        // the terminator; reserved 31 frees 32 bytes.
        if (reserved > 15UL) DeallocateRawBytes(*(void**)self, reserved + 1UL);
        *(ulong*)(self + 16) = 0UL;
        *(ulong*)(self + 24) = 15UL;
        *self = 0;
    }

    // ---- std::string

    /// <summary>basic_string::_Eos: sets the size and terminates the characters there.</summary>
    internal static void TerminateStdStringAt(NativeInterop.StdString* self, ulong _New_size)
    {
        *(ulong*)((byte*)self + 16) = _New_size;
        // The new size must not exceed the reserved size, since the buffer holds reserved + 1
        // bytes.
        GetBufferData((NativeInterop.StdStringVal*)self)[_New_size] = 0;
    }

    // ---- std::vector<unsigned int>

    /// <summary>vector&lt;unsigned int&gt;::max_size().</summary>
    internal static ulong GetUintVectorMaxSize(NativeInterop.UintVector* self) => 4611686018427387903UL;

    /// <summary>The raw pointer of an element pointer.</summary>
    internal static uint* GetRawUintPointer(long _Ptr) => (uint*)_Ptr;

    /// <summary>vector&lt;unsigned int&gt;::resize(newSize, value).</summary>
    internal static void ResizeUintVector(NativeInterop.UintVector* self, ulong _Newsize, uint* _Val)
    {
        uint** v = (uint**)self;
        // The fill value is copied first, because it may lie in the storage that is freed below.
        uint value = *_Val;
        ulong size = (ulong)(v[1] - v[0]);
        // Shrinking only moves last, since unsigned ints need no destruction.
        if (_Newsize <= size)
        {
            v[1] = v[0] + _Newsize;
            return;
        }
        ulong capacity = (ulong)(v[2] - v[0]);
        if (_Newsize > capacity)
        {
            ulong newCapacity = ComputeUintVectorGrowth(self, _Newsize);
            uint* buffer = (uint*)AllocateBytesChecked(newCapacity * 4UL);
            // Old elements are copied before the old storage is freed.
            if (0UL != size) Buffer.MemoryCopy(v[0], buffer, newCapacity * 4UL, size * 4UL);
            if (null != v[0]) DeallocateUints(GetUintVectorAllocator(self), v[0], capacity);
            v[0] = buffer;
            v[1] = buffer + size;
            v[2] = buffer + newCapacity;
        }
        for (ulong i = size; i < _Newsize; ++i)
            v[0][i] = value;
        v[1] = v[0] + _Newsize;
    }

    /// <summary>~vector&lt;unsigned int&gt;: frees the storage.</summary>
    internal static void TidyUintVector(NativeInterop.UintVector* self)
    {
        uint** v = (uint**)self;
        if (null != v[0]) DeallocateUints(GetUintVectorAllocator(self), v[0], (ulong)(v[2] - v[0]));
        v[0] = v[1] = v[2] = null;
    }

    // ---- std::vector<bool>

    /// <summary>_Vb_iter_base(word, offset, container).</summary>
    internal static void ConstructVectorBoolIterator(NativeInterop.VectorBoolIteratorBase* self, uint* _Ptr, ulong _Off, NativeInterop._Container_base0* _Mypvbool)
    {
        *(uint**)self = _Ptr;
        *(ulong*)((byte*)self + 8) = _Off;
    }

    /// <summary>_Vb_iter_base::_Advance: moves the iterator by off bits.</summary>
    internal static void AdvanceVectorBoolIterator(NativeInterop.VectorBoolConstIterator* self, long _Off)
    {
        uint** word = (uint**)self;
        ulong* offset = (ulong*)((byte*)self + 8);
        _Off += (long)*offset;
        *word += _Off / k_vectorBoolWordBits;
        // C# / and % truncate toward zero, so a negative remainder borrows a word. From bit 3
        // moving -5, the result is bit 30 of the previous word.
        _Off %= k_vectorBoolWordBits;
        if (_Off < 0)
        {
            _Off += k_vectorBoolWordBits;
            --*word;
        }
        *offset = (ulong)_Off;
    }

    /// <summary>vector&lt;bool&gt;::_Insert_n: inserts count copies of the value before where; output = the first inserted.</summary>
    internal static void InsertVectorBoolBits(NativeInterop.BoolVector* self, NativeInterop.VectorBoolIterator* output, NativeInterop.VectorBoolConstIterator _Where, ulong _Count, bool* _Val)
    {
        bool value = *_Val;
        NativeInterop.UintVector* words = (NativeInterop.UintVector*)self;
        ulong* size = (ulong*)((byte*)self + k_vectorBoolSizeOffset);
        uint* first = GetUintVectorData(words);
        uint* whereWord = *(uint**)&_Where;
        ulong whereBit = *(ulong*)((byte*)&_Where + 8);
        // This is the absolute bit index of where: word 2, bit 5 gives 69. Empty storage counts
        // where's bit offset alone.
        ulong offset = (null == first ? 0UL : (ulong)(whereWord - first) * (ulong)k_vectorBoolWordBits) + whereBit;
        ulong oldSize = *size;
        if (0UL != _Count)
        {
            ulong newSize = oldSize + _Count;
            uint zero = 0u;
            // The word count rounds up, so 33 bits need 2 words. New words start at zero.
            ResizeUintVector(words, (newSize + (ulong)k_vectorBoolWordBits - 1UL) / (ulong)k_vectorBoolWordBits, &zero);
            // The resize may move the words, so first is reloaded and whereWord is no longer used.
            first = GetUintVectorData(words);
            // Bits are shifted from the top down, so none is overwritten before it moves.
            for (ulong i = oldSize; i > offset;)
            {
                --i;
                SetVectorBoolBit(first, i + _Count, GetVectorBoolBit(first, i));
            }
            for (ulong i = offset; i < offset + _Count; ++i)
                SetVectorBoolBit(first, i, value);
            *size = newSize;
        }
        // The result is rebuilt from begin plus offset, since _Where may point into freed storage.
        // A count of 0 changes nothing and returns where.
        GetVectorBoolBegin(self, output);
        AddAssignVectorBoolIterator(output, (long)offset);
    }

    /// <summary>
    /// Bit index 37 is word 1, bit 5.
    /// </summary>
    internal static bool GetVectorBoolBit(uint* words, ulong index) => 0u != (words[index / (ulong)k_vectorBoolWordBits] & (1u << (int)(index % (ulong)k_vectorBoolWordBits)));

    internal static void SetVectorBoolBit(uint* words, ulong index, bool value)
    {
        uint mask = 1u << (int)(index % (ulong)k_vectorBoolWordBits);
        if (value) words[index / (ulong)k_vectorBoolWordBits] |= mask;
        else words[index / (ulong)k_vectorBoolWordBits] &= ~mask;
    }
}
