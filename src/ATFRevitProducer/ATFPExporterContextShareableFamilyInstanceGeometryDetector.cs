/*
 * Tracks which family instances lie wholly inside a 3D view's section box, so a caller can ask per
 * element id whether its symbol geometry can be used. create returns null for a view that supports
 * rejects; otherwise the constructor enters the view's document. enterDocumentVirtual pushes one
 * id set per entered document and exitDocumentVirtual pops it, so enter and exit calls must pair
 * like a stack. canUseRevitSymbolGeometry checks only the set on top.
 */
#region Using Directives
using ATF;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
#endregion

namespace ATFRevitProducer
{
  internal sealed class ATFPExporterContextShareableFamilyInstanceGeometryDetector : ATFPSectionBoxBasedFilter
  {
    public static ATFRevitProducer.ATFPExporterContextShareableFamilyInstanceGeometryDetector create(View3D hView3D)
    {
      ATFPExporterContextShareableFamilyInstanceGeometryDetector result = null;
      // Callers must handle a null result for views that supports rejects.
      if (!supports(hView3D))
      {
        result = null;
      }
      else
      {
        result = new ATFPExporterContextShareableFamilyInstanceGeometryDetector(hView3D.Document, hView3D.GetSectionBox());
      }
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool canUseRevitSymbolGeometry(ElementId hElementId)
    {
      // A null or invalid id answers false without looking at the stack.
      if (null == hElementId || ElementId.InvalidElementId == hElementId)
      {
        GC.KeepAlive(this);
        return false;
      }
      // Peek needs at least one entered document and consults only the most recently entered one's
      // set.
      bool contains = m_hUncutFamilyInstances.Peek().Contains(hElementId);
      GC.KeepAlive(this);
      return contains;
    }

    /// <summary>
    /// One set per entered document, innermost on top, so nested documents keep separate answers.
    /// </summary>
    private Stack<ICollection<ElementId>> m_hUncutFamilyInstances = new Stack<ICollection<ElementId>>();

    #region Protected Methods
    protected sealed override void enterDocumentVirtual(Document document, Outline outline)
    {
      FilteredElementCollector hFamilyInstancesCollector = null;
      ICollection<ElementId> hFamilyInstances = null;
      {
        BoundingBoxIsInsideFilter filter = null;
        {
          // This filter keeps only elements whose bounding box is entirely inside the outline, so
          // instances crossing the section box are left out.
          filter = new BoundingBoxIsInsideFilter(outline);
        }
        hFamilyInstancesCollector = new FilteredElementCollector(document);
        hFamilyInstancesCollector.OfClass(typeof(FamilyInstance));
        hFamilyInstancesCollector.WherePasses(filter);
        hFamilyInstances = hFamilyInstancesCollector.ToElementIds();
      }
      m_hUncutFamilyInstances.Push(hFamilyInstances);
      GC.KeepAlive(this);
    }

    protected sealed override void exitDocumentVirtual()
    {
      // Drops the set pushed by the matching enter, exposing the enclosing document's set.
      m_hUncutFamilyInstances.Pop();
      GC.KeepAlive(this);
    }
    #endregion

    #region Private Constructors
    private ATFPExporterContextShareableFamilyInstanceGeometryDetector(Document hDocument, BoundingBoxXYZ hSectionBox)
      : base(hSectionBox)
    {
        // Entering with the identity transform sets up the host document's own set.
        enterDocument(hDocument, Transform.Identity);
        GC.KeepAlive(this);
    }
    #endregion
  }
}
