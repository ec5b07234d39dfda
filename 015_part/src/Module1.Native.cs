using System;
using System.Runtime.InteropServices;
using ATL;
using std;

/// <summary>
/// Functions and globals of the native side that the module's managed code calls. Those that
/// Windows, the C runtime, OLE and Windows Installer export are P/Invoke declarations of the
/// library they come from. The rest were compiled into the module's own native half (or linked
/// into it from static C++ support libraries) and have no managed body, except GetStringData, through which
/// the script writers reach their file name.
/// </summary>
internal partial class Module1
{
    // kernel32.dll
    [DllImport("kernel32.dll", EntryPoint = "FindResourceW", CharSet = CharSet.Unicode)]
    internal static extern IntPtr FindResourceW(IntPtr hModule, [MarshalAs(UnmanagedType.SysInt)] int lpName, [MarshalAs(UnmanagedType.SysInt)] int lpType);

    /// <summary>
    /// Integer resource IDs go as pointer-sized values in the MAKEINTRESOURCE form; this overload
    /// takes a string name with a numeric type, and the one above takes numbers for both.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "FindResourceW", CharSet = CharSet.Unicode)]
    internal static extern IntPtr FindResourceW(IntPtr hModule, string lpName, [MarshalAs(UnmanagedType.SysInt)] int lpType);

    /// <summary>
    /// Raw-pointer form, for callers that already hold native handles and wide strings.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern unsafe HRSRC__* FindResourceW(HINSTANCE__* hModule, char* lpName, char* lpType);

    /// <summary>
    /// The type comes before the name here, the reverse of FindResourceW; swapping them makes the
    /// lookup fail rather than raising a compile error.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern unsafe HRSRC__* FindResourceExW(HINSTANCE__* hModule, char* lpType, char* lpName, ushort wLanguage);

