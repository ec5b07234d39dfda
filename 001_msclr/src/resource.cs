using System;
using System.Runtime.InteropServices;
using msclr.interop;
using System.Windows;
using Microsoft.VisualBasic.CompilerServices;

// from resource
// return a byte array detaching from resource
public class Resource
{
    private static byte[] Load(IntPtr module, IntPtr resource)
    {
        // The same size sizes the array and the copy, so a zero-length resource yields an empty
        // array.
        int size = Module1.SizeofResource(module, resource);
        IntPtr h = Module1.LoadResource(module, resource);
        byte[] buffer = new byte[size];
 
        // The bytes are copied into a managed array, so the result outlives the freed resource
        // handle.
        System.Runtime.InteropServices.Marshal.Copy(h, buffer, 0, size);
        Module1.FreeResource(h);
 
        return buffer;
    }
    /// <summary>
    /// Looks up by numeric type and id; a missing resource throws ArgumentException naming both.
    /// </summary>
    public static byte[] Load(IntPtr module, int type, int name)
    {
        IntPtr res = Module1.FindResourceW(module, name, type);
        if (res == IntPtr.Zero)
        {
            string s = String.Format("Resource {0}.{1} was not found", type, name);
            throw new ArgumentException(s);
        }
        return Load(module, res);
    }
    public static byte[] Load(IntPtr module, int type, string name)
    {
        IntPtr res = Module1.FindResourceW(module, name, type);
        if (res == IntPtr.Zero)
        {
            string s = String.Format("Resource {0}.{1} was not found", type, name);
            throw new ArgumentException(s);
        }
        return Load(module, res);
    }
}
