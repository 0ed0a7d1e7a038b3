// nlohmann::detail::lexer and its members: the input adapter (std::shared_ptr<input_adapter_protocol>, an input_buffer_adapter
// {vtable, cursor, limit}), the token string (std::vector<char>), the parser callback (std::function), plus strtod.
// Lexer layout: ia (shared_ptr, 0), current (int, 16), next_unget (bool, 20), position {chars_read_total (24),
// chars_read_current_line (32), lines_read (40)}, token_string (vector<char>, 48).
using System;
using System.Globalization;

internal unsafe partial class Module1
{
    /// <summary>
    /// Byte offsets into the lexer, as laid out in the header above; every field access below goes
    /// through them, so they must change together with that layout.
    /// </summary>
    internal const int k_lexerCurrentOffset = 16, k_lexerNextUngetOffset = 20, k_lexerCharsReadTotalOffset = 24,
        k_lexerCharsReadCurrentLineOffset = 32, k_lexerLinesReadOffset = 40, k_lexerTokenStringOffset = 48;
    /// <summary>
    /// 56 = 64 - 8, the last pointer-sized slot of the 64-byte storage.
    /// </summary>
    internal const int k_functionImplOffset = 56;

    /// <summary>input_buffer_adapter::get_character: the next byte of the buffer, or EOF (-1) at its end.</summary>
    internal static int GetBufferAdapterCharacter(nlohmann.detail.input_buffer_adapter* self)
    {
        if (null == self) return -1;
        byte** cursor = (byte**)((byte*)self + 8);
        byte* limit = *(byte**)((byte*)self + 16);
        // The byte is returned zero-extended (0..255), so no input byte can be mistaken for the -1
        // end marker.
        if (*cursor < limit) return *(*cursor)++;
        return -1;
    }

    /// <summary>lexer::get: reads the next character (or takes back the ungot one), records it in the token string and the position.</summary>
    internal static int ReadLexerChar(nlohmann.detail.JsonLexer* self)
    {
        byte* p = (byte*)self;
        // Both counters advance even when the ungot character is handed back, which balances the
        // decrements in UngetLexerChar.
        ++*(ulong*)(p + k_lexerCharsReadTotalOffset);
        ++*(ulong*)(p + k_lexerCharsReadCurrentLineOffset);
        if (0 != p[k_lexerNextUngetOffset])
            p[k_lexerNextUngetOffset] = 0;
        else
            *(int*)(p + k_lexerCurrentOffset) = GetBufferAdapterCharacter(*(nlohmann.detail.input_buffer_adapter**)p);
        int current = *(int*)(p + k_lexerCurrentOffset);
        // End of input is never stored in the token string; UngetLexerChar relies on this when it
        // decides whether to pop.
        if (-1 != current)
        {
            sbyte c = (sbyte)current;
            EmplaceBackChar((NativeInterop.CharVector*)(p + k_lexerTokenStringOffset), ForwardCharArg(&c));
        }
        // A newline counts on the line it ends, then the column restarts: after "a\n", lines_read
        // is 1 and chars_read_current_line is 0.
        if ('\n' == current)
        {
            ++*(ulong*)(p + k_lexerLinesReadOffset);
            *(ulong*)(p + k_lexerCharsReadCurrentLineOffset) = 0UL;
        }
        return current;
    }

    /// <summary>lexer::unget: the next get returns the current character again.</summary>
    internal static void UngetLexerChar(nlohmann.detail.JsonLexer* self)
    {
        byte* p = (byte*)self;
        p[k_lexerNextUngetOffset] = 1;
        --*(ulong*)(p + k_lexerCharsReadTotalOffset);
        ulong* currentLine = (ulong*)(p + k_lexerCharsReadCurrentLineOffset);
        ulong* linesRead = (ulong*)(p + k_lexerLinesReadOffset);
        // A zero column means the character taken back was a newline, so the line count steps back
        // instead; the earlier line's column is not restored.
        if (0UL == *currentLine)
        {
            if (*linesRead > 0UL) --*linesRead;
        }
        else
            --*currentLine;
        if (-1 != *(int*)(p + k_lexerCurrentOffset))
        {
            sbyte** tokenString = (sbyte**)(p + k_lexerTokenStringOffset);
            if (tokenString[1] != tokenString[0]) --tokenString[1];
        }
    }

