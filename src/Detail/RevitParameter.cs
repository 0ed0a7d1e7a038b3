// Detail::RevitParameter of the parameter mapping module: the managed Revit parameter (Autodesk.Revit.DB.Parameter) that
// the mapping reads, with the document of the element that owns it (GCHandle-stored by the native parameter records).
using Autodesk.Revit.DB;

namespace Detail
{
    internal class RevitParameter
    {
        private readonly Parameter m_hParameter;

        private RevitParameter(Parameter hParameter)
        {
            m_hParameter = hParameter;
        }

        /// <summary>
        /// Null maps to null, so every instance wraps a parameter.
        /// </summary>
        internal static RevitParameter create(Parameter hParameter)
        {
            return null == hParameter ? null : new RevitParameter(hParameter);
        }

        internal Parameter Parameter => m_hParameter;

        internal StorageType StorageType => m_hParameter.StorageType;

        internal ElementId AsElementId() => m_hParameter.AsElementId();

        /// <summary>
        /// Null when the parameter has no owning element.
        /// </summary>
        internal Document Document => m_hParameter.Element?.Document;
    }
}
