using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    /// <summary>The kind of a lump of a BRep.</summary>
    internal enum ATFPLumpType
    {
        Solid,
        Void
    }

    /// <summary>A shell of a Revit solid: the faces that bound it.</summary>
    internal sealed class ATFPRevitShellInfo
    {
        private FaceArray m_hFaces;

        /// <summary>
        /// Returns null for null faces, so every shell holds a face array; callers must check the
        /// result.
        /// </summary>
        public static ATFPRevitShellInfo create(FaceArray hFaces)
        {
            if (null == hFaces)
                return null;

            return new ATFPRevitShellInfo(hFaces);
        }

        public FaceArray getFaces() => m_hFaces;

        private ATFPRevitShellInfo(FaceArray hFaces) { m_hFaces = hFaces; }
    }

    /// <summary>A lump of a Revit solid: its shells and its kind.</summary>
    internal sealed class ATFPRevitLumpInfo
    {
        private List<ATFPRevitShellInfo> m_hShells;
        private ATFPLumpType m_lumpType;

        /// <summary>
        /// Returns null for a null shell list, while an empty list is accepted and gives a lump
        /// with no shells.
        /// </summary>
        public static ATFPRevitLumpInfo create(List<ATFPRevitShellInfo> hShells, ATFPLumpType lumpType)
        {
            if (null == hShells)
                return null;

            return new ATFPRevitLumpInfo(hShells, lumpType);
        }

        /// <summary>
        /// Returns the stored list itself, so changes made through it show in the lump.
        /// </summary>
        public List<ATFPRevitShellInfo> getShells() => m_hShells;

        public ATFPLumpType getLumpType() => m_lumpType;

        private ATFPRevitLumpInfo(List<ATFPRevitShellInfo> hShells, ATFPLumpType lumpType)
        {
            m_hShells = hShells;
            m_lumpType = lumpType;
        }
    }
}
