using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Xunit;

namespace Toolset.Tests
{
    public class MsclrTests
    {
        /// <summary>
        /// WriteToFile takes its lines as a StringCollection.
        /// </summary>
        static StringCollection Lines(params string[] lines)
        {
            StringCollection c = new StringCollection();
            c.AddRange(lines);
            return c;
        }

        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".sql");
        }

        // the file name as the scripting functions hand it on: a native string pointing to its
        // data block, whose first field points to the characters
        [Fact]
        public unsafe void WriteToFileAppendsToTheScriptNamedByANativeString()
        {
            string file = TempFile();
            File.WriteAllText(file, "USE master" + Environment.NewLine);
            // Both blocks are unmanaged. They are freed in finally, so an assertion failure does
            // not leak them.
            IntPtr chars = Marshal.StringToHGlobalUni(file), block = Marshal.AllocHGlobal(IntPtr.Size);
            try
            {
                Marshal.WriteIntPtr(block, chars);
                IntPtr str = block;
                // 1 means written. The lines go after the file's existing content.
                Assert.Equal(1, Module1.WriteToFile((fa*)&str, Lines("DROP TABLE t", "GO"), false));
            }
            finally
            {
                Marshal.FreeHGlobal(block);
                Marshal.FreeHGlobal(chars);
            }
            // The existing line is kept, so the write appends rather than replacing.
            Assert.Equal(new[] { "USE master", "DROP TABLE t", "GO" }, File.ReadAllLines(file));
        }

        [Fact]
        public void WriteToFileWritesUtf16WhenAskedAndAnsiOtherwise()
        {
            string unicode = TempFile(), ansi = TempFile();
            Assert.Equal(1, Module1.WriteToFile(unicode, Lines("N'\u00e9t\u00e9'"), true));
            // A second write to the same UTF-16 file appends without adding another byte order
            // mark.
            Assert.Equal(1, Module1.WriteToFile(unicode, Lines("GO"), true));
            Assert.Equal(1, Module1.WriteToFile(ansi, Lines("GO"), false));
            // One byte order mark, at the start only.
            byte[] bytes = File.ReadAllBytes(unicode);
            // FF FE is the UTF-16 little-endian byte order mark. 'N' then takes two bytes, N and
            // 0.
            Assert.Equal(new byte[] { 0xFF, 0xFE, (byte)'N', 0 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });
            // Decodes from byte 2, past the byte order mark.
            Assert.Equal("N'\u00e9t\u00e9'" + Environment.NewLine + "GO" + Environment.NewLine, Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2));
            // The ANSI file has no byte order mark; its first bytes are the text.
            Assert.Equal("GO" + Environment.NewLine, Encoding.ASCII.GetString(File.ReadAllBytes(ansi)));
        }

        [Fact]
        public void WriteToFileReturnsZeroWhenTheFileCannotBeWritten()
        {
            // The random folder is never created, so the file cannot be opened. WriteToFile must
            // return 0 rather than throw.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "missing", "x.sql");
            Assert.Equal(0, Module1.WriteToFile(file, Lines("GO"), true));
        }

        static XmlDocument Doc(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        [Fact]
        public void EntryPointInfoReadsAFullDescription()
        {
            // Each attribute fills one property. Resource is read as a number, and the Param
            // elements are taken in order.
            EntryPointInfo info = new EntryPointInfo(Doc(
                "<CustomAction><EntryPoint Assembly='SampleCoreClassLibrary' Type='SampleCoreClassLibrary.DeferredSample' " +
                "Method='ChooseItem' Return='CHOICE' Resource='12'><Param>2</Param><Param>a</Param><Param>b</Param></EntryPoint></CustomAction>"));
            Assert.Equal("SampleCoreClassLibrary", info.EntryAssembly);
            Assert.Equal("SampleCoreClassLibrary.DeferredSample", info.EntryType);
            Assert.Equal("ChooseItem", info.EntryMethod);
            Assert.Equal("CHOICE", info.ReturnProperty);
            Assert.Equal(12, info.EntryAssemblyResource);
            Assert.Equal(new[] { "2", "a", "b" }, info.Parameters);
        }

        [Fact]
        public void EntryPointInfoWithoutParamsOrResourceAndWithNonNumericResource()
        {
            // An EntryPoint as the document root is found too. Missing Param elements, Resource
            // and Return give an empty list, 0 and null.
            EntryPointInfo info = new EntryPointInfo(Doc("<EntryPoint Type='T' Method='M'/>"));
            Assert.Empty(info.Parameters);
            Assert.Equal(0, info.EntryAssemblyResource);
            Assert.Null(info.ReturnProperty);
            // A non-numeric Resource throws a FormatException instead of defaulting to 0.
            Assert.Throws<FormatException>(() => new EntryPointInfo(Doc("<EntryPoint Type='T' Method='M' Resource='main'/>")));
        }
    }
}