    [DllImport("kernel32.dll")]
    internal static extern IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo);

    [DllImport("kernel32.dll")]
    internal static extern int SizeofResource(IntPtr hModule, IntPtr hResInfo);

    [DllImport("kernel32.dll")]
    internal static extern int FreeResource(IntPtr hResData);

    [DllImport("kernel32.dll")]
    internal static extern uint GetLastError();

    /// <summary>
    /// With uUnique 0 the function creates an empty file and returns its nonzero unique number;
    /// lpTempFileName needs room for MAX_PATH (260) characters.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern unsafe uint GetTempFileNameW(char* lpPathName, char* lpPrefixString, uint uUnique, char* lpTempFileName);

    [DllImport("kernel32.dll")]
    internal static extern unsafe int DeleteFileW(char* lpFileName);

    /// <summary>
    /// The critical section must live in native memory, because _RTL_CRITICAL_SECTION is an empty
    /// managed struct and cannot hold one.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    [DllImport("kernel32.dll")]
    internal static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    /// <summary>
    /// ulong stands for ULONG_PTR here, and for size_t in the CRT and memory declarations below;
    /// those widths match only in a 64-bit process.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern unsafe void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, ulong* lpArguments);

    /// <summary>
    /// Compares case-insensitively and returns a negative, zero or positive value, like a comparer.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern unsafe int lstrcmpiW(char* lpString1, char* lpString2);

    // user32.dll
    [DllImport("user32.dll")]
    internal static extern unsafe char* CharNextW(char* lpsz);

    // advapi32.dll
    [DllImport("advapi32.dll")]
    internal static extern unsafe int RegDeleteValueW(HKEY__* hKey, char* lpValueName);

    // ole32.dll
    [DllImport("ole32.dll")]
    internal static extern unsafe void* CoTaskMemAlloc(ulong cb);

    /// <summary>
    /// On failure this returns null and leaves pv allocated, so assigning the result straight back
    /// to the only pointer loses the block.
    /// </summary>
    [DllImport("ole32.dll")]
    internal static extern unsafe void* CoTaskMemRealloc(void* pv, ulong cb);

    // oleaut32.dll
    [DllImport("oleaut32.dll")]
    internal static extern unsafe void SysFreeString(char* bstrString);

    /// <summary>
    /// Reads the length prefix of a BSTR, so pbstr must come from the Sys string allocator; the
    /// result counts characters, not bytes.
    /// </summary>
    [DllImport("oleaut32.dll")]
    internal static extern unsafe uint SysStringLen(char* pbstr);

    [DllImport("oleaut32.dll")]
    internal static extern unsafe void VariantInit(tagVARIANT* pvarg);

    [DllImport("oleaut32.dll")]
    internal static extern unsafe int VariantClear(tagVARIANT* pvarg);

    /// <summary>
    /// The destination is cleared before copying, so it must already hold a valid VARIANT, for
    /// instance one set up by VariantInit.
    /// </summary>
    [DllImport("oleaut32.dll")]
    internal static extern unsafe int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc);

    // msi.dll
    [DllImport("msi.dll")]
    internal static extern uint MsiCreateRecord(int cParams);

    [DllImport("msi.dll")]
    internal static extern uint MsiRecordSetInteger(uint hRecord, int iField, int iValue);

    /// <summary>
    /// The entry point and CharSet match, so the managed string reaches the wide function as
    /// UTF-16.
    /// </summary>
    [DllImport("msi.dll", EntryPoint = "MsiRecordSetStringW", CharSet = CharSet.Unicode)]
    internal static extern uint MsiRecordSetString(uint hRecord, int iField, string szValue);

    [DllImport("msi.dll")]
    internal static extern uint MsiCloseHandle(uint hAny);

    // ucrtbase.dll (the Universal C Runtime)
    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void* malloc(ulong size);

    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void free(void* memblock);

    /// <summary>
    /// Returns the address of the calling thread's errno, so the value belongs to the thread that
    /// made the failing call.
    /// </summary>
    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int* _errno();

    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void _invalid_parameter_noinfo();

    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int _wcsnicmp(char* string1, char* string2, ulong count);

    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int wcsncpy_s(char* strDest, ulong numberOfElements, char* strSource, ulong count);

    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int wmemcpy_s(char* dest, ulong destSize, char* src, ulong count);

    /// <summary>
    /// options is the value at __local_stdio_printf_options(), which is how the CRT headers' inline
    /// wrappers call these functions.
    /// </summary>
    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int __stdio_common_vswprintf(ulong options, char* buffer, ulong bufferCount, char* format, void* locale, sbyte* argList);

    [DllImport("ucrtbase.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int __stdio_common_vswprintf_s(ulong options, char* buffer, ulong bufferCount, char* format, void* locale, sbyte* argList);

    // vcruntime140.dll
    [DllImport("vcruntime140.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void* memmove(void* dest, void* src, ulong count);

    // The module's own native half, with what it linked statically (operator new and delete,
    // the printf options of the CRT headers, the COM support library's _com_issue_error and the
    // mixed-mode CRT's _atexit_m). They have no body: a call to one throws.
    internal static bool amp;
    internal static bool apf;
    internal static extern unsafe void* @new(ulong size);
    internal static extern unsafe void delete(void* block, ulong size);
    internal static extern unsafe ulong* __local_stdio_printf_options();
    internal static extern void _com_issue_error(int hr);
    internal static extern unsafe int _atexit_m(delegate*<void> func);
    internal static extern unsafe void* AllocateBlock(ulong size);
    internal static extern unsafe char* AppendWideString(char* _String, char* _SubStr);
    internal static extern void fjm();
    internal static extern void fkl(int hr);
    internal static extern unsafe void foi(@is.fb* b);
    /// <summary>
    /// The address of the pointer to the characters of a native string: the string points to its
    /// data block, whose first field is that pointer. WriteToFile and GetFileNameBuffer read it.
    /// </summary>
    internal static unsafe void* GetStringData(@is.fb* b)
    {
        // Reads one pointer-sized value, 8 bytes in a 64-bit process, at b's address; b must point
        // to a live native string.
        return *(void**)b;
    }

    internal static extern unsafe void* fzr(ulong size);
    internal static extern unsafe void gdk(CComVariant* b, char* lpszSrc);
    internal static extern void gds();
    internal static extern unsafe int gei(StringRefBlock* sXmlFile, IXMLDOMDocument2** pXmlDoc, long A_2, bool bValidateOnParse);
    internal static extern unsafe void gua(hrx* b);
    internal static extern unsafe void gvr(@is.fb._stringw_ptr* b);
    internal static extern unsafe sbyte* gwr(StringRefBlock* b);
    internal static extern unsafe bool gxg(gg* _Left, char* _Right);
    internal static extern unsafe int gyr(void* _S1, ulong _S1max, void* _S2, ulong _N);
    internal static extern unsafe void gys(char* pchDest, ulong nDestBytes, char* pchSrc, ulong nBytes);
    internal static extern unsafe ATLSTRINGRESOURCEIMAGE* gzp(HINSTANCE__* hInstance, HRSRC__* hResInfo, uint id);
    internal static extern unsafe HINSTANCE__* gzr(uint nID, int A_1);
    internal static extern void hbq();
    internal static extern unsafe int hdb(CRegParser.CParseBuffer* b, char* pch, int A_2);
    internal static extern unsafe int hej(CAtlModule* b, char* lpszRes, int bRegister, _ATL_REGMAP_ENTRY* pMapEntries);
    internal static extern unsafe int hej(CAtlModule* b, uint nResID, int bRegister, _ATL_REGMAP_ENTRY* pMapEntries);
    internal static extern unsafe int heq(CComModule* b, _ATL_OBJMAP_ENTRY30* pObjMap, HINSTANCE__* hInstance, _GUID* pLibID);
    internal static extern unsafe void her(CComModule* b);
    internal static extern void hfn();
    internal static extern unsafe void ieu(sb* b);
    internal static extern unsafe void igz(ys* b, IAtlStringMgr* pStringMgr);
    internal static extern unsafe void ilw(za* b, zx* A_1);
    internal static extern unsafe void ima(zc* b, zz* A_1);
    internal static extern unsafe void img(ze* b, aac* A_1);
    internal static extern unsafe void imj(zg* b, aae* A_1);
    internal static extern unsafe void imn(zj* b, aah* A_1);
    internal static extern unsafe void imp(zl* b, aaj* A_1);
    internal static extern unsafe int iqt(yr* b, HINSTANCE__* hInstance, uint nID);
    internal static extern unsafe void irh(abv* b);
    internal static extern unsafe void iri(aby* b);
    internal static extern unsafe void irj(aca* b);
    internal static extern unsafe void irk(acc* b);
    internal static extern unsafe void irl(ace* b);
    internal static extern unsafe void irm(acg* b);
    internal static extern unsafe char* itb(ys* b, int nMinBufferLength);
    internal static extern unsafe void ixx(wt* b, uint A_1);
    internal static extern unsafe void ixz(xg* b, uint A_1);
    internal static extern unsafe void iyf(wv* b);
    internal static extern unsafe void iyg(wq* b);
    internal static extern unsafe zd* jen(aac* b, zd* _Where, wz* _Val);
    internal static extern unsafe zi* jep(aah* b, zi* _Where, xc* _Val);
    internal static extern unsafe zk* jer(aaj* b, zk* _Where, wt* _Val);
}
