using System;
using System.Collections.Generic;

namespace Setup_ModernUI
{
    /// <summary>
    /// A named notifier: handlers attached to it are called, with the subject as sender, each time
    /// it notifies.
    /// </summary>
    public abstract class Subject
    {
        protected string _name;

        /// <summary>
        /// True on a subject made by Clone rather than constructed directly.
        /// </summary>
        protected bool _bClone;

        private readonly List<EventHandler> _handlers = new List<EventHandler>();

        protected Subject(string name)
        {
            _name = name;
        }

        public abstract Subject Clone(string name);

        public string GetName()
        {
            return _name;
        }

        /// <summary>
        /// A handler already attached is not added twice.
        /// </summary>
        public void Attach(EventHandler o)
        {
            lock (_handlers)
            {
                if (!_handlers.Contains(o))
                    _handlers.Add(o);
            }
        }

        /// <summary>
        /// Calls every attached handler except o, the one that made the change (null calls all).
        /// Engine events notify from the engine's thread.
        /// </summary>
        public void Notify(EventHandler o)
        {
            EventHandler[] handlers;
            lock (_handlers)
            {
                handlers = _handlers.ToArray();
            }

            foreach (EventHandler handler in handlers)
            {
                if (o == null || handler != o)
                    handler(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// A subject for the engine property of the same name: Set writes the property and notifies,
    /// Get reads it back.
    /// </summary>
    public class BootstrapProperty : Subject
    {
        public BootstrapProperty(string name) : base(name) { }

        public override Subject Clone(string name)
        {
            BootstrapProperty p = new BootstrapProperty(name);
            p._bClone = true;
            return p;
        }

        /// <summary>
        /// Handlers are notified only when the engine took the value.
        /// </summary>
        public virtual bool Set(string value, EventHandler o = null)
        {
            bool ok = CEventHandler.EventHandler().PutProperty(_name, value);
            if (ok) Notify(o);
            return ok;
        }

        public virtual bool Get(out string sValue)
        {
            return CEventHandler.EventHandler().GetProperty(_name, out sValue);
        }

        public string Get()
        {
            string sValue;
            Get(out sValue);
            return sValue;
        }
    }

    /// <summary>
    /// A progress bar's range and position, kept here rather than in the engine. The range
    /// defaults to 0..100.
    /// </summary>
    public class ProgressProperty : BootstrapProperty
    {
        private int _iMin;
        private int _iMax;
        private int _iPosition;

        public ProgressProperty(string name, int iMin = 0, int iMax = 100) : base(name)
        {
            _iMin = iMin;
            _iMax = iMax;
            _iPosition = iMin;
        }

        public override Subject Clone(string name)
        {
            ProgressProperty p = new ProgressProperty(name, _iMin, _iMax);
            p._bClone = true;
            return p;
        }

        public int GetMin()
        {
            return _iMin;
        }

        public int GetMax()
        {
            return _iMax;
        }

        public int GetPosition()
        {
            return _iPosition;
        }

        public bool SetPosition(int iPosition, EventHandler o = null)
        {
            _iPosition = iPosition;
            Notify(o);
            return true;
        }
    }
}
