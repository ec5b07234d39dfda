/*
 * Lets managed code subscribe to and unsubscribe from the five event kinds of a COM source object
 * (OnAddKey, OnAddValue, OnProgress, OnCancelImport, OnFinishImport) through that object's
 * connection point. The constructor keeps only the container; the connection point and the helper
 * list are created on the first add. Each add wraps one delegate in its own
 * _IRegistryImportEvents_SinkHelper and advises it, keeping the returned cookie. Each remove finds
 * the first helper holding an equal delegate, unadvises it, and releases the connection point when
 * the last helper goes, so a later add starts over.
 */
namespace ZenveRio
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IRegistryImportEvents_EventProvider
        : _IRegistryImportEvents_Event, IDisposable
    {
        /// <summary>
        /// The source object, cast once in the constructor and kept for the life of this provider
        /// so Init can look up the connection point again after it has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed delegate, across all five event kinds. It is null before
        /// the first add and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and after the last remove; the add methods test it to decide
        /// whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the interface identified by the byte array, then
        /// starts an empty helper list. The add methods call it only while m_ConnectionPoint is
        /// null, so it never replaces a live list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp;
            Guid tmp2 = new Guid(new byte[] { 
            0xad, 0xd5, 0xe9, 0x57, 0xf8, 220, 0, 0x4b, 0xbc, 130, 0x4a, 0xbc, 0xd8, 0xe5, 0x8c, 0x8f
         });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a new helper, even for a delegate that is already subscribed, so
        /// adding the same handler twice gives two sinks and two cookies.
        /// </summary>
        public void add_OnAddKey(_IRegistryImportEvents_OnAddKeyEventHandler value)
        {
            // The same lock guards every add and remove, so the lazy Init, the list and the
            // release of the connection point change under one lock.
            lock (this)
            {
                int num;
                _IRegistryImportEvents_SinkHelper helper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                helper = new _IRegistryImportEvents_SinkHelper();
                num = 0;
                // The connection point gets a reference to the helper as its sink and returns a
                // cookie, the only handle Unadvise accepts later.
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnAddKeyDelegate = value;
                // The helper is listed only after Advise returns, so the list holds only advised
                // sinks.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removing a handler that was never added, or removing before any add (list null), does
        /// nothing.
        /// </summary>
        public void remove_OnAddKey(_IRegistryImportEvents_OnAddKeyEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so it still includes the helper about to be
                    // removed.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IRegistryImportEvents_SinkHelper helper = (_IRegistryImportEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers created for other event kinds hold null in this field and
                            // are skipped.
                            if ((helper.m_OnAddKeyDelegate != null) && helper.m_OnAddKeyDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before removal, so count <= 1 means the list
                                // is now empty. Example: with one subscriber, count is 1, the list
                                // drops to 0, and the connection point is released; with two
                                // subscribers, count is 2 and it stays.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With both fields null, the next add runs Init again against
                                    // the kept container.
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first matching helper is removed; a handler added twice
                                // needs two remove calls.
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAddKey, but the delegate is stored in the helper's OnAddValue field.
        /// </summary>
        public void add_OnAddValue(_IRegistryImportEvents_OnAddValueEventHandler value)
        {
            lock (this)
            {
                int num;
                _IRegistryImportEvents_SinkHelper helper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                helper = new _IRegistryImportEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnAddValueDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_OnAddKey, matching on the OnAddValue field only.
        /// </summary>
        public void remove_OnAddValue(_IRegistryImportEvents_OnAddValueEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IRegistryImportEvents_SinkHelper helper = (_IRegistryImportEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_OnAddValueDelegate != null) && helper.m_OnAddValueDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAddKey, storing the delegate as the helper's OnProgress handler.
        /// </summary>
        public void add_OnProgress(_IRegistryImportEvents_OnProgressEventHandler value)
        {
            lock (this)
            {
                int num;
                _IRegistryImportEvents_SinkHelper helper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                helper = new _IRegistryImportEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnProgressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_OnAddKey. Because the helper list is shared, removing
        /// the last OnProgress handler releases the connection point only if no helper of any kind
        /// is left.
        /// </summary>
        public void remove_OnProgress(_IRegistryImportEvents_OnProgressEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IRegistryImportEvents_SinkHelper helper = (_IRegistryImportEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_OnProgressDelegate != null) && helper.m_OnProgressDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAddKey, storing the delegate as the helper's OnCancelImport handler.
        /// </summary>
        public void add_OnCancelImport(_IRegistryImportEvents_OnCancelImportEventHandler value)
        {
            lock (this)
            {
                int num;
                _IRegistryImportEvents_SinkHelper helper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                helper = new _IRegistryImportEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnCancelImportDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_OnAddKey, matching on the OnCancelImport field only.
        /// </summary>
        public void remove_OnCancelImport(_IRegistryImportEvents_OnCancelImportEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IRegistryImportEvents_SinkHelper helper = (_IRegistryImportEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_OnCancelImportDelegate != null) && helper.m_OnCancelImportDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnAddKey, storing the delegate as the helper's OnFinishImport handler.
        /// </summary>
        public void add_OnFinishImport(_IRegistryImportEvents_OnFinishImportEventHandler value)
        {
            lock (this)
            {
                int num;
                _IRegistryImportEvents_SinkHelper helper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                helper = new _IRegistryImportEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnFinishImportDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_OnAddKey, matching on the OnFinishImport field only.
        /// </summary>
        public void remove_OnFinishImport(_IRegistryImportEvents_OnFinishImportEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IRegistryImportEvents_SinkHelper helper = (_IRegistryImportEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_OnFinishImportDelegate != null) && helper.m_OnFinishImportDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException at construction if the object does not implement
        /// IConnectionPointContainer. No connection point is looked up here.
        /// </summary>
        public _IRegistryImportEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls the Finalize method declared on object through reflection against this instance,
        /// then tells the runtime to skip finalization of this instance. It does not unadvise
        /// helpers or release the connection point itself.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
