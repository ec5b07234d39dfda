using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.SqlServer.Management.Smo;
using ATL;
using ATL.ATLImplementationDetails;
using std;
using XML;

internal partial class Module1
{
    /// <summary>
    /// Sets the variant's first 16-bit field (its VARIANT type tag) to zero, so gdk receives an
    /// empty variant. The pointer is then passed with the source string to gdk, and the same
    /// pointer is returned so calls can chain.
    /// </summary>
    internal static unsafe CComVariant* InitVariantFromString(CComVariant* b, char* lpszSrc)
    {
        CComVariant* varsrc = b;
        *(short*)varsrc = (short)0;
        gdk(b, lpszSrc);
        return b;
    }

    /// <summary>
    /// Returns VariantClear's HRESULT unchanged and leaves failure handling to the caller.
    /// ClearVariantChecked below is the version that reacts to a negative result.
    /// </summary>
    internal static unsafe int ClearVariant(CComVariant* b)
    {
        return VariantClear((tagVARIANT*)b);
    }

    /// <summary>
    /// A negative HRESULT from VariantClear is a failure code and is passed to fkl. Zero and
    /// positive success codes are ignored.
    /// </summary>
    internal static unsafe void ClearVariantChecked(CComVariant* b)
    {
        int num = VariantClear((tagVARIANT*)b);
        if (num < 0)
        {
            fkl(num);
        }
    }

    /// <summary>
    /// Registers gds through _atexit_m so that it is called at exit. RegisterModuleExitCleanup does
    /// the same with hbq.
    /// </summary>
    internal static unsafe void RegisterExitCleanup()
    {
        _atexit_m((delegate*<void>)(&gds));
    }

    /// <summary>
    /// Writes a VARIANT_BOOL. num starts at -1 for true, and ~ flips it to 0 when b is false. So
    /// true stores -1 (0xFFFF as a short) and false stores 0. ToVariantBool uses the same mapping.
    /// </summary>
    internal static unsafe CComBool* SetBoolValue(CComBool* e, [MarshalAs(UnmanagedType.U1)] bool b)
    {
        CComBool* result = e;
        int num = -1;
        if (!b)
        {
            num = ~num;
        }
        short v = (short)num;
        ATL.CComBool* ptr = result;
        *(short*)ptr = v;
        return result;
    }

    /// <summary>
    /// Copies the 16-bit value from rhs into b and returns b so assignments can chain. Nothing else
    /// in the holder is touched.
    /// </summary>
    [SpecialName]
    internal static unsafe CComBool* AssignBoolValue(CComBool* b, CComBool* rhs)
    {
        ATL.CComBool* ptr = b;
        ATL.CComBool* varsrc = rhs;
        *(short*)ptr = *(short*)varsrc;
        return b;
    }

    /// <summary>
    /// Only an exact zero counts as false. Any other nonzero short, not just -1, makes this return
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBoolFalse(CComBool* b)
    {
        return *(short*)b == 0;
    }

    internal static unsafe short GetBoolValue(CComBool* b)
    {
        return *(short*)b;
    }

    internal static unsafe short* GetBoolPointer(CComBool* b)
    {
        return (short*)b;
    }

    /// <summary>
    /// Uses the same mapping as SetBoolValue but needs no holder: true gives -1, and false gives
    /// ~(-1) = 0.
    /// </summary>
    internal static short ToVariantBool([MarshalAs(UnmanagedType.U1)] bool b)
    {
        int num = -1;
        if (!b)
        {
            num = ~num;
        }
        return (short)num;
    }

