// nlohmann::basic_json construction (layouts as in Module1.NlohmannJson.cs): from a json_ref ([0] the owned value, 16 bytes;
// [16] the referenced value, null when the value is owned), from an int, and the nodes of object_t (std::map<std::string,
// basic_json>: 80-byte nodes [0] left, [8] parent, [16] right, [24] colour, [25] is-nil, [32] the pair {string, json at 32}).
using nlohmann;
using NativeInterop;

internal unsafe partial class Module1
{
    /// <summary>basic_json(const json_ref&amp;): json_ref::moved_or_copied, the owned value moved or the referenced one copied.</summary>
    internal static void ConstructJsonFromRef(nlohmann.detail.JsonRef* @ref, BasicJson* self)
    {
        BasicJson* referenced = (BasicJson*)*(long*)((byte*)@ref + 16);
        // A null pointer at [16] means the json_ref owns its value, so the value is moved. The tag
        // byte and 8-byte payload are taken over, and the source becomes null with a zero payload
        // so destroying it frees nothing.
        if (null == referenced)
        {
            *(byte*)self = *(byte*)@ref;
            *(long*)((byte*)self + 8) = *(long*)((byte*)@ref + 8);
            *(byte*)@ref = JsonNull;
            *(long*)((byte*)@ref + 8) = 0L;
        }
        else
        {
            // The referenced value is copied and left untouched.
            CopyConstructJson(self, referenced);
        }
    }

    /// <summary>json = int (to_json for number_integer): the old value is destroyed.</summary>
    internal static void ToJsonInt(BasicJson* self, int val)
    {
        // The old payload is freed before the tag and payload are overwritten.
        JsonDestroyValue(self);
        *(byte*)self = JsonInteger;
        *(long*)((byte*)self + 8) = val;
    }

    /// <summary>_Tree_node::_Buynode: a red node with head as its links, holding a copy of the pair.</summary>
    internal static JsonObjectNode* BuyJsonObjectNode(JsonObjectNodeAllocator* _Al, long _Myhead, JsonObjectEntry* _Val)
    {
        byte* node = (byte*)AllocateBytesChecked(80ul);
        *(long*)node = _Myhead;
        *(long*)(node + 8) = _Myhead;
        *(long*)(node + 16) = _Myhead;
        // Colour 0 is red, and is-nil 0 marks a real node rather than the head.
        node[24] = 0;
        node[25] = 0;
        ConstructNodeInPlace(_Al, (JsonObjectEntry*)(node + 32), _Val);
        return (JsonObjectNode*)node;
    }

    /// <summary>pair&lt;const std::string, basic_json&gt;(const pair&amp;): copies of the key and of the value.</summary>
    internal static void CopyConstructJsonObjectEntry(JsonObjectEntry* self, JsonObjectEntry* _Right)
    {
        // The key starts as a valid empty string so the assignment has a target.
        InitEmptyStdString((StdStringVal*)self);
        AssignStdString((StdString*)self, (StdString*)_Right);
        CopyConstructJson((BasicJson*)((byte*)self + 32), (BasicJson*)((byte*)_Right + 32));
    }

    /// <summary>unique_ptr&lt;ValueJSON&gt;(unique_ptr&amp;&amp;) in a variant's storage: takes the pointer over.</summary>
    internal static void ConstructIValuePtrFromValueJson(IValuePtr* self, ValueJsonPtr* _Right)
    {
        *(long*)self = *(long*)_Right;
        *(long*)_Right = 0L;
    }
}
