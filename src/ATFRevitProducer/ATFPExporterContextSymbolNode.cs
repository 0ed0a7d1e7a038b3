/*
 * Makes the symbol element node and derives its disambiguating text from a unique id string,
 * removing the part that only repeats the element's own UniqueId. Exportability comes from its
 * geometry children through the base class.
 */
using System;
using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
    internal sealed class ATFPExporterContextSymbolNode : ATFPExporterContextIElementRequiringGeometryNode
    {
        private string m_hUniqueId;

        public static ATFPExporterContextSymbolNode create(Element hRevitElement, LinkElementId hRevitLinkElementId, string hUniqueId)
        {
            // A null or empty unique id gives no node, as does a missing element or link id.
            if (null == hRevitElement || null == hRevitLinkElementId || string.IsNullOrEmpty(hUniqueId))
                return null;

            const char k_separatorChar = ' ';

            // For an element whose UniqueId is "A": the input "A B" splits into two tokens and
            // keeps "B". The input "C B", or any input with more than one space, is kept whole. A
            // single id that matches the UniqueId becomes empty.
            if (hUniqueId.IndexOf(k_separatorChar) >= 0)
            {
                var idTokens = hUniqueId.Split(k_separatorChar);
                
                if (idTokens != null && idTokens.Length == 2)
                {
                    var tokenA = idTokens[0];

                    if (Module1.AreStringsEqualIgnoreCase(hRevitElement.UniqueId, tokenA))
                        hUniqueId = idTokens[1];
                }
            }
            else if (Module1.AreStringsEqualIgnoreCase(hRevitElement.UniqueId, hUniqueId))
            {
                hUniqueId = string.Empty;
            }

            var newObject = new ATFPExporterContextSymbolNode(hRevitElement, hRevitLinkElementId, hUniqueId);
            return newObject;
        }

        public sealed override ATFPExporterContextNodeType getNodeType() => ATFPExporterContextNodeType.kSymbol;

        public sealed override string getAdditionalDisambiguatingData() => m_hUniqueId;

        private ATFPExporterContextSymbolNode(Element hRevitElement, LinkElementId hRevitLinkElementId, string hUniqueId)
            : base(hRevitElement, hRevitLinkElementId)
        {
            m_hUniqueId = hUniqueId;
        }
    }
}