    /// <summary>
    /// Negative values are failure HRESULTs and go to _com_issue_error. Zero and positive values,
    /// such as S_FALSE (1), return quietly.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// The target is initialized first so that VariantCopy sees a valid empty VARIANT rather than
    /// leftover bytes. A failure HRESULT goes to _com_issue_error. Earlier contents of b are not
    /// cleared here, so the caller must release them beforehand.
    /// </summary>
    [SpecialName]
    internal static unsafe _variant_t* AssignVariant(_variant_t* b, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)b);
        int num = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
        if (num < 0)
        {
            _com_issue_error(num);
        }
        return b;
    }

    /// <summary>
    /// Forwards to gei with a fixed 0L as the third argument and returns gei's result unchanged.
    /// </summary>
    internal static unsafe int LoadXmlDocument(StringRefBlock* sXmlFile, IXMLDOMDocument2** pXmlDoc, [MarshalAs(UnmanagedType.U1)] bool bValidateOnParse)
    {
        return gei(sXmlFile, pXmlDoc, 0L, bValidateOnParse);
    }

    internal static unsafe void ReleaseStringPointer(StringRefBlock._stringx_ptr* b)
    {
        gvr((@is.fb._stringw_ptr*)b);
    }

    /// <summary>
    /// Stores hr in the holder's first 32-bit field and then runs gua on the holder.
    /// SetHResultValue performs the same steps.
    /// </summary>
    internal static unsafe hrx* SetHResult(hrx* b, int hr)
    {
        hrx* result = b;
        int v = hr;
        hrx* hrx = result;
        *(int*)hrx = v;
        gua(b);
        return result;
    }

    /// <summary>
    /// Copies the raw 32-bit code from the other holder and, as SetHResult does, calls gua
    /// afterwards.
    /// </summary>
    [SpecialName]
    internal static unsafe hrx* AssignHResult(hrx* b, hrx* hrx)
    {
        hrx* ptr = b;
        hrx* va = hrx;
        *(int*)ptr = *(int*)va;
        gua(b);
        return b;
    }

    internal static unsafe hrx* SetHResultValue(hrx* b, int hr)
    {
        hrx* result = b;
        int v = hr;
        hrx* hrx = result;
        *(int*)hrx = v;
        gua(b);
        return result;
    }

    /// <summary>
    /// Each Reset*Holder method zeroes the first 8 bytes, which is the holder's pointer slot.
    /// Whatever was stored there is not released, so callers must use these only on fresh or
    /// already-released holders.
    /// </summary>
    internal static unsafe sa* ResetSafeArrayHolder(sa* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Get*HolderValue reads the stored pointer. Get*HolderAddress returns the slot itself so that
    /// a COM out-parameter can fill it. Get*HolderPointer reads the slot typed as the interface.
    /// </summary>
    internal static unsafe sd* GetTextHolderValue(IXMLDOMTextPtr* b)
    {
        return *(sd**)b;
    }

    internal static unsafe IXMLDOMText** GetTextHolderAddress(IXMLDOMTextPtr* b)
    {
        return (IXMLDOMText**)b;
    }

    internal static unsafe rz* ResetRecordHolder(rz* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe sf* GetNodeListHolderValue(IXMLDOMNodeListPtr* b)
    {
        return *(sf**)b;
    }

    internal static unsafe IXMLDOMNodeList** GetNodeListHolderAddress(IXMLDOMNodeListPtr* b)
    {
        return (IXMLDOMNodeList**)b;
    }

    internal static unsafe IXMLDOMNodeList* GetNodeListHolderPointer(IXMLDOMNodeListPtr* b)
    {
        return *(IXMLDOMNodeList**)b;
    }

    internal static unsafe ry* ResetStreamHolder(ry* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe sh* GetSettingsHolderValue(ILocalSettings2023R1Ptr* b)
    {
        return *(sh**)b;
    }

    internal static unsafe ILocalSettings2023R1** GetSettingsHolderAddress(ILocalSettings2023R1Ptr* b)
    {
        return (ILocalSettings2023R1**)b;
    }

    internal static unsafe rw* ResetBufferHolder(rw* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe sl* GetErrorInfoHolderValue(IErrorInfoPtr* b)
    {
        return *(sl**)b;
    }

    internal static unsafe IErrorInfo** GetErrorInfoHolderAddress(IErrorInfoPtr* b)
    {
        return (IErrorInfo**)b;
    }

    internal static unsafe IErrorInfo* GetErrorInfoHolderPointer(IErrorInfoPtr* b)
    {
        return *(IErrorInfo**)b;
    }

    internal static unsafe rr* ResetTokenHolder(rr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe sp* GetNamedNodeMapHolderValue(IXMLDOMNamedNodeMapPtr* b)
    {
        return *(sp**)b;
    }

    internal static unsafe IXMLDOMNamedNodeMap** GetNamedNodeMapHolderAddress(IXMLDOMNamedNodeMapPtr* b)
    {
        return (IXMLDOMNamedNodeMap**)b;
    }

    internal static unsafe rq* ResetAttributeHolder(rq* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe sr* GetNodeHolderValue(IXMLDOMNodePtr* b)
    {
        return *(sr**)b;
    }

    internal static unsafe IXMLDOMNode** GetNodeHolderAddress(IXMLDOMNodePtr* b)
    {
        return (IXMLDOMNode**)b;
    }

    internal static unsafe IXMLDOMNode* GetNodeHolderPointer(IXMLDOMNodePtr* b)
    {
        return *(IXMLDOMNode**)b;
    }

    internal static unsafe rk* ResetCursorHolder(rk* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe ta* GetDocumentHolderValue(IXMLDOMDocument2Ptr* b)
    {
        return *(ta**)b;
    }

    internal static unsafe IXMLDOMDocument2** GetDocumentHolderAddress(IXMLDOMDocument2Ptr* b)
    {
        return (IXMLDOMDocument2**)b;
    }

    internal static unsafe IXMLDOMDocument2* GetDocumentHolderPointer(IXMLDOMDocument2Ptr* b)
    {
        return *(IXMLDOMDocument2**)b;
    }

    /// <summary>
    /// Reads the first pointer inside the block that GetStringData returns and treats it as a
    /// wide-character buffer.
    /// </summary>
    internal static unsafe char* GetFileNameBuffer(StringRefBlock* b)
    {
        return *(char**)GetStringData((@is.fb*)b);
    }

    internal static unsafe sbyte* GetFileNameNarrow(StringRefBlock* b)
    {
        return gwr(b);
    }

    internal static unsafe IXMLDOMTextPtr* ResetTextHolder(IXMLDOMTextPtr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe IXMLDOMNodeListPtr* ResetNodeListHolder(IXMLDOMNodeListPtr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Exchanges the raw interface pointers of two holders by copying 8 bytes each way. No AddRef
    /// or Release happens, so each pointer keeps its single reference and only its owner changes.
    /// </summary>
    internal static unsafe void SwapSettingsHolders(ILocalSettings2023R1Ptr* b, ILocalSettings2023R1Ptr* other)
    {
        ILocalSettings2023R1Ptr* ptr = b;
        ILocalSettings2023R1Ptr* varsrc = other;
        ILocalSettings2023R1* held = *(ILocalSettings2023R1**)ptr;
        *(long*)ptr = *(long*)varsrc;
        *(ILocalSettings2023R1**)varsrc = held;
    }

    internal static unsafe ILocalSettings2023R1Ptr* ResetSettingsHolder(ILocalSettings2023R1Ptr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe IErrorInfoPtr* ResetErrorInfoHolder(IErrorInfoPtr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe IXMLDOMNamedNodeMapPtr* ResetNamedNodeMapHolder(IXMLDOMNamedNodeMapPtr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe IXMLDOMNodePtr* ResetNodeHolder(IXMLDOMNodePtr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Performs the same raw 8-byte swap as SwapSettingsHolders, with no reference-count changes.
    /// </summary>
    internal static unsafe void SwapDocumentHolders(IXMLDOMDocument2Ptr* b, IXMLDOMDocument2Ptr* other)
    {
        IXMLDOMDocument2Ptr* ptr = b;
        IXMLDOMDocument2Ptr* varsrc = other;
        IXMLDOMDocument2* held = *(IXMLDOMDocument2**)ptr;
        *(long*)ptr = *(long*)varsrc;
        *(IXMLDOMDocument2**)varsrc = held;
    }

    internal static unsafe IXMLDOMDocument2Ptr* ResetDocumentHolder(IXMLDOMDocument2Ptr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Ignores every argument except hr and returns it. The caller sees the load HRESULT as-is, and
    /// neither ppUnk nor eXmlVersionUsed is written.
    /// </summary>
    internal static unsafe int ReturnXmlLoadResult(char* szServer, EnumXmlVersion eXmlVersion, int hr, IXMLDOMDocument2** ppUnk, EnumXmlVersion* eXmlVersionUsed)
    {
        return hr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringEqual(gg* _Left, char* _Right)
    {
        return gxg(_Left, _Right);
    }

    /// <summary>
    /// Returns its argument unchanged, as do the other Identity helpers in this class.
    /// </summary>
    internal static unsafe CSettingsItem* IdentitySettingsItem(CSettingsItem* _Arg)
    {
        return _Arg;
    }

    internal static unsafe tb* ResetHandleHolder(tb* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe td* GetClassFactoryValue(IClassFactoryPtr* b)
    {
        return *(td**)b;
    }

    internal static unsafe IClassFactory** GetClassFactoryAddress(IClassFactoryPtr* b)
    {
        return (IClassFactory**)b;
    }

    internal static unsafe IClassFactoryPtr* ResetClassFactoryHolder(IClassFactoryPtr* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe CSettingsItem* IdentitySettingsItemCopy(CSettingsItem* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CSettingsItem* IdentitySettingsItemAlias(CSettingsItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Lengths are compared first, so strings of different size are unequal without calling
    /// _wcsnicmp. When the sizes match, that many characters are compared case-insensitively; for
    /// example, "Abc",3 and "aBC",3 are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWideStringEqualIgnoreCase(char* _Left, ulong _Left_size, char* _Right, ulong _Right_size)
    {
        return _Left_size == _Right_size && _wcsnicmp(_Left, _Right, _Left_size) == 0;
    }

    internal static unsafe te* GetVectorBase(sb* b)
    {
        return (te*)b;
    }

    internal static unsafe void NoOpVectorConstruct(sb* b, CSettingsItem* A_0, CSettingsItem* A_1)
    {
    }

    /// <summary>
    /// 2305843009213693951 is 2^61 − 1, the largest count whose byte size at 8 bytes per element
    /// still fits in a 64-bit ulong. AllocateArray and ComputeByteSize use the same bound.
    /// </summary>
    internal static unsafe ulong GetVectorMaxSize(sb* b)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe te* GetVectorBaseFromAlloc(tf* b)
    {
        return (te*)b;
    }

    internal static unsafe te* GetVectorBaseAlias(sb* b)
    {
        return (te*)b;
    }

    internal static unsafe ulong GetAllocatorMaxSize(te* A_0)
    {
        return 2305843009213693951uL;
    }

    internal static unsafe te* GetAllocatorBase(tf* b)
    {
        return (te*)b;
    }

    /// <summary>
    /// Dereferences the count and forwards it to AllocateArray.
    /// </summary>
    internal static unsafe CSettingsItem* AllocateSettingsItems(te* _Al, ulong* _Count)
    {
        return AllocateArray(_Al, *_Count);
    }

    internal static unsafe CSettingsItem* IdentityPointer(CSettingsItem* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe CSettingsItem* DereferenceSettingsItem(CSettingsItem** _It)
    {
        return *_It;
    }

    /// <summary>
    /// A count above the bound goes to fjm first. Each element takes 8 bytes. Requests of 4096
    /// bytes or more go to fzr, smaller nonzero ones go to AllocateBlock, and a zero count returns
    /// null. For example, 600 elements give 4800 bytes and take the fzr path, while 10 elements
    /// give 80 bytes and take AllocateBlock.
    /// </summary>
    internal static unsafe CSettingsItem* AllocateArray(te* b, ulong _Count)
    {
        ulong num;
        if (_Count > 2305843009213693951uL)
        {
            fjm();
        }
        num = _Count * 8;
        if (num >= 4096)
        {
            return (CSettingsItem*)fzr(num);
        }
        if (num != 0)
        {
            return (CSettingsItem*)AllocateBlock(num);
        }
        return null;
    }

    internal static unsafe CSettingsItem* IdentityValuePointer(CSettingsItem* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Uses the same bound and 8-byte element size as AllocateArray; for example, 5 elements give
    /// 40 bytes.
    /// </summary>
    internal static ulong ComputeByteSize(ulong _Count)
    {
        if (_Count > 2305843009213693951uL)
        {
            fjm();
        }
        return _Count * 8;
    }

    /// <summary>
    /// Placement new returns the supplied address unchanged. The size and tag arguments only select
    /// this overload.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, r.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// A zero source size succeeds at once, even with null pointers. A null destination or source
    /// sets errno to EINVAL (22) and returns it, and a destination smaller than the source sets
    /// ERANGE (34). Each of these failures also calls _invalid_parameter_noinfo. Only when every
    /// check passes is memmove used, which tolerates overlapping ranges.
    /// </summary>
    internal static unsafe int CopyMemorySafe(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
    {
        if (_SourceSize == 0L)
        {
            return 0;
        }
        if (_Destination == null)
        {
            int* errno = _errno();
            *errno = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            int* errno2 = _errno();
            *errno2 = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_DestinationSize < _SourceSize)
        {
            int* errno3 = _errno();
            *errno3 = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    /// <summary>
    /// Forwards both pointers to AppendWideString and returns its result.
    /// </summary>
    internal static unsafe char* FindWideSubstring(char* _String, char* _SubStr)
    {
        return AppendWideString(_String, _SubStr);
    }

    internal static unsafe void NoOpContainerMove(_Container_base0* b, _Container_base0* A_0)
    {
    }

    internal static unsafe uint GetTempFileName(char* lpPathName, char* lpPrefixString, uint uUnique, char* lpTempFileName)
    {
        return GetTempFileNameW(lpPathName, lpPrefixString, uUnique, lpTempFileName);
    }

    internal static unsafe int DeleteFile(char* lpFileName)
    {
        return DeleteFileW(lpFileName);
    }

    /// <summary>
    /// Multiplies in 64 bits so the true product is visible. If the product exceeds uint.MaxValue,
    /// it returns the Win32 arithmetic-overflow HRESULT and leaves *piResult untouched. For
    /// example, 70000 × 70000 = 4,900,000,000 is above 4,294,967,295 and fails, while 1000 × 4
    /// stores 4000 and returns 0.
    /// </summary>
    internal static unsafe int MultiplyUintChecked(uint* piResult, uint iLeft, uint iRight)
    {
        ulong num = (ulong)iLeft * (ulong)iRight;
        if (num > uint.MaxValue)
        {
            return -2147024362;
        }
        *piResult = (uint)num;
        return 0;
    }

    internal static unsafe int MultiplyUintCheckedAlt(uint* piResult, uint iLeft, uint iRight)
    {
        ulong num = (ulong)iLeft * (ulong)iRight;
        if (num > uint.MaxValue)
        {
            return -2147024362;
        }
        *piResult = (uint)num;
        return 0;
    }

    /// <summary>
    /// Applies the same 64-bit overflow check to count × size but returns null on overflow instead
    /// of an HRESULT. A null result can therefore mean either overflow or a failed CoTaskMemAlloc.
    /// </summary>
    internal static unsafe void* AllocateCoTaskMemory(uint nCount, uint nSize)
    {
        ulong num = (ulong)nCount * (ulong)nSize;
        if (num > uint.MaxValue)
        {
            return null;
        }
        uint yByteCount = (uint)num;
        return CoTaskMemAlloc(yByteCount);
    }

    /// <summary>
    /// Applies the same check before CoTaskMemRealloc. On overflow it returns null, and pvMemory
    /// stays allocated and owned by the caller.
    /// </summary>
    internal static unsafe void* ReallocateCoTaskMemory(void* pvMemory, uint nCount, uint nSize)
    {
        ulong num = (ulong)nCount * (ulong)nSize;
        if (num > uint.MaxValue)
        {
            return null;
        }
        uint yByteCount = (uint)num;
        return CoTaskMemRealloc(pvMemory, yByteCount);
    }

    internal static unsafe void* AllocateMemory(ulong nBytes)
    {
        return malloc(nBytes);
    }

    internal static unsafe void FreeMemory(void* p)
    {
        free(p);
    }

    /// <summary>
    /// Both sides of each of these conversions are wide-character strings, so the input pointer is
    /// returned as-is. The second argument is unused.
    /// </summary>
    internal static unsafe char* T2COLE_EX(char* lp, uint __unnamed001)
    {
        return lp;
    }

    internal static unsafe char* OleToTcharEx(char* lp, uint __unnamed001)
    {
        return lp;
    }

    internal static unsafe char* TcharToOleWideEx(char* lp, uint __unnamed001)
    {
        return lp;
    }

    /// <summary>
    /// Raises the exception with no arguments: a count of 0 and a null argument array.
    /// </summary>
    internal static unsafe void RaiseNativeException(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
    }

    /// <summary>
    /// Maps C runtime errno codes to HRESULTs and passes them to fkl. 22 (EINVAL) and 34 (ERANGE)
    /// become E_INVALIDARG, and 12 (ENOMEM) becomes E_OUTOFMEMORY. Any other code except 0 and 80
    /// (STRUNCATE) becomes E_FAIL. The original code is returned.
    /// </summary>
    internal static int ThrowIfErrorCode(int nError)
    {
        switch (nError)
        {
            default:
                fkl(-2147467259);
                break;
            case 22:
            case 34:
                fkl(-2147024809);
                break;
            case 12:
                fkl(-2147024882);
                break;
            case 0:
            case 80:
                break;
        }
        return nError;
    }

    /// <summary>
    /// Passes gyr's copy result through ThrowIfErrorCode.
    /// </summary>
    internal static unsafe void CopyMemoryChecked(void* _S1, ulong _S1max, void* _S2, ulong _N)
    {
        ThrowIfErrorCode(gyr(_S1, _S1max, _S2, _N));
    }

    internal static unsafe void CopyWideCharsChecked(char* _S1, ulong _N1, char* _S2, ulong _N)
    {
        ThrowIfErrorCode(wmemcpy_s(_S1, _N1, _S2, _N));
    }

    /// <summary>
    /// Unlike the two copy helpers above, this one returns the code after checking, so a truncation
    /// result (80) reaches the caller.
    /// </summary>
    internal static unsafe int CopyWideStringChecked(char* _Dest, ulong _SizeInChars, char* _Source, ulong _Count)
    {
        return ThrowIfErrorCode(wcsncpy_s(_Dest, _SizeInChars, _Source, _Count));
    }

    /// <summary>
    /// Always returns 0, because EnterCriticalSection reports nothing.
    /// </summary>
    internal static unsafe int EnterCriticalSectionHelper(CComCriticalSection* b)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)b);
        return 0;
    }

    internal static unsafe int LeaveCriticalSectionHelper(CComCriticalSection* b)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)b);
        return 0;
    }

    internal static unsafe int EnterSafeCriticalSection(CComSafeDeleteCriticalSection* b)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)b);
        return 0;
    }

    /// <summary>
    /// String resources are stored in RT_STRING (type 6) blocks of 16 ids each, and the block name
    /// is id / 16 + 1. For example, id 35 gives 35 &gt;&gt; 4 = 2, which is block 3. A missing
    /// block returns null; otherwise gzp locates the id inside the block.
    /// </summary>
    internal static unsafe ATLSTRINGRESOURCEIMAGE* FindStringResource(HINSTANCE__* hInstance, uint id)
    {
        HRSRC__* hResInfo = FindResourceW(hInstance, (char*)(ushort)((id >> 4) + 1u), (char*)6);
        if (hResInfo == null)
        {
            return null;
        }
        return gzp(hInstance, hResInfo, id);
    }

    /// <summary>
    /// Uses the same block arithmetic. FindResourceExW takes the type before the name and adds a
    /// language id, which is why the argument order differs from FindStringResource.
    /// </summary>
    internal static unsafe ATLSTRINGRESOURCEIMAGE* FindStringResourceWithLanguage(HINSTANCE__* hInstance, uint id, ushort wLanguage)
    {
        HRSRC__* hResInfo = FindResourceExW(hInstance, (char*)6, (char*)(ushort)((id >> 4) + 1u), wLanguage);
        if (hResInfo == null)
        {
            return null;
        }
        return gzp(hInstance, hResInfo, id);
    }

    /// <summary>
    /// Applies the HRESULT_FROM_WIN32 rule. Zero, and values already negative when read as int,
    /// pass through unchanged. Positive codes keep their low 16 bits and get the 0x8007 prefix; for
    /// example, error 5 becomes 0x80070005.
    /// </summary>
    internal static int GetLastErrorHResult()
    {
        uint lastError = GetLastError();
        uint num;
        if ((int)lastError <= 0)
        {
            num = lastError;
        }
        else
        {
            num = ((lastError & 0xFFFFu) | 0x80070000u);
        }
        return (int)num;
    }

    /// <summary>
    /// Applies the same conversion to a supplied code instead of GetLastError.
    /// </summary>
    internal static int ConvertToHResult(uint nError)
    {
        uint num;
        if ((int)nError <= 0)
        {
            num = nError;
        }
        else
        {
            num = ((nError & 0xFFFFu) | 0x80070000u);
        }
        return (int)num;
    }

    internal static unsafe CComBSTR* ResetBstrHolder(CComBSTR* b)
    {
        *(long*)b = 0L;
        return b;
    }

    /// <summary>
    /// Reads the BSTR stored in the first slot and asks SysStringLen for its length. The length
    /// comes from the BSTR itself rather than a terminator scan, so embedded nulls count.
    /// </summary>
    internal static unsafe uint GetBstrLength(CComBSTR* b)
    {
        return SysStringLen(*(char**)b);
    }

    internal static unsafe char* GetBstrValue(CComBSTR* b)
    {
        return *(char**)b;
    }

    internal static unsafe char** GetBstrAddress(CComBSTR* b)
    {
        return (char**)b;
    }

    /// <summary>
    /// Frees the BSTR and zeroes the slot so that a later free or read sees null. FreeBstrValue
    /// frees without clearing, which leaves the slot pointing at freed memory, so use it only when
    /// the holder is being discarded.
    /// </summary>
    internal static unsafe void FreeBstrHolder(CComBSTR* b)
    {
        SysFreeString(*(char**)b);
        *(long*)b = 0L;
    }

    internal static unsafe void FreeBstrValue(CComBSTR* b)
    {
        SysFreeString(*(char**)b);
    }

    internal static unsafe void RegisterModuleExitCleanup()
    {
        _atexit_m((delegate*<void>)(&hbq));
    }

    internal static unsafe void NoOpModuleTerm(_ATL_MODULE70* b)
    {
    }

    /// <summary>
    /// This overload and the next one do no work and always return E_FAIL. The named-resource
    /// versions below forward to hej.
    /// </summary>
    internal static unsafe int RegisterModuleByName(CComModule* b, char* lpszRes, int bRegister, _ATL_REGMAP_ENTRY* pMapEntries)
    {
        return -2147467259;
    }

    internal static unsafe int RegisterModuleById(CComModule* b, uint nResID, int bRegister, _ATL_REGMAP_ENTRY* pMapEntries)
    {
        return -2147467259;
    }

    internal static unsafe int RegisterModuleNamedResource(CComModule* b, char* lpszRes, int bRegister, _ATL_REGMAP_ENTRY* pMapEntries)
    {
        return hej((CAtlModule*)b, lpszRes, bRegister, pMapEntries);
    }

    internal static unsafe int RegisterModuleResourceId(CComModule* b, uint nResID, int bRegister, _ATL_REGMAP_ENTRY* pMapEntries)
    {
        return hej((CAtlModule*)b, nResID, bRegister, pMapEntries);
    }

    /// <summary>
    /// dwReason 1 is process attach and 0 is process detach. On attach, if apf is set the method
    /// returns 0 at once. Otherwise heq runs; if it fails, her undoes it and 0 is returned, which
    /// fails the load. Detach runs her, and every other path returns 1.
    /// </summary>
    internal static unsafe int HandleModuleDllMain(CComModule* b, HINSTANCE__* hInstance, uint dwReason, void* __unnamed002, _ATL_OBJMAP_ENTRY30* pObjMap, _GUID* pLibID)
    {
        if (dwReason == 1)
        {
            if (apf)
            {
                return 0;
            }
            if (heq(b, pObjMap, hInstance, pLibID) < 0)
            {
                her(b);
                return 0;
            }
        }
        else if (dwReason == 0)
        {
            her(b);
        }
        return 1;
    }

    internal static unsafe HKEY__* GetRegKeyHandle(CRegKey* b)
    {
        return *(HKEY__**)b;
    }

    /// <summary>
    /// Deletes the value using the key handle stored in the CRegKey's first field.
    /// </summary>
    internal static unsafe int DeleteRegValue(CRegKey* b, char* lpszValue)
    {
        return RegDeleteValueW(*(HKEY__**)b, lpszValue);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRegKeyNameEqual(char* k1, char* k2)
    {
        // lstrcmpiW compares case-insensitively, so "Software" and "SOFTWARE" match.
        return lstrcmpiW(k1, k2) == 0;
    }

    /// <summary>
    /// Always reports DISP_E_EXCEPTION, whatever code is passed in.
    /// </summary>
    internal static unsafe int FailRegParse(CRegParser* b, uint A_0)
    {
        return -2147352567;
    }

    internal static unsafe int ParseBufferNext(CRegParser.CParseBuffer* b, char* pch)
    {
        return hdb(b, pch, 1);
    }

    /// <summary>
    /// Always returns E_NOTIMPL, and nothing is written through the out pointer.
    /// </summary>
    internal static unsafe int FailRegObjectQuery(CRegObject* b, _GUID* A_0, void** A_1)
    {
        return -2147467263;
    }

    internal static unsafe uint GetRegObjectFlagsOn(CRegObject* b)
    {
        return 1u;
    }

    internal static unsafe uint GetRegObjectFlagsOff(CRegObject* b)
    {
        return 0u;
    }

    /// <summary>
    /// Non-hex characters yield 0, the same as '0', so callers cannot tell invalid input from a
    /// zero digit. For example, 'c' gives 12 and 'G' gives 0.
    /// </summary>
    internal static byte HexDigitValue([MarshalAs(UnmanagedType.U2)] char ch)
    {
        if (ch >= '0' && ch <= '9')
        {
            return (byte)(ch - '0');
        }
        if (ch >= 'A' && ch <= 'F')
        {
            return (byte)(ch - 'A' + 10);
        }
        if (ch >= 'a' && ch <= 'f')
        {
            return (byte)(ch - 'a' + 10);
        }
        return 0;
    }

    /// <summary>
    /// Steps through the string with CharNextW rather than a plain increment. Null input, or
    /// reaching the terminator without a match, returns null.
    /// </summary>
    internal static unsafe char* FindCharInString(char* lpsz, [MarshalAs(UnmanagedType.U2)] char ch)
    {
        if (lpsz == null)
        {
            return null;
        }
        while (*lpsz != '\0')
        {
            if (*lpsz == ch)
            {
                return lpsz;
            }
            lpsz = CharNextW(lpsz);
        }
        return null;
    }

    /// <summary>
    /// Returns 1 for newline, carriage return, space and tab. Every other character gives 0.
    /// </summary>
    internal static unsafe int IsRegWhitespace(CRegParser* b, [MarshalAs(UnmanagedType.U2)] char ch)
    {
        switch (ch)
        {
            case '\n':
            case '\r':
            case ' ':
            case '\t':
                return 1;
            default:
                return 0;
        }
    }

    internal static unsafe IRegistrarBase* IdentityRegistrar(IRegistrarBase* b)
    {
        return b;
    }

    internal static unsafe IUnknown* IdentityUnknown(IUnknown* b)
    {
        return b;
    }

    /// <summary>
    /// A null out pointer gives E_POINTER. Otherwise the current value of amp is copied out and 0
    /// is returned.
    /// </summary>
    internal static unsafe int GetEnabledFlag(bool* pbEnabled)
    {
        if (pbEnabled == null)
        {
            return -2147467261;
        }
        *pbEnabled = amp;
        return 0;
    }

    internal static unsafe void SetStringManager(CNilStringData* b, IAtlStringMgr* pMgr)
    {
        *(IAtlStringMgr**)b = pMgr;
    }

    /// <summary>
    /// With a null buffer and zero size, the formatter writes nothing and returns the number of
    /// characters the output would need, excluding the terminator. Any negative result becomes -1.
    /// </summary>
    internal static unsafe int FormatWideStringVarArgs(char* pszFormat, sbyte* args)
    {
        int num = __stdio_common_vswprintf(*(ulong*)__local_stdio_printf_options() | 6uL, null, 0uL, pszFormat, null, args);
        int result;
        if (num >= 0)
        {
            result = num;
        }
        else
        {
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// The bounded form writes into pszBuffer, which holds nLength characters. Negative results,
    /// for example when the output does not fit, are normalized to -1.
    /// </summary>
    internal static unsafe int FormatWideStringBounded(char* pszBuffer, ulong nLength, char* pszFormat, sbyte* args)
    {
        int num = __stdio_common_vswprintf_s(*(ulong*)__local_stdio_printf_options() | 4uL, pszBuffer, nLength, pszFormat, null, args);
        int result;
        if (num >= 0)
        {
            result = num;
        }
        else
        {
            result = -1;
        }
        return result;
    }

    internal static unsafe int IdentityStringLength(char* pszSrc, int nLength)
    {
        return nLength;
    }

    internal static unsafe IAtlStringMgr* AsStringManager(CAtlStringMgr* b)
    {
        return (IAtlStringMgr*)b;
    }

    /// <summary>
    /// Runs hfn and returns the same pointer. EnsureStringManagerStatics runs hfn without needing
    /// an object.
    /// </summary>
    internal static unsafe CAtlStringMgrStaticInitializer* InitStringManagerStatics(CAtlStringMgrStaticInitializer* b)
    {
        hfn();
        return b;
    }

    internal static unsafe void* GetStringManagerStaticsPointer(CAtlStringMgrStaticInitializer* b)
    {
        return b;
    }

    internal static unsafe void EnsureStringManagerStatics()
    {
        hfn();
    }

    /// <summary>
    /// Each Destroy*Storage helper passes the same pointer, cast to two types, to one routine, so
    /// both parameters refer to one object.
    /// </summary>
    internal static unsafe void DestroyVectorStorage(vx* b)
    {
        imn((zj*)b, (aah*)b);
    }

    internal static Assembly ResolveSiblingAssembly(object sender, ResolveEventArgs args)
    {
        string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), new AssemblyName(args.Name).Name + ".dll");
        if (!File.Exists(path))
        {
            return null;
        }

        return Assembly.LoadFrom(path);
    }

    /// <summary>
    /// *bRetVal is cleared first so it reads 0 on every failure path. The first identity column
    /// found sets it to 1 and returns 0 (S_OK), and a table with none also returns 0 with the flag
    /// at 0. A null column collection, a null column entry or any exception returns E_UNEXPECTED.
    /// </summary>
    internal static unsafe int HasTableIdentity(Table pTable, int* bRetVal)
    {
        try
        {
            *bRetVal = 0;
            ColumnCollection columns = pTable.Columns;
            if (columns == null)
            {
                return -2147418113;
            }
            int count = columns.Count;
            for (int i = 0; i < count; i++)
            {
                Column column = columns[i];
                if (column == null)
                {
                    return -2147418113;
                }
                if (column.Identity)
                {
                    *bRetVal = 1;
                    return 0;
                }
            }
            return 0;
        }
        catch (SmoException)
        {
            return -2147418113;
        }
        catch (Exception)
        {
            return -2147418113;
        }
    }

    internal static unsafe void DestroyListStorage(wa* b)
    {
        imj((zg*)b, (aae*)b);
    }

    internal static unsafe void DestroyMapStorage(wb* b)
    {
        img((ze*)b, (aac*)b);
    }

    internal static unsafe void DestroySetStorage(wd* b)
    {
        ima((zc*)b, (zz*)b);
    }

    /// <summary>
    /// Iterator holders are reset by zeroing their 8-byte pointer; nothing is freed.
    /// </summary>
    internal static unsafe we* ResetIteratorHolder(we* b)
    {
        we* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe wf* ResetIteratorHolderAlt(wf* b)
    {
        wf* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe wg* ResetIteratorHolderBeta(wg* b)
    {
        wg* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe void DestroyDequeStorage(wh* b)
    {
        imp((zl*)b, (aaj*)b);
    }

    internal static unsafe wi* ResetNodeIteratorHolder(wi* b)
    {
        wi* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe wj* ResetNodeIteratorHolderAlt(wj* b)
    {
        wj* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its native pointer in the first field. The
    /// handle stays allocated until something frees it.
    /// </summary>
    internal static unsafe CSQLSMOWrapperPrivate* AllocateSmoHandle(CSQLSMOWrapperPrivate* b)
    {
        CSQLSMOWrapperPrivate* ptr = b;
        *(void**)ptr = ((IntPtr)GCHandle.Alloc(null)).ToPointer();
        return b;
    }

    internal static unsafe wm* ResetSettingsIteratorHolder(wm* b)
    {
        wm* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe void DestroyStringStorage(wc* b)
    {
        ilw((za*)b, (zx*)b);
    }

    internal static unsafe StringRefBlock* AsFileUtilBase(CTempFileUtil* b)
    {
        return (StringRefBlock*)b;
    }

    internal static unsafe CSettingsItem* GetSettingsIteratorValue(wm* b)
    {
        return *(CSettingsItem**)b;
    }

    /// <summary>
    /// Iterators compare unequal whenever their stored pointers differ, and equal only when they
    /// are identical.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqual(wn* b, wn* _Right)
    {
        return *(long*)b != *(long*)_Right;
    }

    internal static unsafe wn* ResetIteratorCursor(wn* b)
    {
        wn* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    /// <summary>
    /// Elements lie 8 bytes apart, starting at the buffer pointer stored in the first field; for
    /// example, _Pos 3 is 24 bytes in. The caller must keep _Pos below the element count.
    /// </summary>
    internal static unsafe CSettingsItem* GetVectorElementAt(sb* b, ulong _Pos)
    {
        return (CSettingsItem*)(*(byte**)b + _Pos * 8);
    }

    /// <summary>
    /// Copies the vector's first pointer, its start, into iterator e and returns e.
    /// </summary>
    internal static unsafe wm* CopyVectorBeginIterator(sb* b, wm* e)
    {
        wm* ptr = e;
        *(long*)ptr = *(long*)b;
        return e;
    }

    internal static unsafe void TidyVectorStorage(sb* b)
    {
        ieu(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqualAlt(wo* b, wo* _Right)
    {
        return *(long*)b != *(long*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(wo* b, wo* _Right)
    {
        return *(long*)b == *(long*)_Right;
    }

    internal static unsafe wo* CopyIteratorFrom(wp* b, wo* e)
    {
        wo* ptr = e;
        *(long*)ptr = *(long*)b;
        return e;
    }

    /// <summary>
    /// The value sits 32 bytes past the start of the node the iterator points to.
    /// GetBufferIteratorValue and GetIteratorValue below use the same offset.
    /// </summary>
    internal static unsafe wq* GetNodeIteratorValue(wi* b)
    {
        return (wq*)(*(long*)b + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNodeIteratorNotEqual(wj* b, wj* _Right)
    {
        return *(long*)b != *(long*)_Right;
    }

    internal static unsafe wr* ResetSetIteratorHolder(wr* b)
    {
        wr* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe wi* CopyNodeIteratorFrom(ws* b, wi* e)
    {
        wi* ptr = e;
        *(long*)ptr = *(long*)b;
        return e;
    }

    /// <summary>
    /// Uses the same ilw call and casts as DestroyStringStorage.
    /// </summary>
    internal static unsafe void TidyNodeStorage(ws* b)
    {
        ilw((za*)b, (zx*)b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBufferIteratorNotEqual(wg* b, wg* _Right)
    {
        return *(long*)b != *(long*)_Right;
    }

    internal static unsafe wt* GetBufferIteratorValue(wg* b)
    {
        return (wt*)(*(long*)b + 32);
    }

    internal static unsafe wu* ResetBufferCursor(wu* b)
    {
        wu* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe wv* GetIteratorValue(we* b)
    {
        return (wv*)(*(long*)b + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorPairNotEqual(wf* b, wf* _Right)
    {
        return *(long*)b != *(long*)_Right;
    }

    internal static unsafe ww* ResetSequenceHolder(ww* b)
    {
        ww* ptr = b;
        *(long*)ptr = 0L;
        return b;
    }

    internal static unsafe we* CopySequenceIteratorFrom(wx* b, we* e)
    {
        we* ptr = e;
        *(long*)ptr = *(long*)b;
        return e;
    }

    /// <summary>
    /// Uses the same ima call and casts as DestroySetStorage.
    /// </summary>
    internal static unsafe void TidySequenceStorage(wx* b)
    {
        ima((zc*)b, (zz*)b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSequenceIteratorNotEqual(wy* b, wy* _Right)
    {
        return *(long*)b != *(long*)_Right;
    }
}
