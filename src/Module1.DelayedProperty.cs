// ATFPDelayedProperty: a property whose name and schema are computed when it is written. Layout: the vtable slot, then
// the unique_ptr<NameStrategy> (offset 8) and the unique_ptr<SchemaStrategy> (offset 16).
internal unsafe partial class Module1
{
    internal const int k_delayedPropertyNameStrategyOffset = 8, k_delayedPropertySchemaStrategyOffset = 16;

    /// <summary>~ATFPDelayedProperty: destroys the strategies it owns, in the reverse order of their construction.</summary>
    internal static void DestroyDelayedProperty(ATFRevitProducer.ATFPDelayedProperty* self)
    {
        // Offsets are in bytes, so the object is viewed as a byte pointer first. Adding them to
        // the typed pointer would scale by its size.
        byte* p = (byte*)self;
        ReleaseSchemaStrategyPtr((NativeInterop.SchemaStrategyPtr*)(p + k_delayedPropertySchemaStrategyOffset));
        ReleaseNameStrategyPtr((NativeInterop.NameStrategyPtr*)(p + k_delayedPropertyNameStrategyOffset));
    }
}
