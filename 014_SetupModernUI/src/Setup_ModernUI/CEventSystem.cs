using System;
using System.Collections.Generic;
using Suite.Dialogs;
using System.Linq;
using System.Windows;
using SetupSuite;

namespace Setup_ModernUI
{
    /// <summary>
    /// Keeps one Subject per name, so every handler attached under a name shares the same notifier.
    /// </summary>
    public class CEventSystem
    {
        public BootstrapProperty _protoType_BootstrapProperty;
        private Dictionary<string, Subject> _eventMap;

        public CEventSystem()
        {
            _eventMap = new Dictionary<string, Subject>();
            _protoType_BootstrapProperty = new BootstrapProperty("");
        }

        // CEventSystem::Attach looks to _eventMap for a Subject based on the name given
        // If name is found _eventMap[name] is what you get back
        // Else new Subject is made from _BootstrapProperty protoType Clone
        //      name is stored with the Subject to work as a lookup later
        //      and the new Subject is returned
        public Subject Attach(string name, EventHandler o, Subject protoType = null)
        {
            // A null handler still creates or returns the subject, only without attaching
            // anything.
            if (_eventMap.ContainsKey(name))
            {
                Subject target = _eventMap[name];
                if (o != null) target.Attach(o);
                return target;
            }
            else
            {
                // New subjects are always cloned from the BootstrapProperty prototype, whatever
                // protoType is passed in.
                protoType = _protoType_BootstrapProperty;
                Subject target = protoType.Clone(name);
                if (o != null) target.Attach(o);
                _eventMap.Add(name, target);
                return target;
            }
        }
        /// <summary>
        /// Registers an existing subject under its name
        /// if no subject with that name is registered yet
        /// </summary>
        /// <param name="existing"></param>
        public void Attach(Subject existing)
        {
            // The first subject registered under a name wins; a later one with the same name is
            // ignored rather than replacing it.
            if (!_eventMap.ContainsKey(existing.GetName()))
                _eventMap[existing.GetName()] = existing;
        }

        public void Detach(string name, EventHandler o)
        {
        }

        public void DetachAll()
        {
            Logger.Trace("CEventSystem::DetachAll()");
            // After this, Attach by name creates fresh subjects, and ones returned earlier are no
            // longer reachable through the map.
            if (_eventMap != null) _eventMap.Clear();
        }

        public bool NotifySubject(string name)
        {
            return true;
        }
    }
}