    /// <summary>CRT strtod: the longest prefix of str that is a decimal number, read with '.' as decimal point; *endptr after it.</summary>
    internal static double strtod(sbyte* str, sbyte** endptr)
    {
        sbyte* s = str;
        while (' ' == *s || '\t' == *s || '\n' == *s || '\r' == *s || '\f' == *s || '\v' == *s) ++s;
        sbyte* start = s;
        if ('+' == *s || '-' == *s) ++s;
        int digits = 0;
        while (*s >= '0' && *s <= '9') { ++s; ++digits; }
        if ('.' == *s)
        {
            ++s;
            while (*s >= '0' && *s <= '9') { ++s; ++digits; }
        }
        double result = 0.0;
        // No digits means nothing is converted: the result is 0.0 and *endptr is str itself,
        // before any skipped whitespace.
        if (0 == digits)
            s = str;
        else
        {
            // An exponent is taken only with at least one digit; "1e+" gives 1 with *endptr at the
            // 'e'.
            if ('e' == *s || 'E' == *s)
            {
                sbyte* e = s + 1;
                if ('+' == *e || '-' == *e) ++e;
                if (*e >= '0' && *e <= '9')
                {
                    while (*e >= '0' && *e <= '9') ++e;
                    s = e;
                }
            }
            // The text runs from the sign, if any, to the end of the accepted number, and is read
            // with the invariant culture so '.' is the decimal point.
            string text = new string(start, 0, (int)(s - start));
            // A failed parse yields an infinity with the text's sign, as strtod gives HUGE_VAL on
            // overflow.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                result = text.TrimStart('+').StartsWith("-", StringComparison.Ordinal) ? double.NegativeInfinity : double.PositiveInfinity;
        }
        if (null != endptr) *endptr = s;
        return result;
    }

    /// <summary>std::forward of a char.</summary>
    internal static sbyte* ForwardCharArg(sbyte* _Arg) => _Arg;

    /// <summary>The raw pointer of a vector&lt;char&gt; element pointer.</summary>
    internal static sbyte* GetRawCharPointer(long _Ptr) => (sbyte*)_Ptr;

    /// <summary>vector&lt;char&gt;::emplace_back: appends the char, growing the storage when full.</summary>
    internal static void EmplaceBackChar(NativeInterop.CharVector* self, sbyte* _Val)
    {
        sbyte** v = (sbyte**)self;
        if (v[1] != v[2])
        {
            *v[1] = *_Val;
            ++v[1];
            return;
        }
        // The value is copied out before the old buffer is freed, since _Val may point into it.
        sbyte c = *_Val;
        ulong size = (ulong)(v[1] - v[0]);
        // Grows to 1.5 times the capacity, or to size + 1 if that is larger: capacity 10 becomes
        // 15, capacity 0 becomes 1.
        ulong capacity = ComputeCharVectorGrowth(self, size + 1UL);
        sbyte* buffer = (sbyte*)AllocateBytesChecked(capacity);
        if (0UL != size) Buffer.MemoryCopy(v[0], buffer, capacity, size);
        buffer[size] = c;
        if (null != v[0]) DeallocateRawBytes(v[0], (ulong)(v[2] - v[0]));
        v[0] = buffer;
        v[1] = buffer + size + 1;
        v[2] = buffer + capacity;
    }

    /// <summary>~vector&lt;char&gt;: frees the storage.</summary>
    internal static void TidyCharVector(NativeInterop.CharVector* self)
    {
        sbyte** v = (sbyte**)self;
        if (null != v[0])
        {
            DestroyCharVectorElements(self, v[0], v[1]);
            DeallocateRawBytes(v[0], (ulong)(v[2] - v[0]));
        }
        v[0] = v[1] = v[2] = null;
    }

    /// <summary>The lexer's byte vector (std::vector of trivially copyable elements {first, last, end}): ~vector.</summary>
    internal static void DestroyByteVector(NativeInterop.ByteVectorValue* self) => TidyByteVector(self);

    /// <summary>_Tidy: frees the storage and empties the vector.</summary>
    internal static void TidyByteVector(NativeInterop.ByteVectorValue* self)
    {
        byte** v = (byte**)self;
        if (null != v[0]) DeallocateRawBytes(v[0], (ulong)(v[2] - v[0]));
        v[0] = v[1] = v[2] = null;
    }

