using Autodesk.Revit.DB;
using ATFRevitProducer;

namespace Detail
{
  /// <summary>
  /// Selects the rooms and spaces of a document (the host's or a link's) that reach into the section box of a 3D view:
  /// their bounding boxes intersect the section box, taken into the document's coordinates.
  /// </summary>
  internal sealed class SectionBoxBasedRoomSelection : ATFPSectionBoxBasedFilter
  {
    private Outline m_hOutline;

    /// <summary>
    /// Null without an active section box; the host's outline uses the identity transform, so it
    /// stays in model coordinates.
    /// </summary>
    public static SectionBoxBasedRoomSelection createForHostDocument(View3D hView3D)
    {
      if (!supports(hView3D))
        return null;
      SectionBoxBasedRoomSelection newObject = new SectionBoxBasedRoomSelection(hView3D.GetSectionBox());
      newObject.enterDocument(((Element) hView3D).Document, Transform.Identity);
      return newObject;
    }

    /// <summary>
    /// Also null without a link instance or its document; the link's total transform takes the box
    /// into the link's coordinates.
    /// </summary>
    public static SectionBoxBasedRoomSelection createForLinkedDocument(View3D hView3D, RevitLinkInstance hLinkInstance)
    {
      if (!supports(hView3D) || null == hLinkInstance || null == hLinkInstance.GetLinkDocument())
        return null;
      SectionBoxBasedRoomSelection newObject = new SectionBoxBasedRoomSelection(hView3D.GetSectionBox());
      newObject.enterDocument(hLinkInstance.GetLinkDocument(), hLinkInstance.GetTotalTransform());
      return newObject;
    }

    /// <summary>The filter passing the elements whose bounding box intersects the section box; null outside a document.</summary>
    public ElementFilter createElementFilter()
    {
      // Null after exitDocument, since the outline exists only while inside a document.
      if (null == m_hOutline)
        return null;
      // Elements are tested by their bounding boxes, so an element passes when its box meets the
      // outline even if its geometry does not.
      return new BoundingBoxIntersectsFilter(m_hOutline);
    }

    /// <summary>
    /// Only the outline is kept, and the document is not used.
    /// </summary>
    protected sealed override void enterDocumentVirtual(Document document, Outline outline) => m_hOutline = outline;

    protected sealed override void exitDocumentVirtual() => m_hOutline = null;

    private SectionBoxBasedRoomSelection(BoundingBoxXYZ hSectionBox) : base(hSectionBox) { }
  }
}
