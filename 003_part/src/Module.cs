/*
 * Binds the process to native C runtime, Win32 and MFC exports through P/Invoke, and implements
 * dialog, string and buffer helpers that work on native objects. The helpers reach fields only by
 * fixed byte offsets from the object pointer, and they read and store pointers as 4-byte ints, so
 * these layouts hold only in a 32-bit process. String helpers find a header 16 bytes before each
 * character pointer and grow, share or replace it through the imported routines. Dialog helpers
 * pair control IDs with field offsets for data exchange. One login helper places a .NET Remoting
 * proxy into a GCHandle slot, and another helper frees a GCHandle stored in a given slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
    #region Native.
    /// <summary>
    /// Every import here carries SuppressUnmanagedCodeSecurity, which skips the runtime's stack
    /// walk for unmanaged-code permission on each call. _mbscmp returns 0 for equal byte strings,
    /// which is the result that cn and co test.
    /// </summary>
    [DllImport("msvcr90d", EntryPoint = "_mbscmp")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _mbscmp([In] byte* _Str1, [In] byte* _Str2);

    [DllImport("msvcr90d", EntryPoint = "InterlockedExchange")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedExchange([Out] int* Target, int Value);

    [DllImport("KERNEL32", EntryPoint = "GetACP")]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetACP();

    [DllImport("KERNEL32", EntryPoint = "GetLocaleInfoA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetLocaleInfoA([In] uint Locale, [In] uint LCType, [Out] sbyte* lpLCData, int cchData);

    [DllImport("KERNEL32", EntryPoint = "GetThreadLocale")]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetThreadLocale();

    [DllImport("KERNEL32", EntryPoint = "GetVersionExA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetVersionExA([In][Out] _OSVERSIONINFOA* lpVersionInformation);

    [DllImport("mfc90ud", EntryPoint = "?AfxThrowOleException@@YGXJ@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern void AfxThrowOleException([In] int sc);

    [DllImport("mfc90ud", EntryPoint = "?AfxThrowMemoryException@@YGXXZ")]
    [SuppressUnmanagedCodeSecurity]
    public static extern void AfxThrowMemoryException();

    [DllImport("KERNEL32", EntryPoint = "SizeofResource")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint SizeofResource([In] HINSTANCE__* hModule, [In] HRSRC__* hResInfo);

    [DllImport("KERNEL32", EntryPoint = "LockResource")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LockResource([In] void* hResData);

    [DllImport("KERNEL32", EntryPoint = "LoadResource")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LoadResource([In] HINSTANCE__* hModule, [In] HRSRC__* hResInfo);

    [DllImport("KERNEL32", EntryPoint = "FindResourceA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HRSRC__* FindResourceA([In] HINSTANCE__* hModule, [In] sbyte* lpName, [In] sbyte* lpType);

    [DllImport("msvcr90d", EntryPoint = "InterlockedDecrement")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedDecrement([In][Out] int* Addend);

    [DllImport("msvcr90d", EntryPoint = "strlen")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint strlen([In] sbyte* _Str);

    [DllImport("mfc90ud", EntryPoint = "?AfxFindStringResourceHandle@@YGPAUHINSTANCE__@@I@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* AfxFindStringResourceHandle([In] uint nID);

    [DllImport("mfc90ud", EntryPoint = "?AfxGetStringManager@@YGPAUIAtlStringMgr@ATL@@XZ")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();

    [DllImport("KERNEL32", EntryPoint = "WideCharToMultiByte")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WideCharToMultiByte([In] uint CodePage, [In] uint dwFlags, [In] char* lpWideCharStr, [In] int cchWideChar, [Out] sbyte* lpMultiByteStr, [In] int cchMultiByte, [Out] sbyte* lpDefaultChar, [Out] int* lpUsedDefaultChar);

    [DllImport("msvcr90d", EntryPoint = "memmove")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* memmove([In][Out] void* p0, [In] void* p1, [In] uint p2);

    [DllImport("mfc90ud", EntryPoint = "?DDX_Text@@YAXPAVCDataExchange@@HAAVCTime@ATL@@@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DDX_Text([In] CDataExchange* pDX, [In] int nIDC, [Out] ATL.b* value);

    /// <summary>
    /// ThisCall imports pass their first argument as the native this pointer, so callers must hand
    /// over the address of the native object itself, cast to the declared base type as the helpers
    /// below do.
    /// </summary>
    [DllImport("mfc90ud", EntryPoint = "?fm@CDialog@@IAEHI@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void fm([In] CDialog* __instance);

    [DllImport("USER32", EntryPoint = "EnableWindow")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int EnableWindow([In] HWND__* hWnd, [In] int bEnable);

    [DllImport("mfc90ud", EntryPoint = "?fn@CDialog@@IAEHXZ", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void fn([In] CDialog* __instance);

    [DllImport("mfc90ud", EntryPoint = "?fo@CWnd@@QAEHI@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fo([In] CWnd* __instance, [In] int nResult);

    [DllImport("msvcr90d", EntryPoint = "delete")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete([In] void* pUserData);

    [DllImport("mfc90ud", EntryPoint = "?fp@CObject@@UAE?AVCRuntimeClass@@XZ", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void fp([In] void* __instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("mfc90ud", EntryPoint = "?fq@CChildView@@UAEPAVCWnd@@AAVCDialog@@IPAV2@@Z", CallingConvention = CallingConvention.ThisCall), SpecialName()]
    public static extern unsafe CDialog* fq([In] CDialog* __instance, [In] uint nID, [In] CWnd* pParentWnd);

    [DllImport("mfc90ud", EntryPoint = "?fr@CDialog@@QAE_NXZ", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fr([In] CDialog* __instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("mfc90ud", EntryPoint = "?fs@CWinApp@@UAEXXZ", CallingConvention = CallingConvention.ThisCall)]
    public static extern unsafe void fs([In] CWinApp* __instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("mfc90ud", EntryPoint = "?ft@CWinApp@@QAEPAVCWnd@@PBD@Z", CallingConvention = CallingConvention.ThisCall), SpecialName()]
    public static extern unsafe CWinApp* ft([In] CWinApp* __instance, [In] sbyte* lpszMainWindowClassName);

    [DllImport("mfc90ud", EntryPoint = "?fu@CComboBox@@QAEXXZ", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void fu([In] CWinApp* __instance);

    [DllImport("msvcr90d", EntryPoint = "InterlockedIncrement")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedIncrement([In][Out] int* Addend);

    [DllImport("msvcr90d", EntryPoint = "_vscprintf")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _vscprintf([In] sbyte* _Format, [In] sbyte* _ArgList);

    [DllImport("msvcr90d", EntryPoint = "vsprintf")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int vsprintf([Out] sbyte* _Dest, [In] sbyte* _Format, [In] sbyte* _Args);

    [DllImport("mfc90ud", EntryPoint = "?fv@CDateTimeCtrl@@ABE?AW4DWORD@@PAVCTime@ATL@@@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void fv([In] CDateTimeCtrl* __instance);

    [DllImport("mfc90ud", EntryPoint = "?fw@CMapStringToString@@UAE_NAAPAVCObject@@@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void fw([In] CMapStringToString* __instance);

    [DllImport("mfc90ud", EntryPoint = "?fy@CDialog@@QAEHXZ", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fy([In] CDialog* __instance);

    [DllImport("mfc90ud", EntryPoint = "?AfxEnableControlContainer@@YGXPAVCOccManager@@@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void AfxEnableControlContainer([In] COccManager* pOccManager);

    [DllImport("mfc90ud", EntryPoint = "?fz@CWinApp@@QAE_NXZ", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fz([In] CWinApp* __instance);

    [DllImport("COMCTL32", EntryPoint = "InitCommonControls")]
    [SuppressUnmanagedCodeSecurity]
    public static extern void InitCommonControls();

    /// <summary>
    /// With no EntryPoint, the runtime looks up an export whose name matches the method name, here
    /// ga; the same holds for every later import declared without one.
    /// </summary>
    [DllImport("mfc90ud", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ga([In] CWnd* __instance, [In] sbyte* lpszText, [In] sbyte* lpszCaption, [In] uint nType);

    [DllImport("msvcr90d", EntryPoint = "_localtime64")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe tm* _localtime64([In] long* _Time);

    [DllImport("mfc90ud", EntryPoint = "?AfxGetModuleState@@YGPAVAFX_MODULE_STATE@@XZ")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("USER32", EntryPoint = "DrawIcon")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DrawIcon([In] HDC__* hDC, [In] int X, [In] int Y, [In] HICON__* hIcon);

    [DllImport("USER32", EntryPoint = "AppendMenuA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int AppendMenuA([In] HMENU__* hMenu, [In] uint Flags, [In] uint Item, [In] sbyte* lpNewItem);

    [DllImport("USER32", EntryPoint = "SendMessageA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SendMessageA([In] HWND__* hWnd, [In] uint Msg, [In] uint wParam, [In] int lParam);

    [DllImport("USER32", EntryPoint = "GetSystemMenu")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HMENU__* GetSystemMenu([In] HWND__* hWnd, [In] int bRevert);

    [DllImport("mfc90ud", EntryPoint = "?gb@CWnd@@UAEPAVCMenu@@PAUHMENU__@@@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CMenu* gb([In] HMENU__* hmenu);

    [DllImport("USER32", EntryPoint = "IsIconic")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int IsIconic([In] HWND__* hWnd);

    [DllImport("USER32", EntryPoint = "GetClientRect")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetClientRect([In] HWND__* hWnd, [Out] tagRECT* lpRect);

    [DllImport("USER32", EntryPoint = "UpdateWindow")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int UpdateWindow([In] HWND__* hWnd);

    [DllImport("mfc90ud", EntryPoint = "?gc@CWnd@@QAE?AVCStdioFile@@XZ", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int gc([In] CWnd* __instance);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("mfc90ud", EntryPoint = "?gd@CWnd@@UAEPAVCStdioFile@@XZ", CallingConvention = CallingConvention.ThisCall), SpecialName()]
    public static extern unsafe CWnd* gd([In] CWnd* __instance);

    [DllImport("mfc90ud", EntryPoint = "?ge@CComboBox@@SAXPAV1@@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ge([In] CComboBox* pComboBox);

    [DllImport("USER32", EntryPoint = "LoadIconA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HICON__* LoadIconA([In] HINSTANCE__* hInstance, [In] sbyte* lpIconName);

    [DllImport("mfc90ud", EntryPoint = "?DDV_MinMaxInt@@YAXPAVCDataExchange@@HHH@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DDV_MinMaxInt([In] CDataExchange* pDX, [In] int value, [In] int minVal, [In] int maxVal);

    [DllImport("mfc90ud", EntryPoint = "?DDX_Text@@YAXPAVCDataExchange@@HAAZ@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DDX_Text([In] CDataExchange* pDX, [In] int nIDC, [Out] int* value);

    [DllImport("mfc90ud", EntryPoint = "?DDX_Control@@YAXPAVCDataExchange@@HAAVCWnd@@@Z")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DDX_Control([In] CDataExchange* pDX, [In] int nIDC, [Out] CWnd* rControl);

    [DllImport("mfc90ud", EntryPoint = "?gf@CDialog@@UAEXW4HELPinfo@@K@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void gf([In] CDialog* __instance);

    [DllImport("mfc90ud", EntryPoint = "?gg@CPaintDC@@UAEPAUHDC__@@AAUtagPAINTSTRUCT@@@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void gg([In] CPaintDC* __instance);

    [DllImport("USER32", EntryPoint = "GetSystemMetrics")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetSystemMetrics([In] int nIndex);

    [DllImport("mfc90ud", EntryPoint = "?gh@CDC@@SAHXZ"), SpecialName()]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CPaintDC* gh([In] CPaintDC* rThis, [In] CWnd* pWnd);

    [DllImport("mfc90ud", EntryPoint = "?gi@CComboBox@@UAEXHPAVCString@@@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void gi([In] CComboBox* __instance, [In] int nIndex, [Out] ATL.b* rString);

    [DllImport("mfc90ud", EntryPoint = "?gj@CDateTimeCtrl@@UAEKPAVCTime@ATL@@@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint gj([In] CDateTimeCtrl* __instance, [Out] ATL.CTime* timeDest);

    [DllImport("mfc90ud", EntryPoint = "?gk@CMapStringToString@@QBEPBDPBD@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ATL.b* gk([In] CMapStringToString* __instance, [In] sbyte* key);

    [DllImport("mfc90ud", EntryPoint = "?gl@CMapStringToString@@UBE_NPBDAAPAVCObject@@@Z", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int gl([In] CMapStringToString* __instance, [In] sbyte* key, [Out] ATL.b* rValue);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("mfc90ud", EntryPoint = "?gm@CMapStringToString@@QAEAAPBDPBD@Z", CallingConvention = CallingConvention.ThisCall), SpecialName()]
    public static extern unsafe CMapStringToString* gm([In] CMapStringToString* __instance, [In] int key);

    /// <summary>
    /// AtlA2WHelper calls this with a source length of -1, so the source is read up to and
    /// including its terminating zero.
    /// </summary>
    [DllImport("KERNEL32", EntryPoint = "MultiByteToWideChar")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MultiByteToWideChar([In] uint CodePage, [In] uint dwFlags, [In] sbyte* lpMultiByteStr, [In] int cchMultiByte, [Out] char* lpWideCharStr, [In] int cchWideChar);

    /// <summary>
    /// fl allocates through malloc and fk releases through free, so a block from fl goes back
    /// through fk.
    /// </summary>
    [DllImport("msvcr90d", EntryPoint = "malloc")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc([In] uint _Size);

    [DllImport("msvcr90d", EntryPoint = "free")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free([In] void* pv);

    [DllImport("msvcr90d", EntryPoint = "wcscpy")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* wcscpy([In] char* _Dest, [In] char* _Source);

    /// <summary>
    /// cz and the two-argument da forward here only after a module holding the string resource has
    /// been found.
    /// </summary>
    [DllImport("mfc90ud", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int da([In] ATL.b* __instance, [In] HINSTANCE__* hInstance, [In] uint nID);

    [DllImport("mfc90ud", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void dm([In] ATL.c* __instance, [In] sbyte* pszSrc, [In] int nLength);

    /// <summary>
    /// db calls this only after FindResourceA has returned a non-null resource handle.
    /// </summary>
    [DllImport("mfc90ud")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ATL.ATLSTRINGRESOURCEIMAGE* dc([In] HINSTANCE__* hInstance, [In] HRSRC__* hResource, [In] uint id);

    /// <summary>
    /// cy passes a source header here and stores the returned header plus 16 as the new character
    /// pointer.
    /// </summary>
    [DllImport("mfc90ud")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ATL.CStringData* ej([In] ATL.CStringData* pData);

    /// <summary>
    /// dh calls dl to reallocate an unshared buffer and di when the buffer is shared; both receive
    /// the required length.
    /// </summary>
    [DllImport("mfc90ud", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void dl([In] ATL.c* __instance, [In] int nLength);

    [DllImport("mfc90ud", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void di([In] ATL.c* __instance, [In] int nLength);

    [DllImport("mfc90ud", CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void fc([In] CNTrackClientDlg* __instance);

    [DllImport("msvcr90d", EntryPoint = "_WinMainCRTStartup")]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint _WinMainCRTStartup();
    #endregion

    #region CChangePass
    /// <summary>
    /// Exchanges the two text fields at byte offsets 112 and 116 with controls 1020 and 1021. The
    /// ATL.b* argument selects the DDX_Text overload declared with that pointer type, not the int*
    /// one.
    /// </summary>
    public static unsafe void cl([In] CChangePass* dlg,
     [In] CDataExchange* pDX)
    {
        DDX_Text(pDX, 1020, (ATL.b*)((nint)dlg + 112));
        DDX_Text(pDX, 1021, (ATL.b*)((nint)dlg + 116));
    }

    /// <summary>
    /// Calls fo with 1, then compares the string at byte offset 112 with the one at offset 120 and
    /// calls fn only when they match. When they differ, the method returns without further calls.
    /// </summary>
    public static unsafe void cn([In] CChangePass* dlg)
    {
        fo((CWnd*)dlg, 1);
        ATL.b* stored;
        stored = (ATL.b*)((nint)dlg + 120);
        // (int*)dlg + 28 steps in 4-byte units, so it reads the pointer at byte 112, the same
        // field cl binds to control 1020. _mbscmp compares bytes, so a case difference counts as a
        // mismatch.
        if (_mbscmp((byte*)*((int*)dlg + 28), (byte*)*((int*)stored)) == 0)
        {
            fn((CDialog*)dlg);
        }
    }

    /// <summary>
    /// Compares the byte strings whose pointers sit in the first slot of each object and returns
    /// true only when _mbscmp reports 0. The return value is marshaled as a single byte.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool co([In] ATL.b* str1,
     [In] ATL.b* str2)
    {
        return _mbscmp((byte*)*((int*)str1), (byte*)*((int*)str2)) == 0;
    }

    /// <summary>
    /// Reads the window handle stored at byte offset 28 of the native object and enables that
    /// window; cr makes the same call with 0 to disable it.
    /// </summary>
    public static unsafe void cq([In] CWnd* wnd)
    {
        EnableWindow((HWND__*)*(int*)((nint)wnd + 28), 1);
    }

    public static unsafe void cr([In] CWnd* wnd)
    {
        EnableWindow((HWND__*)*(int*)((nint)wnd + 28), 0);
    }

    public static unsafe void cs([In] CObject* obj,
     [In] CArchive* archive)
    {
    }

    public static unsafe void ct([In] CWnd* wnd,
     [In] CDataExchange* pDX)
    {
    }
    #endregion

    #region ATL strings
    /// <summary>
    /// Loads a string resource when pv carries a resource ID rather than a pointer. It returns true
    /// for any accepted ID, even when no module holds the string and nothing is loaded, and false
    /// otherwise.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool cz([In] ATL.b* str,
     [In] void* pv)
    {
        HINSTANCE__* hModule;
        uint num;
        bool result = false;
        // The mask accepts pv only if it is non-null and fits in 16 bits. Example: pv 0x0065 gives
        // num 101 and a lookup, while pv 0x00401000 fails the mask and the method returns false.
        if (pv != null && ((nint)pv & -65536) == 0)
        {
            num = (uint)((ushort)((nint)pv));
            hModule = AfxFindStringResourceHandle(num);
            if (hModule != null)
            {
                da(str, hModule, num);
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Returns 0 when no module holds string nID; otherwise it returns whatever the native da
    /// returns for that module.
    /// </summary>
    public static unsafe int da([In] ATL.b* str,
     [In] uint nID)
    {
        HINSTANCE__* hModule = AfxFindStringResourceHandle(nID);
        if (hModule == null)
        {
            return 0;
        }
        return da(str, hModule, nID);
    }

    /// <summary>
    /// Strings are looked up in blocks of 16, so id 101 gives 101 &gt;&gt; 4 = 6 and block name 7.
    /// Both the name and the type are integer identifiers passed as pointer values. Returns null
    /// when the block is absent, otherwise the image that dc produces for that id.
    /// </summary>
    public static unsafe ATL.ATLSTRINGRESOURCEIMAGE* db([In] HINSTANCE__* hInstance,
     [In] uint id)
    {
        HRSRC__* ptr = FindResourceA(hInstance, (sbyte*)((ushort)((id >> 4) + 1u)), (sbyte*)6);
        if (ptr == null)
        {
            return null;
        }

        return dc(hInstance, ptr, id);
    }

    /// <summary>
    /// Returns the constant 3 without reading any state.
    /// </summary>
    public static uint de()
    {
        return 3U;
    }

    /// <summary>
    /// Returns a writable character pointer with room for at least nLength characters. The header
    /// sits 16 bytes before the character pointer: +8 holds the allocated length and +12 the
    /// reference count.
    /// </summary>
    public static unsafe sbyte* dg([In] ATL.c* str,
     int nLength)
    {
        ATL.CStringData* data = (ATL.CStringData*)(*((int*)str) - 16);
        // The OR is negative when either term is, so dh runs if the count exceeds 1 or the
        // allocation is below nLength. Example: count 1, alloc 10, nLength 20 gives 0 | -10, which
        // is negative; count 1, alloc 50, nLength 20 gives 0 | 30, so there is no call.
        if ((1 - *(int*)((nint)data + 12) | *(int*)((nint)data + 8) - nLength) < 0)
        {
            dh(str, nLength);
        }
        // The pointer is read again after dh because dh can replace the buffer, which would leave
        // a pointer taken before the call stale.
        return (sbyte*)*(int*)str;
    }

    /// <summary>
    /// Ensures room for nLength characters, never less than the current length at header +4, so
    /// existing content is not truncated.
    /// </summary>
    public static unsafe void dh([In] ATL.c* str,
     int nLength)
    {
        int newLength;
        ATL.CStringData* data = (ATL.CStringData*)(*((int*)str) - 16);
        int allocLength;
        int dataLength = *(int*)((nint)data + 4);
        if (dataLength > nLength)
        {
            nLength = dataLength;
        }
        // A shared buffer goes to di. An unshared one is reallocated by dl only when it is too
        // small, and left as it is otherwise.
        if (*(int*)((nint)data + 12) > 1)
        {
            di(str, nLength);
        }
        else
        {
            allocLength = *(int*)((nint)data + 8);
            if (allocLength < nLength)
            {
                // When the allocation is above 1024 it grows by 1024, otherwise it doubles; the
                // result is then raised to nLength if still short. Example: alloc 600 and need 700
                // gives 1200; alloc 2000 and need 5000 gives 3024, which is raised to 5000.
                newLength = allocLength;
                if (newLength > 1024)
                {
                    newLength += 1024;
                }
                else
                {
                    newLength <<= 1;
                }
                if (newLength < nLength)
                {
                    newLength = nLength;
                }
                dl(str, newLength);
            }
        }
    }

    /// <summary>
    /// Forwards the one code that dk maps to AfxThrowMemoryException, so this method always takes
    /// the memory-exception path.
    /// </summary>
    public static void dj()
    {
        dk(-2147024882);
    }

    /// <summary>
    /// Raises an MFC exception for an HRESULT. The single code compared here gets the memory
    /// exception, and any other value gets an OLE exception carrying hr.
    /// </summary>
    public static void dk(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        else
        {
            AfxThrowOleException(hr);
        }
    }

    /// <summary>
    /// Measures pszSrc and forwards it to the native dm with that length. A null source is passed
    /// on with length 0 rather than being handed to strlen.
    /// </summary>
    public static unsafe void dm([In] ATL.c* str,
     [In] sbyte* pszSrc)
    {
        int nLength;
        if (pszSrc == null)
        {
            nLength = 0;
        }
        else
        {
            // unchecked keeps a length above int.MaxValue from throwing; such a length wraps to a
            // negative value instead.
            nLength = unchecked((int)strlen(pszSrc));
        }
        dm(str, pszSrc, nLength);
    }
    #endregion

    #region CLoginDlg
    /// <summary>
    /// Binds controls 0x3EC and 0x3EF to the text fields at byte offsets 116 and 120.
    /// </summary>
    public static unsafe void dt([In] CLoginDlg* dlg, [In] CDataExchange* pDX)
    {
        DDX_Text(pDX, 0x3EC, (ATL.b*)((nint)dlg + 116));
        DDX_Text(pDX, 0x3EF, (ATL.b*)((nint)dlg + 120));
    }

    /// <summary>
    /// Calls fr first, then stores a remoting proxy into the GCHandle whose IntPtr is kept at byte
    /// offset 112. The result of fr is discarded, and 1 is returned in every case.
    /// </summary>
    public static unsafe int dv(CLoginDlg* dlg)
    {
        fr((CDialog*)dlg);
        // The slot must already hold an allocated handle, because setting Target on an unallocated
        // GCHandle throws InvalidOperationException.
        GCHandle gch = (GCHandle)new IntPtr(*(int*)((nint)dlg + 112));
        // Activator.GetObject only builds a proxy for TrackLib.IBasic at a fixed local TCP
        // endpoint. No connection is made until a member is called, so a missing server surfaces
        // later, not here.
        object obj = Activator.GetObject(typeof(TrackLib.IBasic), "tcp://localhost:9999/NTrack");
        // GCHandle is a struct wrapping the handle value, so the copy still names the same handle,
        // and setting Target on it changes what the slot refers to.
        GCHandle gch2 = gch;
        gch2.Target = obj;
        return 1;
    }

    /// <summary>
    /// Frees the GCHandle stored in the first slot of root and then zeroes that slot. A second call
    /// would read 0, and Free would then throw InvalidOperationException, so a nonzero slot is a
    /// precondition.
    /// </summary>
    public static unsafe void dx(i* root)
    {
        var gch = (GCHandle)new IntPtr(*(int*)root);
        GCHandle gch2 = gch;
        gch2.Free();
        *(int*)root = 0;
    }
    #endregion

    #region CNTrackClientApp
    /// <summary>
    /// Forwards the native app object to fu through its CWinApp base.
    /// </summary>
    public static unsafe void ec([In] CNTrackClientApp* app)
    {
        fu((CWinApp*)app);
    }
    #endregion

    #region CAboutDlg
    /// <summary>
    /// Forwards to fm on the dialog's CDialog base; en beside it has an empty body.
    /// </summary>
    public static unsafe void em(CAboutDlg* dlg)
    {
        fm((CDialog*)dlg);
    }

    public static unsafe void en([In] CAboutDlg* dlg, [In] CDataExchange* pDX)
    {
    }
    #endregion

    #region CNTrackClientDlg
    /// <summary>
    /// Binds ten control objects spaced 80 bytes apart (offsets 120 to 840) to their IDs, then five
    /// int fields at offsets 920 to 936, one every 4 bytes.
    /// </summary>
    public static unsafe void er([In] CNTrackClientDlg* dlg, [In] CDataExchange* pDX)
    {
        DDX_Control(pDX, 0x3EA, (CWnd*)((nint)dlg + 120));
        DDX_Control(pDX, 0x3ED, (CWnd*)((nint)dlg + 200));
        DDX_Control(pDX, 0x3F0, (CWnd*)((nint)dlg + 280));
        DDX_Control(pDX, 0x3F3, (CWnd*)((nint)dlg + 360));
        DDX_Control(pDX, 0x3F6, (CWnd*)((nint)dlg + 440));
        DDX_Control(pDX, 0x3EB, (CWnd*)((nint)dlg + 520));
        DDX_Control(pDX, 0x3EE, (CWnd*)((nint)dlg + 600));
        DDX_Control(pDX, 0x3F1, (CWnd*)((nint)dlg + 680));
        DDX_Control(pDX, 0x3F4, (CWnd*)((nint)dlg + 760));
        DDX_Control(pDX, 0x3F7, (CWnd*)((nint)dlg + 840));
        CNTrackClientDlg* hours1;
        CNTrackClientDlg* hours2;
        CNTrackClientDlg* hours3;
        CNTrackClientDlg* hours4;
        CNTrackClientDlg* hours5;
        hours1 = (CNTrackClientDlg*)((nint)dlg + 920);
        // Each DDV_MinMaxInt follows its own DDX_Text, so it checks the value just exchanged and
        // accepts 0 through 24 inclusive; a value of 25 fails validation for that control.
        DDX_Text(pDX, 0x3EC, (int*)hours1);
        DDV_MinMaxInt(pDX, *((int*)hours1), 0, 24);
        hours2 = (CNTrackClientDlg*)((nint)dlg + 924);
        DDX_Text(pDX, 0x3EF, (int*)hours2);
        DDV_MinMaxInt(pDX, *((int*)hours2), 0, 24);
        hours3 = (CNTrackClientDlg*)((nint)dlg + 928);
        DDX_Text(pDX, 0x3F2, (int*)hours3);
        DDV_MinMaxInt(pDX, *((int*)hours3), 0, 24);
        hours4 = (CNTrackClientDlg*)((nint)dlg + 932);
        DDX_Text(pDX, 0x3F5, (int*)hours4);
        DDV_MinMaxInt(pDX, *((int*)hours4), 0, 24);
        hours5 = (CNTrackClientDlg*)((nint)dlg + 936);
        DDX_Text(pDX, 0x3F8, (int*)hours5);
        DDV_MinMaxInt(pDX, *((int*)hours5), 0, 24);
        // After the validated fields come one more control object at offset 940 and a text field
        // at offset 1028.
        DDX_Control(pDX, 0x3E8, (CWnd*)((nint)dlg + 940));
        DDX_Text(pDX, 0x3FB, (ATL.b*)((nint)dlg + 1028));
    }

    /// <summary>
    /// Returns the pointer at byte offset 112 (index 28 in 4-byte ints) as an icon handle.
    /// </summary>
    public static unsafe HICON__* ew([In] CNTrackClientDlg* dlg)
    {
        return (HICON__*)*((int*)dlg + 28);
    }

    public static unsafe void ey(CNTrackClientDlg* dlg)
    {
    }

    /// <summary>
    /// Handles a notification by calling fc on the dialog and reporting 0 through pResult.
    /// </summary>
    public static unsafe void fb([In] CNTrackClientDlg* dlg,
     [In] tagNMHDR* pNMHDR,
     [In] int* pResult)
    {
        fc(dlg);
        *pResult = 0;
    }
    #endregion

    #region ATL string copy
    /// <summary>
    /// Makes str take the source's data. The source header, 16 bytes before its character pointer,
    /// goes to ej, and the returned header plus 16 becomes str's pointer. Returns str so that calls
    /// can be chained.
    /// </summary>
    [SpecialName]
    public static unsafe ATL.c* cy([In] ATL.c* str,
     [In] ATL.c* strSrc)
    {
        ATL.CStringData* data = (ATL.CStringData*)(*((int*)strSrc) - 16);
        *((int*)str) = unchecked((int)((nint)(ATL.CStringData*)((nint)ej(data) + 16)));
        return str;
    }
    #endregion

    /// <summary>
    /// Returns null for a null destination without converting. Otherwise it writes an empty string
    /// first, so lpw is still a valid empty string when the conversion writes nothing; nChars
    /// limits how many characters are written.
    /// </summary>
    public static unsafe char* AtlA2WHelper(char* lpw, sbyte* lpa, int nChars, uint acp)
    {
        if (lpw == null)
        {
            return null;
        }
        lpw[0] = '\0';
        MultiByteToWideChar(acp, 0U, lpa, -1, lpw, nChars);
        return lpw;
    }

    /// <summary>
    /// Frees the buffer only when its pointer slot no longer points to the inline storage at
    /// buffer+4, so the inline storage is never passed to free.
    /// </summary>
    public static unsafe void fi([In] ATL.t* buffer)
    {
        if (*(int*)buffer != (nint)buffer + 4)
        {
            fk(buffer);
        }
    }

    /// <summary>
    /// Requests of up to 128 bytes use the inline storage at buffer+4, and larger ones go to the
    /// heap through fl. Example: 100 bytes returns buffer+4, while 200 bytes returns a malloc block
    /// that fi later releases.
    /// </summary>
    public static unsafe sbyte* fj(ATL.t* buffer, [In] uint nBytes)
    {
        if (nBytes > 128U)
        {
            fl(buffer, nBytes);
        }
        else
        {
            *(int*)buffer = (int)((nint)buffer + 4);
        }
        return (sbyte*)*(int*)buffer;
    }

    /// <summary>
    /// Passes the stored pointer to free; fi calls this only when the slot holds a heap block.
    /// </summary>
    public static unsafe void fk([In] ATL.t* buffer)
    {
        free((void*)*(int*)buffer);
    }


    /// <summary>
    /// Allocates nBytes and stores the block in the buffer's pointer slot. On a null result, dk is
    /// called with the code it maps to AfxThrowMemoryException.
    /// </summary>
    public static unsafe void fl(ATL.t* buffer, [In] uint nBytes)
    {
        sbyte* memory = (sbyte*)malloc(nBytes);
        if (memory == null)
        {
            dk(-2147024882);
        }
        *(int*)buffer = (int)memory;
    }
}