    /// <summary>Copies the elements of other into the (empty) vector.</summary>
    internal static void CopyConstructByteVector(NativeInterop.ByteVectorValue* self, NativeInterop.ByteVector* other)
    {
        byte** v = (byte**)self;
        byte** o = (byte**)other;
        ulong size = (ulong)(o[1] - o[0]);
        byte* buffer = (byte*)AllocateBytesChecked(size);
        if (0UL != size) Buffer.MemoryCopy(o[0], buffer, size, size);
        v[0] = buffer;
        v[1] = v[2] = buffer + size;
    }

    /// <summary>_Take_contents: moves the storage of right into the (empty) vector.</summary>
    internal static void TakeByteVectorContents(NativeInterop.ByteVectorValue* self, NativeInterop.ByteVectorValue* _Right)
    {
        byte** v = (byte**)self;
        byte** r = (byte**)_Right;
        v[0] = r[0];
        v[1] = r[1];
        v[2] = r[2];
        // The source is left empty, so destroying it frees nothing and the storage keeps a single
        // owner.
        r[0] = r[1] = r[2] = null;
    }

    /// <summary>std::move.</summary>
    internal static NativeInterop.ByteVector* ForwardByteVectorRvalue(NativeInterop.ByteVector* _Arg) => _Arg;

    /// <summary>shared_ptr: drops one use of the control block {vtable, uses (8), weaks (12)}; at the last use frees the
    /// object (unless it lives in the block, as make_shared puts it), at the last weak reference the block.</summary>
    internal static void ReleaseSharedReference(void* pointer, byte* rep)
    {
        if (null == rep) return;
        if (0 == --*(int*)(rep + 8))
        {
            // An object at rep + 16 lives inside the control block and goes with it, so it is not
            // deleted separately.
            if (null != pointer && (byte*)pointer != rep + 16) delete(pointer);
            // The weak count drops once when the last use goes; the block is freed only if that
            // leaves it at zero.
            if (0 == --*(int*)(rep + 12)) delete(rep);
        }
    }

    /// <summary>shared_ptr::reset: releases the object and empties the pointer.</summary>
    internal static void ResetInputAdapterPtr(NativeInterop.InputAdapterPtrBase* self)
    {
        void** s = (void**)self;
        void* pointer = s[0];
        byte* rep = (byte*)s[1];
        s[0] = s[1] = null;
        ReleaseSharedReference(pointer, rep);
    }

    /// <summary>~shared_ptr.</summary>
    internal static void DestroyInputAdapterPtr(NativeInterop.InputAdapterPtrBase* self) => ResetInputAdapterPtr(self);

    /// <summary>_Copy_construct_from: shares the object of other.</summary>
    internal static void CopyConstructInputAdapterPtr(NativeInterop.InputAdapterPtrBase* self, NativeInterop.InputAdapterPtr* _Other)
    {
        void** s = (void**)self;
        void** o = (void**)_Other;
        s[0] = o[0];
        s[1] = o[1];
        if (null != s[1]) ++*(int*)((byte*)s[1] + 8);
    }

    /// <summary>std::move.</summary>
    internal static NativeInterop.InputAdapterPtr* ForwardInputAdapterRvalue(NativeInterop.InputAdapterPtr* _Arg) => _Arg;

    /// <summary>_Move_construct_from: takes the object of right.</summary>
    internal static void MoveConstructInputAdapterPtr(NativeInterop.InputAdapterPtrBase* self, NativeInterop.InputAdapterPtrBase* _Right)
    {
        void** s = (void**)self;
        void** r = (void**)_Right;
        s[0] = r[0];
        s[1] = r[1];
        r[0] = r[1] = null;
    }

    /// <summary>std::function::_Getimpl: the callable, kept in the last pointer of the 64-byte storage.</summary>
    internal static void* GetStdFunctionImpl(NativeInterop.JsonParserCallbackBase* self) => *(void**)((byte*)self + k_functionImplOffset);

    /// <summary>std::function::_Set.</summary>
    internal static void SetStdFunctionImpl(NativeInterop.JsonParserCallbackBase* self, long _Ptr)
    {
        *(long*)((byte*)self + k_functionImplOffset) = _Ptr;
    }

    /// <summary>std::function::_Tidy: frees a callable held outside the storage, then empties the function.</summary>
    internal static void TidyStdFunction(NativeInterop.JsonParserCallbackBase* self)
    {
        void* impl = GetStdFunctionImpl(self);
        if (null == impl) return;
        // A callable stored in place has impl equal to self and is not deleted; only one held
        // outside the storage is freed.
        if (impl != (void*)self) delete(impl);
        SetStdFunctionImpl(self, 0L);
    }
}
