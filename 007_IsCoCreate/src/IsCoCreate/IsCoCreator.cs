/*
 * Keeps a base path given at construction and a string-to-long module table, and releases modules
 * through the standard Dispose(bool) pattern by calling UnloadModule.
 */
using System;
using System.Collections.Generic;

namespace IsCoCreate
{
    public partial class IsCoCreator: IDisposable
    {
        protected readonly Dictionary<string, long> m_dModules = new Dictionary<string, long>();

        protected string m_strBasePath;

        public IsCoCreator(string strBasePath)
        {
            m_strBasePath =  strBasePath;
        }

        protected virtual void Dispose(bool disposing)
        {
            // UnloadModule runs only when disposing is true, which the public Dispose passes; a
            // call with false does nothing here.
            if(disposing)
            {
                UnloadModule();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
