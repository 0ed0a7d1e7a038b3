namespace ATFRevitProducer
{
    /// <summary>
    /// The kinds of ATF objects counted by the statistics journaling (ATFPStatistics), named by GetJournalingObjectTypeName.
    /// The statistics map keys on it as an int.
    /// </summary>
    internal enum JournalingObjectType
    {
        /// <summary>
        /// The statistics map keys on the int value, so inserting or reordering members changes the
        /// keys of those after it.
        /// </summary>
        Assembly,
        BRep,
        CategoryGroup,
        Curve,
        Element,
        Face,
        FamilyGroup,
        File,
        Instance,
        Part,
        Point,
        PolygonMesh,
        RenderStyle,
        TypeGroup
    }
}
