// ATFPParametersId: the id of a set of parameters, an ATF UTF-8 string.
internal unsafe partial class Module1
{
    /// <summary>~ATFPParametersId: frees the string.</summary>
    internal static void ReleaseParametersId(ATFRevitProducer.ATFPParametersId* self)
    {
        ReleaseUtf8((ATF.UTF8String*)self);
    }
}
