/*
 * Holds a Windows Installer record handle: the constructor creates it through Module1, the setters
 * write fields through it, and Dispose closes it.
 */
using System;
using System.Runtime.InteropServices;
using VB = Microsoft.VisualBasic;

public class Record : IDisposable
{
    public uint Handle;

    public Record(int length)
    {
        Handle = Module1.MsiCreateRecord(length);
    }

    private void Dispose_Something()
    {
        Dispose_Record();
    }

    public void SetInteger(int field, int val)
    {
        Module1.MsiRecordSetInteger(Handle, field, val);
    }

    public void SetString(int field, string val)
    {
        Module1.MsiRecordSetString(Handle, field, val);
    }

    private void Dispose_Record()
    {
        var h = Handle;

        // A zero handle means it was already closed, so repeated Dispose calls skip
        // MsiCloseHandle.
        if (h != 0)
        {
            Module1.MsiCloseHandle(h);
            Handle = 0;
        }
    }

    /// <summary>
    /// Both branches close the handle in the same way.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            Dispose_Record();
        }
        else
        {
            Dispose_Record();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
