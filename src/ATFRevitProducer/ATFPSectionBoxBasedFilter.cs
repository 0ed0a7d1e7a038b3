using Autodesk.Revit.DB;

namespace ATFRevitProducer
{
  /// <summary>
  /// Base of the filters that work on the part of each document that lies in the section box of a 3D view.
  /// </summary>
  internal abstract class ATFPSectionBoxBasedFilter
  {
    private BoundingBoxXYZ m_hSectionBox;

    /// <summary>
    /// Derived filters exist only for a view with an active section box; their factories return
    /// null when this is false.
    /// </summary>
    public static bool supports(View3D hView3D) => null != hView3D && hView3D.IsSectionBoxActive && null != hView3D.GetSectionBox();

    /// <summary>
    /// Enters a document whose coordinates map to the host's by hTransform.
    /// </summary>
    public void enterDocument(Document hDocument, Transform hTransform)
    {
      // Takes the box's own coordinates to the host's, then through the inverse of hTransform into
      // the document's.
      Transform hToDocument = hTransform.Inverse.Multiply(m_hSectionBox.Transform);
      XYZ min = m_hSectionBox.Min, max = m_hSectionBox.Max;
      XYZ lower = null, upper = null;
      // Bits 0, 1 and 2 of corner choose max over min for X, Y and Z, so corner 5 is (max.X,
      // min.Y, max.Z).
      for (int corner = 0; corner < 8; ++corner)
      {
        XYZ point = hToDocument.OfPoint(new XYZ((corner & 1) == 0 ? min.X : max.X, (corner & 2) == 0 ? min.Y : max.Y, (corner & 4) == 0 ? min.Z : max.Z));
        lower = null == lower ? point : new XYZ(System.Math.Min(lower.X, point.X), System.Math.Min(lower.Y, point.Y), System.Math.Min(lower.Z, point.Z));
        upper = null == upper ? point : new XYZ(System.Math.Max(upper.X, point.X), System.Math.Max(upper.Y, point.Y), System.Math.Max(upper.Z, point.Z));
      }
      // The outline is the axis-aligned hull of the eight mapped corners, so a rotated box yields
      // an outline larger than the box.
      enterDocumentVirtual(hDocument, new Outline(lower, upper));
    }

    public void exitDocument() => exitDocumentVirtual();

    protected abstract void enterDocumentVirtual(Document document, Outline outline);

    protected abstract void exitDocumentVirtual();

    protected ATFPSectionBoxBasedFilter(BoundingBoxXYZ hSectionBox)
    {
      m_hSectionBox = hSectionBox;
    }
  }
}
