using System;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using System.Runtime.CompilerServices;
using Exception = Solvania.Renvevel.Runtime.Exception;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Managed wrapper over a native entity. Most members test the native object for null and fall
  /// back to a default value or do nothing, but some getters throw NullPtr, and several methods
  /// call GetImpObj() without any check.
  /// </summary>
  [Wrapper("AcDbEntity")]
  public abstract class Entity : DBObject
  {
    /// <summary>
    /// Returns null rather than throwing when the native object is missing or is not a GcDbEntity,
    /// so callers must expect null.
    /// </summary>
    internal GcDbEntity GetImpObj()
    {
      return m_imp as GcDbEntity;
    }

    /// <summary>
    /// The entity native Material.
    /// </summary>
    public string Material
    {
      // With no native object the getter returns an empty string rather than null, so callers can
      // compare it without a null check.
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        return ent == null ? string.Empty : ent.material();
      }

      // The setter does nothing when there is no native object, so the value is dropped without
      // any error.
      set
      {
        ((GcDbEntity)m_imp)?.setMaterial(value);
      }
    }

    /// <summary>
    /// The entity native MaterialId.
    /// </summary>
    public ObjectId MaterialId
    {
      // With no native object the getter returns ObjectId.Null, not an exception.
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        return ent == null ? ObjectId.Null : new ObjectId(ent.materialId());
      }

      set
      {
        ((GcDbEntity)m_imp)?.setMaterial(value.GetImpObj());
      }
    }

    /// <summary>
    /// Gets/Sets the object ID of the entity's associated block table record, which is the same as the
    ///     ID of the Block Reference, when the entity is just a basic entity.
    ///     Otherwise, it is the owner. 
    /// </summary>
    public ObjectId BlockId
    {
      // Read-only. The comment above mentions a setter, but none exists here.
      get 
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        return ent == null ? ObjectId.Null : new ObjectId(ent.blockId());
      }
    }

    /// <summary>
    /// Gets the name of the entity's associated block table record, which is the same as the
    ///     ID of the Block Reference, when the entity is just a basic entity.
    ///     Otherwise, it is the owner. 
    /// </summary>
    [Category("Misc")]
    public string BlockName
    { 
      // No null guard here, unlike the other getters: a missing native object fails on the
      // blockId() call.
      get 
      { 
        var blockId = GetImpObj().blockId();
        // The record is opened only for reading, to fetch its name.
        var btrStatus = GcCxxAdapter.openBlockTableRecord(out var btr, blockId,
                                                      GcDb.OpenMode.kForRead);
        // A failed open status or a null record gives an empty name instead of an exception.
        if (btrStatus != 0 || btr == null)
          return string.Empty;
        // The wrapper is created with autoDelete true and disposed by the using, so the opened
        // record is released when the getter returns.
        using var blkBtr = new BlockTableRecord(btr, true);
        return blkBtr.Name;
      }
    }

    /// <summary>
    /// Gets/Sets the linweight associated with the entity.  ByLayer by default.
    /// </summary>
    public LineWeight LineWeight 
    { 
      get
      {
        // With no native object the getter reports ByLayer, which matches the documented default.
        return m_imp == null 
          ? LineWeight.ByLayer 
          : (LineWeight)((GcDbEntity)m_imp).lineWeight();
      }

      set
      {
        // Let runs the lambda only when m_imp is not null, so a missing native object makes the
        // assignment a no-op.
        m_imp?.Let(_=>((GcDbEntity)_).setLineWeight((GcDb.LineWeight)value));
      }
    }
    
    /// <summary>
    /// Gets/Sets if the entity casts shadows at render time.  False by default
    /// </summary>
    public bool CastShadows
    {
      get
      {
        return m_imp == null
          ? false
          : ((GcDbEntity)m_imp).castShadows();
      }

      set
      {
        m_imp?.Let(_=>((GcDbEntity)_).setCastShadows(value));
      }
    }

    /// <summary>
    /// The color-index of the entity's color. .
    /// </summary>
    public int ColorIndex
    {
      get
      {
        var imp = (GcDbEntity)m_imp;
        // Zero is returned when there is no native object.
        return imp == null ? 0 : imp.colorIndex();
      }
      // The value is cast unchecked to ushort. Negative values or values above 65535 wrap around
      // instead of being rejected.
      set
      {
        ((GcDbEntity)m_imp)?.setColorIndex((ushort)value);
      }
    }
    
    /// <summary>
    /// A flag to check whether or not the entity is planar.
    /// </summary>
    public virtual bool IsPlanar 
    { 
      get 
      { 
        return ((GcDbEntity)m_imp)?.isPlanar() ?? false;
      }
    }
    
    /// <summary>
    /// A flag that when true indicates a dragging operation should be performed on a simplified
    /// or duplicate of the entity, for example, a polyline could substitute a macro entity.
    /// When false, the real entity will be dragged. For objects where is not convenient to
    /// specify such a duplicate -- like a very complex macro object -- this flag can always
    /// return false, and AutoCAD will always drag the actual entity.
    /// </summary>
    public bool CloneMeForDragging 
    {
      get
      {
        return ((GcDbEntity)m_imp)?.cloneMeForDragging() ?? false;
      }
    }
    
    /// <summary>
    ///  Returns this entity's collision type.
    ///  The default implementation returns GRCOLTYPE_NONE.
    /// Returns:Type	Description
    /// GRCOLTYPE_NONE   0	
    /// GRCOLTYPE_IMMOVABLE   1	
    /// GRCOLTYPE_MOVEABLE   
    ///                      2	
    ///  A MOVEABLE object is any object that you can move (such as a table or chair). 
    ///  Objects that you can't move (such as ducts, pipes, walls, and ceilings)
    ///  are considered IMMOVABLE. You can use the "Force recompute" functionality 
    ///  (either by using the clean screen DGNRECOMP or by running ARX commands that 
    ///  use the appropriate ads_rxroutine) to force AutoCAD to recalculate and reset 
    ///  the movement restrictions between two specific MOVABLE objects. This assures
    ///  that removing an object has not changed restrictions on what can be moved.
    /// </summary>
    public CollisionType CollisionType
    {
      get
      {
        var imp = (GcDbEntity)m_imp;
        return imp == null ? CollisionType.None : (CollisionType)imp.collisionType();
      }
    }
    

    /// <summary>
    /// Query or set the CAST/RECEIVED shadows setting.
    /// </summary>
    /// <value> The new shadow mode. </value>
    public bool ReceiveShadows
    { 
      get
      {
        return ((GcDbEntity)m_imp)?.receiveShadows() ?? false;
      }
      set
      {
        ((GcDbEntity)m_imp)?.setReceiveShadows(value);
      }
    }

    /// <summary>
    /// With no native object the getter returns ObjectId.Null and the setter does nothing.
    /// </summary>
    public ObjectId LinetypeId
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        if (ent == null)
          return ObjectId.Null;
        return new ObjectId(ent.linetypeId());
      }
      set
      {
        m_imp?.Let(_=>((GcDbEntity)_).setLinetype(value.GetImpObj()));
      }
    }

    /// <summary>
    /// Unlike most getters here, this one throws NullPtr instead of returning a default value.
    /// </summary>
    public Matrix3d Ecs
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        if (ent == null)
          throw new Exception(ErrorStatus.NullPtr);

        LordeLioMatrix3d ecs = new LordeLioMatrix3d();
        // getEcs fills the matrix passed to it. Its status is not checked.
        ent.getEcs(ecs);
        return new Matrix3d(ecs);
      }
    }

    /// <summary>
    /// With no native object this returns default extents. A native failure throws through
    /// Interop.Check.
    /// </summary>
    public Extents3d GeometricExtents
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        if (ent == null)
          return new Extents3d();
        GcDbExtents ext = new GcDbExtents();
        Interop.Check(ent.getGeomExtents(ext));
        return new Extents3d(ext);
      }
    }

    /// <summary>
    /// Alias of GeometricExtents. Both names return the same value.
    /// </summary>
    public Extents3d GeomExtents
    {
      get
      {
        return GeometricExtents;
      }
    }
    

    /// <summary>
    /// The 24 bit RGB-color of the entity (in the form of a Color object).
    /// </summary>
    public Color Color
    {
      // This getter can return null, unlike EntityColor, which throws NullPtr instead.
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        if (ent == null)
          return null;
        return new Color(ent.color(), true);
      }

      // The value is dereferenced without a check, so passing a null Color throws even though the
      // native object is guarded.
      set
      {
        ((GcDbEntity)m_imp)?.setColor((GcCmColor)value.m_imp);
      }
    }

    /// <summary>
    /// Gets/Sets the layer's object identifier associated with the entity.
    /// </summary>
    public ObjectId LayerId
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        if (ent == null)
          return ObjectId.Null;
        return new ObjectId(ent.layerId());
      }

      set
      {
        m_imp?.Let(_=>((GcDbEntity)_).setLayer(value.GetImpObj()));
      }
    }

    /// <summary>
    /// The color of the entity (in the form of an EntityColor object). 
    /// </summary>
    public EntityColor EntityColor 
    { 
      // Throws NullPtr when there is no native object, while Color returns null for the same case.
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        if (ent == null)
          throw new Exception(ErrorStatus.NullPtr);
        return new EntityColor(ent.entityColor());
      }
    }

    /// <summary>
    /// The visibility mode of the entity (visible or invisible). 
    /// </summary>
    public bool Visible
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        // Any visibility value other than kVisible reads as false, and a missing native object
        // also reads as false.
        return (ent == null) ? false : ent.visibility() == GcDb.Visibility.kVisible;
      }
      set
      {
        ((GcDbEntity)m_imp)?.setVisibility(!value ? GcDb.Visibility.kInvisible : GcDb.Visibility.kVisible);
      }
    }

    /// <summary>
    /// The linetype scaling factor of the entity. 
    /// </summary>
    public double LinetypeScale 
    { 
      get
      {
        // With no native object this reports 0.0, not a usable scale factor.
        return ((GcDbEntity)m_imp)?.linetypeScale() ?? 0.0;
      }
      set
      {
        ((GcDbEntity)m_imp)?.setLinetypeScale(value);
      }
    }

    /// <summary>
    /// The name of the layer that the entity resides on. .
    /// </summary>
    public string Layer
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        return (ent == null) ? "" : ent.layer();
      }
      set
      {
        ((GcDbEntity)m_imp)?.setLayer(value);
      }
    }

    /// <summary>
    /// The combined objectTransform (compoundObjectTransform * objectTransform) of the object.
    /// </summary>
    public Matrix3d CompoundObjectTransform
    {
      // Throws NullPtr when there is no native object. Native failures throw through
      // Interop.Check.
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        if (ent == null)
          throw new Exception(ErrorStatus.NullPtr);

        LordeLioMatrix3d mat = new LordeLioMatrix3d();
        Interop.Check(ent.getCompoundObjectTransform(mat));
        return new Matrix3d(mat);
      }
    }

    /// <summary>
    /// The name of the linetype associated with the entity. .
    /// </summary>
    public string Linetype
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        return (ent == null) ? "" : ent.linetype();
      }
      set
      {
        ((GcDbEntity)m_imp)?.setLinetype(value);
      }
    }

    /// <summary>
    /// Gets/sets the PlotStyle Name -- not enforced to match that of the
    /// currently loaded PlotStyleTable.
    /// </summary>
    public string PlotStyleName
    {
      get
      {
        GcDbEntity ent = (GcDbEntity)m_imp;
        return (ent == null) ? "" : ent.plotStyleName();
      }
      set
      {
        ((GcDbEntity)m_imp)?.setPlotStyleName(value);
      }
    }

    /// <summary>
    /// A read/write property that indicates the Transparency Level of the entity.
    /// </summary>
    public Transparency Transparency
    {
      // The getter throws NullPtr when there is no native object, but the setter does nothing in
      // that case.
      get 
      { 
        if (m_imp == null)
          throw new Exception(ErrorStatus.NullPtr);
        return new Transparency(((GcDbEntity)m_imp).transparency());
      }
      set
      {
        if (m_imp != null)
          ((GcDbEntity)m_imp).setTransparency(value.GetImpObj());
      }
    }

    /// <summary>
    /// Builds the native wrapper from a raw pointer. autoDelete is passed both to the wrapper and
    /// to DBObject.
    /// </summary>
    protected internal Entity(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbEntity(unmanagedObjPtr, autoDelete), autoDelete) { }

    internal Entity(GcDbEntity ent, bool autoDelete) : base(ent, autoDelete) { }

    /// <summary>
    /// Creates and returns a clone of this entity translated, rotated, mirrored, scaled, or sheared
    /// according to the specified transformation matrix.
    /// </summary>
    /// <param name="transform"> Transformation matrix to be applied to the returned entity clone. </param>
    public Entity GetTransformedCopy(Matrix3d transform)
    {
      // Returns null when there is no native object. Otherwise the clone is a new object owned by
      // the caller.
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
      {
        GcDbEntity gcEnt = null;
        // The native call allocates gcEnt. A failed status throws before it is used.
        Interop.Check(imp.getTransformedCopy(transform.GetImpObj(), out gcEnt));
        // swigRelease removes ownership from the SWIG wrapper, and Create with true hands it to
        // the new managed object, so the clone is freed only once.
        var obj =  RXObject.Create(GcDbEntity.swigRelease(gcEnt).Handle, true);
        // Null when the created wrapper is not an Entity.
        return obj as Entity;
      }
      return null;
    }
    
    /// <summary>
    /// Returns the object's plane.
    /// </summary>
    public virtual Plane GetPlane()
    {
      // The planarity result is fetched but thrown away. Only the plane is returned.
      GcDb.Planarity planarity = default;
      var plane = new Plane();
      Interop.Check(GetImpObj().getPlane(plane.GetImpObj(), out planarity));
      return plane;
    }
    
    /// <summary>
    /// Exploded pieces are added to the collection the caller passed in. A collection with no
    /// native handle makes the call do nothing.
    /// </summary>
    public void Explode(DBObjectCollection entitySet)
    {
      var gcImp = entitySet.UnmanagedObject;
      if (gcImp == IntPtr.Zero)
        return;
      // The array only borrows the collection's native handle (false), so the collection still
      // owns its memory.
      var entColl = new LordeLioVoidPtrArray(gcImp, false);
      // The return status of explode is ignored, so a failure leaves the collection unchanged
      // without an error.
      GetImpObj()?.explode(entColl);
    }


    /// <summary>
    /// Qualifies an entity for the duration of its presence in
    /// screen graphics.
    /// </summary>
    public virtual void Highlight()
    {
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
        Interop.Check(imp.highlight());
    }

    /// <summary>
    /// The managed path is copied into a new native path before the native call.
    /// </summary>
    public virtual void Highlight(FullSubentityPath subId, bool highlightAll)
    {
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
      {
        // A new native path is filled from the managed one on each call.
        GcDbFullSubentPath path = new GcDbFullSubentPath();
        subId.CopyToUnmanagedObject(path.getGcIntPtr());
        Interop.Check(imp.highlight(path, highlightAll));
      }
    }

    /// <summary>
    /// Returns an entity to the state it was when handed to you.
    /// </summary>
    public virtual void Unhighlight()
    {
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
        Interop.Check(imp.unhighlight());
    }

    /// <summary>
    /// Mirrors the Highlight overload that takes a path. Each Unhighlight should pair with an
    /// earlier Highlight.
    /// </summary>
    public virtual void Unhighlight(FullSubentityPath subId, bool highlightAll)
    {
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
      {
        GcDbFullSubentPath path = new GcDbFullSubentPath();
        subId.CopyToUnmanagedObject(path.getGcIntPtr());
        Interop.Check(imp.unhighlight(path, highlightAll));
      }
    }

    /// <summary>
    /// Set color, layer, linetype and scale after a database has been created for
    /// this new entity.
    /// </summary>
    public void SetDatabaseDefaults()
    {
      ((GcDbEntity)m_imp)?.setDatabaseDefaults();
    }
    
    /// <summary>
    /// Set color, layer, linetype and scale from a specified source.
    /// </summary>
    public void SetDatabaseDefaults(Database sourceDatabase)
    {
      (m_imp as GcDbEntity)?.setDatabaseDefaults((GcDbDatabase)sourceDatabase.m_imp);
    }

    /// <summary>
    /// Scale, translate, rotate, mirror, extrude this entity.
    /// </summary>
    public virtual void TransformBy(Matrix3d transform)
    {
      (m_imp as GcDbEntity)?.transformBy(transform.GetImpObj());
    }

    /// <summary>
    /// Returns a wrapped pointer to a subentity -- a face, an edge, or a vertex.
    /// </summary>
    public Entity GetSubentity(FullSubentityPath id)
    {
      // Returns null when there is no native object or the wrapper is not an Entity.
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp == null)
        return null;

      GcDbFullSubentPath path = new GcDbFullSubentPath();
      id.CopyToUnmanagedObject(path.getGcIntPtr());
      // A null result from subentPtr gives a managed null.
      GcRxObject obj = imp.subentPtr(path);
      if (obj == null)
        return null;
      // Wrapped with autoDelete false, so the managed wrapper never frees the native sub-entity.
      return RXObject.Create(obj.getGcIntPtr(), false) as Entity;
    }

    /// <summary>
    /// Returns the bounding box for a subentity.
    /// </summary>
    public virtual Extents3d GetSubentityGeometricExtents(FullSubentityPath subPath)
    {
      // With no native object this returns default extents, the same as GeometricExtents.
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
      {
        GcDbFullSubentPath path = new GcDbFullSubentPath();
        subPath.CopyToUnmanagedObject(path.getGcIntPtr());
        GcDbExtents ext = new GcDbExtents();
        Interop.Check(imp.getSubentPathGeomExtents(path, ext));
        return new Extents3d(ext);
      }
      return new Extents3d();
    }

    /// <summary>
    /// This function tell AutoCAD the graphics has changed and 
    /// forces AutoCAD to regenerate the entity.
    /// </summary>
    public void RecordGraphicsModified(bool setModified)
    {
      ((GcDbEntity)m_imp)?.recordGraphicsModified(setModified);
    }
    
    /// <summary>
    /// Sets the drag-status of this entity.
    /// Must be derived to usefully implement this method.
    /// </summary>
    public virtual void SetDragStatus(DragStatus status)
    {
      ((GcDbEntity)m_imp)?.dragStatus((GcDb.DragStat)status);
    }
    
    /// <summary>
    /// Forwards the status to the native grip notification. With no native object it does nothing.
    /// </summary>
    public virtual void SetGripStatus(GripStatus status)
    {
      ((GcDbEntity)m_imp)?.gripStatus((GcDb.GripStat)status);
    }

    /// <summary>
    /// Sets all the property fields in this entity to the corresponding
    /// values from the specified entity.
    /// </summary>
    public void SetPropertiesFrom(Entity entityPointer)
    {
      // Only this entity is null-guarded. A null entityPointer throws before the native call.
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
        Interop.Check(imp.setPropertiesFrom((GcDbEntity)entityPointer.m_imp));
    }

    /// <summary>
    /// Always throws NotImplementedYet.
    /// </summary>
    public void Draw()
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Provides a text listing the object's properties.
    /// </summary>
    public void List()
    {
      (m_imp as GcDbEntity)?.list();
    }

    /// <summary>
    /// Moves this entity to the specified layer.
    /// </summary>
    public virtual void SetLayerId(ObjectId newValue, bool allowHidden)
    {
      // Native failures throw. The true argument is passed unchanged to the native setLayer.
      GcDbEntity imp = (GcDbEntity)m_imp;
      if (imp != null)
        Interop.Check(imp.setLayer(newValue.GetImpObj(), true, allowHidden));
    }

    /// <summary>
    /// The path is built even when m_imp is null; the native call is then skipped.
    /// </summary>
    public virtual void SetSubentityGripStatus(GripStatus status, FullSubentityPath subentity)
    {
      GcDbFullSubentPath path = new GcDbFullSubentPath();
      subentity.CopyToUnmanagedObject(path.getGcIntPtr());
      (m_imp as GcDbEntity)?.subentGripStatus((GcDb.GripStat)status, path);
    }

    /// <summary>
    /// Found points are appended to the points collection. The two markers are passed as 64-bit
    /// integers.
    /// </summary>
    public void IntersectWith(Entity entityPointer, Intersect intersectType,
      Plane projectionPlane, Point3dCollection points, IntPtr thisGraphicSystemMarker, 
      IntPtr otherGraphicSystemMarker)
    {
      // No null checks on any argument, including this entity's native object.
      var status = GetImpObj().intersectWith(
          entityPointer.GetImpObj(),
          (GcDb.Intersect)intersectType,
          projectionPlane.GetImpObj(),
          points.GetImpObj(),
          thisGraphicSystemMarker.ToInt64(),
          otherGraphicSystemMarker.ToInt64());
      
      // Status 551 is let through without throwing. Every other non-OK status throws.
      if (status is not (Gcad.ErrorStatus)551)
        Interop.Check(status);
    }
    /// <summary>
    /// Same as the overload above, without a projection plane, including the exemption for status
    /// 551.
    /// </summary>
    public void IntersectWith(Entity entityPointer, Intersect intersectType,
      Point3dCollection points, IntPtr thisGraphicSystemMarker, 
      IntPtr otherGraphicSystemMarker)
    {
      var status = GetImpObj().intersectWith(
          entityPointer.GetImpObj(),
          (GcDb.Intersect)intersectType,
          points.GetImpObj(),
          thisGraphicSystemMarker.ToInt64(),
          otherGraphicSystemMarker.ToInt64());
      
      if (status is not (Gcad.ErrorStatus)551)
        Interop.Check(status);
    }


    /// <summary>
    /// Snap points and their geometry IDs are appended to the collections that are passed in. Any
    /// non-OK status throws.
    /// </summary>
    public void GetObjectSnapPoints(ObjectSnapModes snapMode, int gsSelectionMark,
        Point3d pickPoint, Point3d lastPoint, Matrix3d viewTransform, Point3dCollection snapPoints,
        IntegerCollection geometryIds, Matrix3d insertionMat)
    {
      Interop.Check(GetImpObj().getOsnapPoints((GcDb.OsnapMode)snapMode, gsSelectionMark, pickPoint.GetImpObj(),
          lastPoint.GetImpObj(), viewTransform.GetImpObj(), snapPoints.GetImpObj(), geometryIds.GetImpObj(), insertionMat.GetImpObj()));
    }

    /// <summary>
    /// Same as the overload above, without the insertion matrix.
    /// </summary>
    public void GetObjectSnapPoints(ObjectSnapModes snapMode, int gsSelectionMark,
        Point3d pickPoint, Point3d lastPoint, Matrix3d viewTransform, Point3dCollection snapPoints,
        IntegerCollection geometryIds)
    {
      Interop.Check(GetImpObj().getOsnapPoints((GcDb.OsnapMode)snapMode, gsSelectionMark, pickPoint.GetImpObj(),
           lastPoint.GetImpObj(), viewTransform.GetImpObj(), snapPoints.GetImpObj(), geometryIds.GetImpObj()));
    }

    /// <summary>
    /// Fills the caller's collection. There is no null guard, so a missing native object throws.
    /// </summary>
    public void GetStretchPoints(Point3dCollection stretchPoints)
    {
      Interop.Check(GetImpObj().getStretchPoints(stretchPoints.GetImpObj()));
    }

    /// <summary>
    /// The indices refer to points returned by GetStretchPoints, and each one is moved by the
    /// offset.
    /// </summary>
    public void MoveStretchPointsAt(IntegerCollection indices, Vector3d offset)
    {
      Interop.Check(GetImpObj().moveStretchPointsAt(indices.GetImpObj(), offset.GetImpObj()));
    }
  }

  /// <summary>
  /// Concrete Entity used to wrap native entities that have no more specific managed type.
  /// </summary>
  internal class ImpEntity: Entity
  {
    internal ImpEntity(IntPtr unmanagedPointer, bool autoDelete) : this(new GcDbEntity(unmanagedPointer, autoDelete), autoDelete) { }

    internal ImpEntity(GcDbEntity gcImp, bool autoDelete) : base(gcImp, autoDelete) { }

    /// <summary>
    /// Hides Entity.GetImpObj and behaves the same way.
    /// </summary>
    internal GcDbEntity GetImpObj()
    {
      return m_imp as GcDbEntity;
    }
  }
  

  /// <summary>
  /// The event argument classes below only store values. Each is filled once by its internal
  /// constructor and exposes read-only getters.
  /// </summary>
  public sealed class ObjectEventArgs : EventArgs
  {
    DBObject m_dbobject;

    internal ObjectEventArgs(DBObject dbobject) { m_dbobject = dbobject; }
    public DBObject DBObject { get { return m_dbobject; } }
  }

  public sealed class ObjectErasedEventArgs : EventArgs
  {
    DBObject m_dbobject;
    bool m_erased;

    internal ObjectErasedEventArgs(DBObject dbobject, bool erased)
    { m_dbobject = dbobject; m_erased = erased; }
    public DBObject DBObject { get { return m_dbobject; } }
    public bool Erased { get { return m_erased; } }
  }

  public sealed class ObjectClosedEventArgs : EventArgs
  {
    ObjectId m_id;
    internal ObjectClosedEventArgs(ObjectId id) { m_id = id; }
    public ObjectId Id { get { return m_id; } }
  }

  public sealed class DatabaseIOEventArgs : EventArgs
  {
    string m_filename;
    internal DatabaseIOEventArgs(string filename) { m_filename = filename; }
    public string FileName { get { return m_filename; } }
  }

  public sealed class BeginInsertEventArgs : EventArgs
  {
    Database m_from;
    internal BeginInsertEventArgs(Database from) { m_from = from; }
    public Database From { get { return m_from; } }
  }

  public sealed class BeginWblockEntireDatabaseEventArgs : EventArgs
  {
    Database m_from;
    internal BeginWblockEntireDatabaseEventArgs(Database from) { m_from = from; }
    public Database From { get { return m_from; } }
  }

  public sealed class BeginWblockObjectsEventArgs : EventArgs
  {
    Database m_from;
    IdMapping m_idmapping;
    internal BeginWblockObjectsEventArgs(Database from, IdMapping idmapping)
    { m_from = from; m_idmapping = idmapping; }
    public Database From { get { return m_from; } }
    public IdMapping IdMapping { get { return m_idmapping; } }
  }

  public sealed class BeginWblockSelectedObjectsEventArgs : EventArgs
  {
    Database m_from;
    Point3d m_insertionpoint;
    internal BeginWblockSelectedObjectsEventArgs(Database from, Point3d insertionpoint)
    { m_from = from; m_insertionpoint = insertionpoint; }
    public Database From { get { return m_from; } }
    public Point3d InsertionPoint { get { return m_insertionpoint; } }
  }

  public sealed class BeginWblockBlockEventArgs : EventArgs
  {
    ObjectId m_blockid;
    Database m_from;
    internal BeginWblockBlockEventArgs(Database from, ObjectId blockid)
    { m_from = from; m_blockid = blockid; }
    public ObjectId BlockId { get { return m_blockid; } }
    public Database From { get { return m_from; } }
  }

  public sealed class WblockNoticeEventArgs : EventArgs
  {
    Database m_to;
    internal WblockNoticeEventArgs(Database to) { m_to = to; }
    public Database To { get { return m_to; } }
  }

  public sealed class IdMappingEventArgs : EventArgs
  {
    IdMapping m_idmapping;
    internal IdMappingEventArgs(IdMapping idmapping)
    { m_idmapping = idmapping; }
    public IdMapping IdMapping { get { return m_idmapping; } }
  }

  public sealed class XrefBeginOperationEventArgs : EventArgs
  {
    string m_filename;
    Database m_from;
    internal XrefBeginOperationEventArgs(Database from, string filename)
    {
      m_from = from;
      m_filename = filename;
    }
    public string FileName
    {
      get { return m_filename; }
    }

    public Database From
    {
      get { return m_from; }
    }
  }

  public sealed class XrefRedirectedEventArgs : EventArgs
  {
    ObjectId m_newid;
    ObjectId m_oldid;
    internal XrefRedirectedEventArgs(ObjectId newid, ObjectId oldid)
    {
      m_newid = newid;
      m_oldid = oldid;
    }
    public ObjectId NewId
    {
      get { return m_newid; }
    }

    public ObjectId OldId
    {
      get { return m_oldid; }
    }
  }

  public sealed class XrefComandeeredEventArgs : EventArgs
  {
    Database m_from;
    ObjectId m_id;
    internal XrefComandeeredEventArgs(Database from, ObjectId id)
    {
      m_from = from;
      m_id = id;
    }
    public Database From
    {
      get { return m_from; }
    }

    public ObjectId Id
    {
      get { return m_id; }
    }
  }

  public class XrefSubCommandEventArgs : EventArgs
  {
    ObjectIdCollection m_btrIds;
    string[] m_btrNames;
    string[] m_paths;
    XrefOperation m_xrefOp;

    internal XrefSubCommandEventArgs(XrefOperation xrefOp, 
        ObjectIdCollection btrIds,
        string[] btrNames, string[] paths)
    {
      m_btrIds    = btrIds;
      m_btrNames  = btrNames;
      m_paths     = paths;
      m_xrefOp    = xrefOp;
    }

    public ObjectIdCollection btrIds
    {
      get { return m_btrIds; }
    }

    public string [] btrNames
    {
      get { return m_btrNames; }
    }

    public string[] paths
    {
      get { return m_paths; }
    }

    public XrefOperation xrefOp
    {
      get { return m_xrefOp; }
    }
  }

  /// <summary>
  /// Handlers can set abortOp to true to ask for the xref operation to stop. It starts as false.
  /// </summary>
  public sealed class XrefVetoableSubCommandEventArgs : XrefSubCommandEventArgs
  {
    bool m_bAbortOp;

    internal XrefVetoableSubCommandEventArgs(XrefOperation op, 
        ObjectIdCollection btrIds,
        string[] btrNames, string[] paths) : base(op, btrIds, btrNames, paths)
    {
      // Starts as false, so the operation goes ahead unless a handler sets the flag.
      m_bAbortOp = false;
    }

    public bool abortOp
    {
      get { return m_bAbortOp; }
      set { m_bAbortOp = value; }
    }
  }

  public sealed class XrefPreXrefLockFileEventArgs : EventArgs
  {
    ObjectId m_btrId;

    internal XrefPreXrefLockFileEventArgs(ObjectId btrId)
    {
      m_btrId = btrId;
    }
    public ObjectId btrId
    {
      get { return m_btrId; }
    }
  }

  /// <summary>
  /// Provides access to event arguments for when an event that
  /// involves a layout occurs.
  /// </summary>
  public sealed partial class LayoutEventArgs : EventArgs
  {
    ObjectId m_id;
    string m_name;

    internal LayoutEventArgs(ObjectId id, string name)
    {
      m_id = id;
      m_name = name;
    }

    /// <summary>Gets a copy of the object ID for the layout.</summary>
    public ObjectId Id
    {
      get { return m_id; }
    }

    /// <summary>Gets a copy of the name of the layout.</summary>
    public string Name
    {
      get { return m_name; }
    }
  }
}
