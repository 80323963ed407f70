/*
 * Static entry points that attach, look up, count and remove indexes on block table records and
 * filters on block references, and ask a database to update its indexes. Each method converts its
 * wrapper arguments to handles and calls pribemexPINVOKE. It then either casts the int result to
 * Gcad.ErrorStatus or returns a count. The class holds no state, so its public constructor has
 * nothing to set up. Lookups come in two forms, by class key or by position.
 */
using System;

public class GcDbIndexFilterManager {
  public static Gcad.ErrorStatus updateIndexes(GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_updateIndexes(GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public static Gcad.ErrorStatus addIndex(GcDbBlockTableRecord pBTR, GcDbIndex pIndex) {
    // A null pIndex or pBTR is passed on as a zero handle by getCPtr; what happens then is decided
    // by native code.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_addIndex(GcDbBlockTableRecord.getCPtr(pBTR), GcDbIndex.getCPtr(pIndex));
    return ret;
  }

  public static Gcad.ErrorStatus removeIndex(GcDbBlockTableRecord pBTR, GcRxClass key) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_removeIndex(GcDbBlockTableRecord.getCPtr(pBTR), GcRxClass.getCPtr(key));
    return ret;
  }

  public static Gcad.ErrorStatus getIndex(GcDbBlockTableRecord pBTR, GcRxClass key, GcDb.OpenMode readOrWrite, out GcDbIndex pIndex) {
    IntPtr cPtr_pIndex = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_getIndex__SWIG_0(GcDbBlockTableRecord.getCPtr(pBTR), GcRxClass.getCPtr(key), (int)readOrWrite, out cPtr_pIndex);
      return ret;
    } finally {
      // Runs in finally so the out parameter is assigned on every path, including when the native
      // call throws. A nonzero pointer is wrapped with ownership, so disposing it deletes the
      // native index, and a zero pointer yields null.
      pIndex = (cPtr_pIndex == IntPtr.Zero) ? null : new GcDbIndex(cPtr_pIndex, true);
    }
  }

  /// <summary>
  /// Positional form: index is passed to native code unchanged, with no bounds check here against
  /// numIndexes.
  /// </summary>
  public static Gcad.ErrorStatus getIndex(GcDbBlockTableRecord pBTR, int index, GcDb.OpenMode readOrWrite, out GcDbIndex pIndex) {
    IntPtr cPtr_pIndex = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_getIndex__SWIG_1(GcDbBlockTableRecord.getCPtr(pBTR), index, (int)readOrWrite, out cPtr_pIndex);
      return ret;
    } finally {
      pIndex = (cPtr_pIndex == IntPtr.Zero) ? null : new GcDbIndex(cPtr_pIndex, true);
    }
  }

  public static int numIndexes(GcDbBlockTableRecord pBtr) {
    int ret = pribemexPINVOKE.GcDbIndexFilterManager_numIndexes(GcDbBlockTableRecord.getCPtr(pBtr));
    return ret;
  }

  public static Gcad.ErrorStatus addFilter(GcDbBlockReference pBlkRef, GcDbFilter pFilter) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_addFilter(GcDbBlockReference.getCPtr(pBlkRef), GcDbFilter.getCPtr(pFilter));
    return ret;
  }

  public static Gcad.ErrorStatus removeFilter(GcDbBlockReference pBlkRef, GcRxClass key) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_removeFilter(GcDbBlockReference.getCPtr(pBlkRef), GcRxClass.getCPtr(key));
    return ret;
  }

  public static Gcad.ErrorStatus getFilter(GcDbBlockReference pRef, GcRxClass key, GcDb.OpenMode readOrWrite, out GcDbFilter pFilter) {
    IntPtr cPtr_pFilter = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_getFilter__SWIG_0(GcDbBlockReference.getCPtr(pRef), GcRxClass.getCPtr(key), (int)readOrWrite, out cPtr_pFilter);
      return ret;
    } finally {
      // As in getIndex, the finally block always assigns pFilter, wrapping a nonzero pointer with
      // ownership and a zero one as null.
      pFilter = (cPtr_pFilter == IntPtr.Zero) ? null : new GcDbFilter(cPtr_pFilter, true);
    }
  }

  public static Gcad.ErrorStatus getFilter(GcDbBlockReference pRef, int index, GcDb.OpenMode readOrWrite, out GcDbFilter pFilter) {
    IntPtr cPtr_pFilter = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIndexFilterManager_getFilter__SWIG_1(GcDbBlockReference.getCPtr(pRef), index, (int)readOrWrite, out cPtr_pFilter);
      return ret;
    } finally {
      pFilter = (cPtr_pFilter == IntPtr.Zero) ? null : new GcDbFilter(cPtr_pFilter, true);
    }
  }

  public static int numFilters(GcDbBlockReference pBlkRef) {
    int ret = pribemexPINVOKE.GcDbIndexFilterManager_numFilters(GcDbBlockReference.getCPtr(pBlkRef));
    return ret;
  }

  public GcDbIndexFilterManager() {
  }
}
