/*
 * Builds a collector for one document that leaves out Revit link instances and link types, then
 * narrows it with the filter built from the producer's filter settings.
 */
#region Using Directives
using ATFRevitProducer;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#endregion

namespace Detail
{
  internal sealed partial class ATFPElementCollectorProducer : ATFRevitProducer.ATFPIObjectProducer
  {
    public unsafe ATFPElementCollectorProducer(ATFRevitProducer.ATFPRevitProducerImpl* pRevitProducerImpl)
      : base(pRevitProducerImpl)
    {
    }

    private unsafe Autodesk.Revit.DB.FilteredElementCollector createFilteredElementCollector(Document hDocument)
    {
      FilteredElementCollector collector = new FilteredElementCollector(hDocument);
      List<Type> exclusions = new List<Type>();
      exclusions.Add(typeof(RevitLinkInstance));
      exclusions.Add(typeof(RevitLinkType));
      // The true flag inverts the multiclass filter, so elements of the listed classes are
      // excluded rather than kept.
      collector.WherePasses(new ElementMulticlassFilter(exclusions, true));
      // Filters applied with WherePasses combine, so an element must pass both.
      collector.WherePasses(createElementFilter(getFilterSettings(getRevitProducerImpl())));
      GC.KeepAlive(this);
      return collector;
    }
  }
}
