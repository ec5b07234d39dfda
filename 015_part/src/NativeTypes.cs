// Native types of the module's C++ half (STL, ATL, COM, MSXML, Win32 and the module's own
// classes). Managed code handles them only through pointers and casts, so each is declared as
// an empty struct; their layout lives in native memory. IUnknown, _GUID, HINSTANCE__ and HKEY__
// are declared here too because referenced assemblies hold internal types of the same names.

internal struct CSQLSMOWrapperPrivate { }
/// <summary>
/// These structs are empty, so sizeof gives 1; pointer arithmetic or indexing on them steps one
/// byte, never one native object, and fields are reached only by casting, as GetStringData does.
/// </summary>
internal struct CSettingsItem { }
internal struct CTempFileUtil { }
internal struct EnumXmlVersion { }
internal struct IClassFactory { }
internal struct IClassFactoryPtr { }
internal struct IErrorInfo { }
internal struct IErrorInfoPtr { }
internal struct ILocalSettings2023R1 { }
internal struct ILocalSettings2023R1Ptr { }
internal struct IXMLDOMDocument2 { }
internal struct IXMLDOMDocument2Ptr { }
internal struct IXMLDOMNamedNodeMap { }
internal struct IXMLDOMNamedNodeMapPtr { }
internal struct IXMLDOMNode { }
internal struct IXMLDOMNodeList { }
internal struct IXMLDOMNodeListPtr { }
internal struct IXMLDOMNodePtr { }
internal struct IXMLDOMText { }
internal struct IXMLDOMTextPtr { }
internal struct _Container_base0 { }
internal struct _variant_t { }
internal struct fa { }
internal struct hrx { }
internal struct r
{
    internal struct __clr_placement_new_t { }
}

internal struct rk { }
internal struct rq { }
internal struct rr { }
internal struct rw { }
internal struct ry { }
internal struct rz { }
internal struct sa { }
internal struct sb { }
internal struct sd { }
internal struct sf { }
internal struct sh { }
internal struct sl { }
internal struct sp { }
internal struct sr { }
internal struct ta { }
internal struct tb { }
internal struct td { }
internal struct tf { }
internal struct vx { }
internal struct wa { }
internal struct wb { }
internal struct wc { }
internal struct wd { }
internal struct we { }
internal struct wf { }
internal struct wg { }
internal struct wh { }
internal struct wi { }
internal struct wj { }
internal struct wm { }
internal struct wn { }
internal struct wo { }
internal struct wr { }
internal struct wu { }
internal struct ww { }
internal struct wy { }
/// <summary>
/// Being empty, these cannot be allocated in managed code; only native pointers to real objects may
/// be passed for them.
/// </summary>
internal struct IUnknown { }
internal struct _GUID { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
/// <summary>
/// A real VARIANT is 16 bytes in a 32-bit process and 24 in a 64-bit one, so the storage behind a
/// tagVARIANT* must come from native memory of that size.
/// </summary>
internal struct tagVARIANT { }
/// <summary>
/// Enter and LeaveCriticalSection receive only pointers to a section that was initialized natively.
/// </summary>
internal struct _RTL_CRITICAL_SECTION { }
internal struct HRSRC__ { }

internal struct StringRefBlock
{
    internal struct _stringx_ptr { }
}

namespace @is
{
    internal struct fb
    {
        internal struct _stringw_ptr { }
    }
}

namespace std
{
    internal struct _Exact_args_t { }
    internal struct _One_then_variadic_args_t { }
    internal struct aac { }
    internal struct aae { }
    internal struct aah { }
    internal struct aaj { }
    internal struct aam { }
    internal struct aan { }
    internal struct aao { }
    internal struct aaq { }
    internal struct abc { }
    internal struct abn { }
    internal struct abo { }
    internal struct abp { }
    internal struct abv { }
    internal struct aby { }
    internal struct aca { }
    internal struct acb { }
    internal struct acc { }
    internal struct ace { }
    internal struct acg { }
    internal struct acm { }
    internal struct acn { }
    internal struct aco { }
    internal struct acp { }
    internal struct acq { }
    internal struct acr { }
    internal struct adg { }
    internal struct adi { }
    internal struct adv { }
    internal struct aea { }
    internal struct dy { }
    internal struct dz { }
    internal struct gg { }
    internal struct gs { }
    internal struct gx { }
    internal struct ha { }
    internal struct hb { }
    internal struct hc { }
    internal struct te { }
    internal struct tk { }
    internal struct wl { }
    internal struct wp { }
    internal struct wq { }
    internal struct ws { }
    internal struct wt { }
    internal struct wv { }
    internal struct wx { }
    internal struct wz { }
    internal struct xc { }
    internal struct xe { }
    internal struct xg { }
    internal struct xi { }
    internal struct xt { }
    internal struct xu { }
    internal struct yy { }
    internal struct yz { }
    internal struct za { }
    internal struct zb { }
    internal struct zc { }
    internal struct zd { }
    internal struct ze { }
    internal struct zf { }
    internal struct zg { }
    internal struct zi { }
    internal struct zj { }
    internal struct zk { }
    internal struct zl { }
    internal struct zx { }
    internal struct zy { }
    internal struct zz { }
}

namespace ATL
{
    internal struct ATLSTRINGRESOURCEIMAGE { }
    internal struct CAtlModule { }
    internal struct CAtlStringMgr { }
    internal struct CAtlStringMgrStaticInitializer { }
    internal struct CComBSTR { }
    internal struct CComBool { }
    internal struct CComCriticalSection { }
    internal struct CComModule { }
    internal struct CComSafeDeleteCriticalSection { }
    internal struct CComVariant { }
    internal struct CNilStringData { }
    internal struct CRegKey { }
    internal struct CRegObject { }
    /// <summary>
    /// Nested as in C++, so pointer types in the declarations spell the qualified name
    /// CRegParser.CParseBuffer.
    /// </summary>
    internal struct CRegParser
    {
        internal struct CParseBuffer { }
    }
    internal struct IAtlStringMgr { }
    internal struct IRegistrarBase { }
    internal struct _ATL_MODULE70 { }
    internal struct _ATL_OBJMAP_ENTRY30 { }
    internal struct _ATL_REGMAP_ENTRY { }
    internal struct yr { }
    internal struct ys { }
}

namespace ATL.ATLImplementationDetails
{
}

namespace XML
{
}
