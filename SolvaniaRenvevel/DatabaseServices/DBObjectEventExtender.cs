/*
 * Collects per-object event subscriptions and ties them to a native object reactor. Each event
 * keeps its handlers in one EventHandlerList under a static key. While an OdMgObjectReactor
 * exists, adding a handler turns on that event's bit in the reactor's flags, and removing the last
 * handler for that key turns it off. OnAdd attaches a reactor to the object's native
 * implementation, and OnRemove detaches it only once no flag bit remains. GetEventExtender keeps
 * one extender per ObjectId in a static map shared by all objects.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Geometry;
  using System.Collections;
  using Solvania.Renvevel.Runtime;
  using System.ComponentModel;
  internal sealed class DBObjectEventExtender
  {
    /// <summary>
    /// A single list per extender holds the delegates for every event, keyed by the static key
    /// objects below.
    /// </summary>
    private EventHandlerList m_eventHandlerList = new EventHandlerList();
    /// <summary>
    /// Null until OnAdd. While it is null, adding or removing handlers changes only the handler
    /// list and no flags.
    /// </summary>
    private OdMgObjectReactor m_pReactor;
    /// <summary>
    /// The keys are compared by reference. Being static, the same keys index every extender's own
    /// handler list.
    /// </summary>
    private static readonly object cancelledEventKey = new object();
    private static readonly object copiedEventKey = new object();
    private static readonly object erasedEventKey = new object();
    private static readonly object goodbyeEventKey = new object();
    private static readonly object openedForModifyEventKey = new object();
    private static readonly object modifiedEventKey = new object();
    private static readonly object subObjModifiedEventKey = new object();
    private static readonly object modifyUndoneEventKey = new object();
    private static readonly object modifiedXDataEventKey = new object();
    private static readonly object unappendedEventKey = new object();
    private static readonly object reappendedEventKey = new object();
    private static readonly object objectClosedEventKey = new object();
    /// <summary>
    /// Map from ObjectId to extender, shared across all instances. GetEventExtender adds entries
    /// and OnRemove removes them.
    /// </summary>
    private static System.Collections.Hashtable s_map =
                            new System.Collections.Hashtable();


    /// <summary>
    /// Every event below follows this pattern with its own bit, from 0x02 for Cancelled up to
    /// 0x1000 for ObjectClosed. Each bit is a distinct power of two, so no two events collide, and
    /// 0x01 is not used here.
    /// </summary>
    internal event System.EventHandler Cancelled
    {
      add
      {
        m_eventHandlerList.AddHandler(cancelledEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x02;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(cancelledEventKey, value);
        // The bit is cleared only when no handler remains under the key, so removing one of two
        // handlers leaves it set. With flags 0x0A, dropping the last Cancelled handler gives 0x0A
        // & ~0x02 = 0x08.
        if (m_eventHandlerList[cancelledEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x02);
        }
      }
    }

    internal event ObjectEventHandler Copied
    {
      add
      {
        m_eventHandlerList.AddHandler(copiedEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x04;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(copiedEventKey, value);
        if (m_eventHandlerList[copiedEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x04);
        }
      }
    }

    internal event ObjectErasedEventHandler Erased
    {
      add
      {
        m_eventHandlerList.AddHandler(erasedEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x08;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(erasedEventKey, value);
        if (m_eventHandlerList[erasedEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x08);
        }
      }
    }

    internal event System.EventHandler Goodbye
    {
      add
      {
        m_eventHandlerList.AddHandler(goodbyeEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x10;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(goodbyeEventKey, value);
        if (m_eventHandlerList[goodbyeEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x10);
        }
      }
    }

    internal event System.EventHandler OpenedForModify
    {
      add
      {
        m_eventHandlerList.AddHandler(openedForModifyEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x20;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(openedForModifyEventKey, value);
        if (m_eventHandlerList[openedForModifyEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x20);
        }
      }
    }

    internal event System.EventHandler Modified
    {
      add
      {
        m_eventHandlerList.AddHandler(modifiedEventKey, value);
        if (m_pReactor != null)
        {
          // OR leaves other events' bits alone: with 0x08 already set for Erased, adding a
          // Modified handler gives 0x48.
          m_pReactor.flags |= 0x40;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(modifiedEventKey, value);
        if (m_eventHandlerList[modifiedEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x40);
        }
      }
    }

    internal event ObjectEventHandler SubObjectModified
    {
      add
      {
        m_eventHandlerList.AddHandler(subObjModifiedEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x80;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(subObjModifiedEventKey, value);
        if (m_eventHandlerList[subObjModifiedEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x80);
        }
      }
    }

    internal event System.EventHandler ModifyUndone
    {
      add
      {
        m_eventHandlerList.AddHandler(modifyUndoneEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x100;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(modifyUndoneEventKey, value);
        if (m_eventHandlerList[modifyUndoneEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x100);
        }
      }
    }

    internal event System.EventHandler ModifiedXData
    {
      add
      {
        m_eventHandlerList.AddHandler(modifiedXDataEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x200;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(modifiedXDataEventKey, value);
        if (m_eventHandlerList[modifiedXDataEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x200);
        }
      }
    }

    internal event System.EventHandler Unappended
    {
      add
      {
        m_eventHandlerList.AddHandler(unappendedEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x400;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(unappendedEventKey, value);
        if (m_eventHandlerList[unappendedEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x400);
        }
      }
    }

    internal event System.EventHandler Reappended
    {
      add
      {
        m_eventHandlerList.AddHandler(reappendedEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x800;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(reappendedEventKey, value);
        if (m_eventHandlerList[reappendedEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x800);
        }
      }
    }

    /// <summary>
    /// ObjectClosed uses the highest bit in this set, 0x1000.
    /// </summary>
    internal event ObjectClosedEventHandler ObjectClosed
    {
      add
      {
        m_eventHandlerList.AddHandler(objectClosedEventKey, value);
        if (m_pReactor != null)
        {
          m_pReactor.flags |= 0x1000;
        }
      }
      remove
      {
        m_eventHandlerList.RemoveHandler(objectClosedEventKey, value);
        if (m_eventHandlerList[objectClosedEventKey] == null && m_pReactor != null)
        {
          m_pReactor.flags &= (~0x1000);
        }
      }
    }

    internal void FireCancelled(object sender, EventArgs e)
    {
      // The list returns null when nothing is subscribed under the key, so firing an event with no
      // handlers does nothing. With several handlers, the combined delegate calls them in order of
      // subscription.
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[cancelledEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireCopied(object sender, ObjectEventArgs e)
    {
      ObjectEventHandler handler = (ObjectEventHandler)m_eventHandlerList[copiedEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireErased(object sender, ObjectErasedEventArgs e)
    {
      // Each Fire method casts to the delegate type that the matching event's accessors store
      // under that key.
      ObjectErasedEventHandler handler = (ObjectErasedEventHandler)m_eventHandlerList[erasedEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireGoodbye(object sender, EventArgs e)
    {
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[goodbyeEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireOpenedForModify(object sender, EventArgs e)
    {
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[openedForModifyEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireModified(object sender, EventArgs e)
    {
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[modifiedEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireSubObjectModified(object sender, ObjectEventArgs e)
    {
      ObjectEventHandler handler = (ObjectEventHandler)m_eventHandlerList[subObjModifiedEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireModifyUndone(object sender, EventArgs e)
    {
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[modifyUndoneEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireModifiedXData(object sender, EventArgs e)
    {
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[modifiedXDataEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireUnappended(object sender, EventArgs e)
    {
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[unappendedEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireReappended(object sender, EventArgs e)
    {
      System.EventHandler handler = (System.EventHandler)m_eventHandlerList[reappendedEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    internal void FireObjectClosed(object sender, ObjectClosedEventArgs e)
    {
      ObjectClosedEventHandler handler = (ObjectClosedEventHandler)m_eventHandlerList[objectClosedEventKey];
      if (handler != null)
      {
        handler(sender, e);
      }
    }

    /// <summary>
    /// Creates and attaches the reactor only once per extender; later calls return at once. The
    /// reactor gets a back reference to this extender and its flags are reset to 0, so handlers
    /// subscribed before this call leave no bits set.
    /// </summary>
    internal void OnAdd(DBObject dbObject)
    {
      if (m_pReactor != null)
      {
        return;
      }
      m_pReactor = new OdMgObjectReactor();
      m_pReactor.m_eventExt = this;
      m_pReactor.flags = 0;
      // Registers the reactor's native implementation on the object's native implementation.
      dbObject.GetImpObj().addReactor((GcDbObjectReactor)m_pReactor.GetImpObj());
    }

    internal void OnRemove(DBObject dbObject)
    {
      // Does nothing without a reactor or an object. It keeps the reactor while any event bit is
      // still set, so teardown happens only after every flagged event has lost its handlers.
      if (m_pReactor == null || dbObject == null)
      {
        return;
      }
      if (m_pReactor.flags != 0)
      {
        return;
      }
      // Teardown runs in this order: detach from the native object, clear the flags and the back
      // reference, dispose the reactor, then drop this extender from the shared map under the
      // object's Id.
      dbObject.GetImpObj().removeReactor((GcDbObjectReactor)m_pReactor.GetImpObj());
      m_pReactor.flags = 0;
      m_pReactor.m_eventExt = null;
      m_pReactor.Dispose();
      m_pReactor = null;
      s_map.Remove(dbObject.Id);
    }

    /// <summary>
    /// Looks up the extender for obj.Id in the shared map, but skips the lookup for an Id equal to
    /// ObjectId.Null. With create false, a missing entry yields null; with create true, a new
    /// extender is made and stored under that Id.
    /// </summary>
    internal static DBObjectEventExtender GetEventExtender(bool create, DBObject obj)
    {
      DBObjectEventExtender extender = null;
      ObjectId id = obj.Id;
      if (id != ObjectId.Null)
      {
        // Hashtable returns null for an absent key, and the as cast passes that null through.
        DBObjectEventExtender found = s_map[id] as DBObjectEventExtender;
        if (found != null)
        {
          extender = found;
        }
      }
      if (extender == null && create)
      {
        extender = new DBObjectEventExtender();
        s_map[id] = extender;
      }
      return extender;
    }
  }
}
