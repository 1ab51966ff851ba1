/*
 * Connects a native MFC dialog application to managed code. It declares native Win32, CRT, MFC and
 * ATL entry points, then defines static methods that take the object pointer as their first
 * argument and reach its fields at fixed byte offsets. Data-exchange methods bind controls and
 * string members by control id. String helpers grow and assign ATL string buffers, and small
 * wrappers keep a managed object alive from native memory through a GCHandle. The report methods
 * read a TrackLib.IBasic through such a handle, query tracks with key strings held in the same
 * object, and hand an HTML table to another string there. Every pointer is stored and read as a
 * 32-bit int, so all offsets assume a 32-bit process.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
    /// <summary>
    /// Each extern below is bound to a native entry point with its signature kept exactly as
    /// declared, and SuppressUnmanagedCodeSecurity skips the security stack walk on every call.
    /// Pointer arguments are raw native addresses, so the memory they point at must stay valid for
    /// the whole call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int InterlockedExchange(int* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern uint GetACP();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int GetLocaleInfoA(uint p0, uint p1, sbyte* p2, int p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern uint GetThreadLocale();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int GetVersionExA(_OSVERSIONINFOA* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern void AfxThrowOleException(int p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern void AfxThrowMemoryException();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int InterlockedIncrement(int* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int InterlockedDecrement(int* p0);
    [SpecialName] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CWnd* pl(CWnd* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int EnableWindow(HWND__* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void delete(void* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void pm(CListCtrl* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void pn(void* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int po(CListCtrl* p0, uint p1, int p2, sbyte* p3, uint p4, uint p5, int p6, int p7);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe uint strlen(sbyte* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int _vscprintf(sbyte* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int vsprintf(sbyte* p0, sbyte* p1, sbyte* p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    [SpecialName] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CDialog* pp(CDialog* p0, uint p1, CWnd* p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void pq(CDialog* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int pr(CListCtrl* p0, int p1, int p2, uint p3, sbyte* p4, int p5, uint p6, uint p7, int p8);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int pt(CListCtrl* p0, int p1, sbyte* p2, int p3, int p4, int p5);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int pu(CDialog* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int pw(CWnd* p0, sbyte* p1, sbyte* p2, uint p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe ATL.e* px(CListCtrl* p0, ATL.e* p1, int p2, int p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int py(CDialog* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void* LockResource(void* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe HRSRC__* FindResourceA(HINSTANCE__* p0, sbyte* p1, sbyte* p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void pz(CEdit* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe HINSTANCE__* AfxFindStringResourceHandle(uint p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void DDX_Text(CDataExchange* p0, int p1, ATL.e* p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int qa(CWnd* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qb(CWnd* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qc(CWinApp* p0);
    [SpecialName] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CWinApp* qd(CWinApp* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qe(CWinApp* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern int AfxOleInit();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void AfxEnableControlContainer(COccManager* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int qf(CWinApp* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern void InitCommonControls();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe AFX_MODULE_STATE* AfxGetModuleState();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int DrawIcon(HDC__* p0, int p1, int p2, HICON__* p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int AppendMenuA(HMENU__* p0, uint p1, uint p2, sbyte* p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe HMENU__* GetSystemMenu(HWND__* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CMenu* qg(HMENU__* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int IsIconic(HWND__* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int GetClientRect(HWND__* p0, tagRECT* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int qh(CWnd* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe HICON__* LoadIconA(HINSTANCE__* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qi(CDialog* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qj(CPaintDC* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern int GetSystemMetrics(int p0);
    [SpecialName] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CPaintDC* qk(CPaintDC* p0, CWnd* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void ql(CPreviewFrame* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qm(CPreviewFrame* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qn(CPreviewFrame* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void* @new(uint p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int qo(CMenu* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe HMENU__* LoadMenuA(HINSTANCE__* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int qp(CMenu* p0, HMENU__* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int SetMenu(HWND__* p0, HMENU__* p1);
    [SpecialName] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CFrameWnd* qq(CFrameWnd* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qr(CFrameWnd* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int qs(CPreviewFrame* p0, tagCREATESTRUCTA* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe tm* _localtime64(long* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int UpdateWindow(HWND__* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qt(CComboBox* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qu(CDateTimeCtrl* p0);
    [SpecialName] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CMapStringToString* qv(CMapStringToString* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void qw(CMapStringToString* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe uint qx(CDateTimeCtrl* p0, ATL.CTime* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe ATL.e* qy(CMapStringToString* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int qz(CDateTimeCtrl* p0, ATL.CTime* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int ra(CWnd* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int IsWindow(HWND__* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int rb(CMapStringToString* p0, sbyte* p1, ATL.e* p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void rc(CComboBox* p0, int p1, ATL.e* p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int _mbscmp(byte* p0, byte* p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void rd(CMapStringToString* p0, __POSITION** p1, ATL.e* p2, ATL.e* p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int atoi(sbyte* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void re(CHtmlView* p0, sbyte* p1, uint p2, sbyte* p3, sbyte* p4, void* p5, uint p6);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void rf(CFormView* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void rg(CHtmlView* p0, int p1, int p2, tagVARIANT* p3, tagVARIANT* p4);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe char* SysAllocStringLen(char* p0, uint p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);
    [SpecialName] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe CHtmlView* rh(CHtmlView* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int ri(CWnd* p0, tagVARIANT p1, IDispatch** p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int rj(CWnd* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int rk(CWnd* p0, tagVARIANT p1, char** p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int rl(CWnd* p0, tagVARIANT p1, int* p2, int* p3, int* p4, int* p5);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int rm(CWnd* p0, int p1, int p2, tagVARIANT* p3);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void rn(CHtmlView* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int SafeArrayDestroy(tagSAFEARRAY* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void SysFreeString(char* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int SafeArrayAccessData(tagSAFEARRAY* p0, void** p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe tagSAFEARRAY* SafeArrayCreateVector(ushort p0, int p1, uint p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe IDispatch* ro(CHtmlView* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void* malloc(uint p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void free(void* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe char* wcscpy(char* p0, char* p1);
    /// <summary>
    /// These three-argument overloads of jv, jh and nz are native. The managed methods of the same
    /// names below take fewer arguments, so the argument count decides which one runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe int jv(ATL.e* p0, HINSTANCE__* p1, uint p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void jh(ATL.k* p0, sbyte* p1, int p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void nz(ATL.k* p0, sbyte* p1, int p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe ATL.ATLSTRINGRESOURCEIMAGE* jx(HINSTANCE__* p0, HRSRC__* p1, uint p2);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe ATL.CStringData* ji(ATL.CStringData* p0);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void iy(ATL.k* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern unsafe void iu(ATL.k* p0, int p1);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)] [SuppressUnmanagedCodeSecurity] public static extern uint _WinMainCRTStartup();

    /// <summary>
    /// Attaches control 1005 to the control member at byte offset 116 of the dialog, so later calls
    /// through that member act on the dialog's control. No text value is exchanged.
    /// </summary>
    public static unsafe void hy(CActManDlg* b, CDataExchange* pDX)
    {
        Module.DDX_Control(pDX, 1005, (CWnd*)((byte*)b + 116));
    }

    public static unsafe void ia(CActManDlg* b)
    {
    }

    /// <summary>
    /// The first int of b holds a GCHandle as a 32-bit value. Freeing it lets the managed object be
    /// collected, and zeroing the slot keeps the released handle value from lingering in native
    /// memory.
    /// </summary>
    public static unsafe void ik(j* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)b));
        gCHandle.Free();
        *(int*)b = 0;
    }

    /// <summary>
    /// Reads the window handle stored at offset 28 and passes 1, so the window accepts input.
    /// </summary>
    public static unsafe void io(CWnd* b)
    {
        Module.EnableWindow((HWND__*)*(int*)((byte*)b + 28), 1);
    }

    /// <summary>
    /// Same handle at offset 28, with 0, so the window stops accepting mouse and keyboard input.
    /// </summary>
    public static unsafe void ip(CWnd* b)
    {
        Module.EnableWindow((HWND__*)*(int*)((byte*)b + 28), 0);
    }

    public static unsafe void iq(CObject* b, CArchive* ar)
    {
    }

    /// <summary>
    /// The int at b points 16 bytes past a CStringData header. In that header, offset 8 is the
    /// capacity that it compares and grows, and offset 12 is the count that, above 1, sends it to
    /// iu. The method returns a writable character pointer of at least nLength.
    /// </summary>
    public static unsafe sbyte* ir(ATL.k* b, int nLength)
    {
        ATL.CStringData* ptr = (ATL.CStringData*)(*(int*)b - 16);
        // ORing the two differences is negative when either one is. A count of 2 gives 1 - 2 = -1,
        // and capacity 10 against nLength 20 gives -10. Either case calls it; otherwise the
        // existing buffer is used as is.
        if ((1 - *(int*)((byte*)ptr + 12) | *(int*)((byte*)ptr + 8) - nLength) < 0)
        {
            Module.it(b, nLength);
        }
        // The pointer is read again from b because it may have replaced the buffer.
        return (sbyte*)*(int*)b;
    }

    /// <summary>
    /// Makes room for nLength characters in the buffer behind b, growing it in steps so that
    /// repeated small appends don't reallocate every time.
    /// </summary>
    public static unsafe void it(ATL.k* b, int nLength)
    {
        ATL.CStringData* ptr = (ATL.CStringData*)(*(int*)b - 16);
        // The request is never smaller than the current length at offset 4, so existing characters
        // always fit. For example, a length of 30 with nLength 10 proceeds as 30.
        int num = *(int*)((byte*)ptr + 4);
        if (num > nLength)
        {
            nLength = num;
        }
        // When the count is above 1, the buffer goes to iu with the raised length and is not grown
        // here.
        if (*(int*)((byte*)ptr + 12) > 1)
        {
            Module.iu(b, nLength);
            return;
        }
        int num2 = *(int*)((byte*)ptr + 8);
        // Capacity already covers the request, so nothing changes.
        if (num2 >= nLength)
        {
            return;
        }
        // Growth rule: capacities above 1024 grow by 1024 and smaller ones double. Capacity 600
        // becomes 1200, and 2000 becomes 3024.
        int num3 = num2;
        if (num3 > 1024)
        {
            num3 += 1024;
        }
        else
        {
            num3 <<= 1;
        }
        // The grown size never falls short of the request. Capacity 10 with a need of 50 doubles
        // to 20, which is then raised to 50.
        if (num3 < nLength)
        {
            num3 = nLength;
        }
        Module.iy(b, num3);
    }

    /// <summary>
    /// Passes iw the one code it tests for, so this always ends in AfxThrowMemoryException.
    /// </summary>
    public static void iv()
    {
        Module.iw(-2147024882);
    }

    /// <summary>
    /// That single HRESULT becomes an MFC memory exception. Every other value, including 0, is
    /// thrown as an OLE exception carrying hr.
    /// </summary>
    public static void iw(int hr)
    {
        if (hr == -2147024882)
        {
            Module.AfxThrowMemoryException();
            return;
        }
        Module.AfxThrowOleException(hr);
    }

    public static uint jb()
    {
        return 3u;
    }

    /// <summary>
    /// A null source is passed on with length 0, so strlen never receives null. Otherwise the
    /// length is strlen's count of bytes before the terminator.
    /// </summary>
    public static unsafe void jh(ATL.k* b, sbyte* pszSrc)
    {
        int nLength;
        if (pszSrc == null)
        {
            nLength = 0;
        }
        else
        {
            nLength = (int)Module.strlen(pszSrc);
        }
        Module.jh(b, pszSrc, nLength);
    }

    public static unsafe void jk(CWnd* b, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Control 1013 is attached to the member at offset 116 and its text is exchanged with the
    /// string at offset 196. Control 1014 only exchanges text with the string at offset 200.
    /// </summary>
    public static unsafe void jq(CAddEditAct* b, CDataExchange* pDX)
    {
        Module.DDX_Control(pDX, 1013, (CWnd*)((byte*)b + 116));
        Module.DDX_Text(pDX, 1013, (ATL.e*)((byte*)b + 196));
        Module.DDX_Text(pDX, 1014, (ATL.e*)((byte*)b + 200));
    }

    /// <summary>
    /// Returns true when pv is a resource id packed into a pointer rather than an address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool ju(ATL.e* b, void* pv)
    {
        bool result = false;
        // A non-null value with nothing above the low 16 bits counts as an id. The value 123 loads
        // string 123, while an address such as 0x00401000 returns false and loads nothing.
        if (pv != null && ((int)pv & -65536) == 0)
        {
            uint num = (uint)((ushort)pv);
            HINSTANCE__* ptr = Module.AfxFindStringResourceHandle(num);
            if (ptr != null)
            {
                Module.jv(b, ptr, num);
            }
            // True is returned even when no module holds the id; in that case jv is skipped and b
            // is left as it was.
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Returns 0 without touching b when no module holds nID. Otherwise it returns the result of
    /// the native overload.
    /// </summary>
    public static unsafe int jv(ATL.e* b, uint nID)
    {
        HINSTANCE__* ptr = Module.AfxFindStringResourceHandle(nID);
        if (ptr == null)
        {
            return 0;
        }
        return Module.jv(b, ptr, nID);
    }

    /// <summary>
    /// Finds the string-table block that holds id, or returns null when the module has none.
    /// </summary>
    public static unsafe ATL.ATLSTRINGRESOURCEIMAGE* jw(HINSTANCE__* hInstance, uint id)
    {
        // String resources are stored in blocks of 16, with the block named by id / 16 + 1 and
        // resource type 6 (RT_STRING). For example, id 35 gives 35 >> 4 = 2, so block 3 is
        // searched.
        HRSRC__* ptr = Module.FindResourceA(hInstance, (sbyte*)(ushort)((id >> 4) + 1u), (sbyte*)6);
        if (ptr == null)
        {
            return null;
        }
        return Module.jx(hInstance, ptr, id);
    }

    /// <summary>
    /// Exchanges the texts of controls 1013 and 1014 with the strings at offsets 116 and 120, and
    /// attaches control 1013 to the member at offset 124.
    /// </summary>
    public static unsafe void kc(CAddEditProject* b, CDataExchange* pDX)
    {
        Module.DDX_Text(pDX, 1013, (ATL.e*)((byte*)b + 116));
        Module.DDX_Text(pDX, 1014, (ATL.e*)((byte*)b + 120));
        Module.DDX_Control(pDX, 1013, (CWnd*)((byte*)b + 124));
    }

    /// <summary>
    /// Exchanges the texts of controls 1009, 1010 and 1011 with the strings at offsets 116, 120 and
    /// 124, and attaches control 1009 to the member at offset 128.
    /// </summary>
    public static unsafe void kj(CAddEditUser* b, CDataExchange* pDX)
    {
        Module.DDX_Text(pDX, 1009, (ATL.e*)((byte*)b + 116));
        Module.DDX_Text(pDX, 1010, (ATL.e*)((byte*)b + 120));
        Module.DDX_Text(pDX, 1011, (ATL.e*)((byte*)b + 124));
        Module.DDX_Control(pDX, 1009, (CWnd*)((byte*)b + 128));
    }

    public static unsafe void kp(CNTrackAdminApp* b)
    {
        Module.qe((CWinApp*)b);
    }

    public static unsafe void kt(CNTrackAdminDlg* b)
    {
        Module.pq((CDialog*)b);
    }

    public static unsafe void kw(CAboutDlg* b)
    {
        Module.pq((CDialog*)b);
    }

    public static unsafe void kx(CAboutDlg* b, CDataExchange* pDX)
    {
    }

    public static unsafe void lb(CNTrackAdminDlg* b, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Returns the icon handle stored as a 32-bit int at offset 112 of the dialog.
    /// </summary>
    public static unsafe HICON__* lg(CNTrackAdminDlg* b)
    {
        return (HICON__*)*(int*)((byte*)b + 112);
    }

    public static unsafe void li(CNTrackAdminDlg* b)
    {
    }

    /// <summary>
    /// Puts pMenu on the window, or removes the window's menu when pMenu is null, and returns
    /// SetMenu's nonzero-on-success result.
    /// </summary>
    public static unsafe int lu(CWnd* b, CMenu* pMenu)
    {
        int nResource;
        if (pMenu == null)
        {
            nResource = 0;
        }
        else
        {
            // Reads the menu handle from offset 4 of the CMenu object.
            nResource = *(int*)((byte*)pMenu + 4);
        }
        return Module.SetMenu((HWND__*)*(int*)((byte*)b + 28), (HMENU__*)nResource);
    }

    /// <summary>
    /// Loads the menu nIDResource from the instance handle at offset 12 of the module state, and
    /// hands the handle, which is null when the menu is missing, to qp.
    /// </summary>
    public static unsafe int lv(CMenu* b, uint nIDResource)
    {
        HINSTANCE__* p = (HINSTANCE__*)*(int*)((byte*)Module.AfxGetModuleState() + 12);
        // The id is cast to a pointer whose low 16 bits carry it, which is how LoadMenuA accepts
        // an integer resource name.
        return Module.qp(b, Module.LoadMenuA(p, (sbyte*)(ushort)nIDResource));
    }

    /// <summary>
    /// Writes left, top, right and bottom as four consecutive ints and returns p so the call can be
    /// used in place. No normalising happens, so left may exceed right.
    /// </summary>
    [SpecialName]
    public static unsafe CRect* lw(CRect* p, int l, int t, int r, int b)
    {
        *(int*)p = l;
        *(int*)((byte*)p + 4) = t;
        *(int*)((byte*)p + 8) = r;
        *(int*)((byte*)p + 12) = b;
        return p;
    }

    /// <summary>
    /// Frees through the native delete, so this should only receive memory from ma or the native
    /// new, never from malloc.
    /// </summary>
    public static unsafe void lz(void* p)
    {
        Module.delete(p);
    }

    /// <summary>
    /// Allocates through the native new. Release the result with lz, not with free.
    /// </summary>
    public static unsafe void* ma(uint nSize)
    {
        return Module.@new(nSize);
    }

    /// <summary>
    /// Attaches control 1012 to the member at offset 116.
    /// </summary>
    public static unsafe void mf(CProjManDlg* b, CDataExchange* pDX)
    {
        Module.DDX_Control(pDX, 1012, (CWnd*)((byte*)b + 116));
    }

    public static unsafe void mh(CProjManDlg* b)
    {
    }

    /// <summary>
    /// Six controls are attached to members 80 bytes apart starting at offset 204. Ids 1017 to 1020
    /// fill the first four slots, and 1015 and 1016 fill the last two.
    /// </summary>
    public static unsafe void ms(CReportDialog* b, CDataExchange* pDX)
    {
        Module.DDX_Control(pDX, 1017, (CWnd*)((byte*)b + 204));
        Module.DDX_Control(pDX, 1018, (CWnd*)((byte*)b + 284));
        Module.DDX_Control(pDX, 1019, (CWnd*)((byte*)b + 364));
        Module.DDX_Control(pDX, 1020, (CWnd*)((byte*)b + 444));
        Module.DDX_Control(pDX, 1015, (CWnd*)((byte*)b + 524));
        Module.DDX_Control(pDX, 1016, (CWnd*)((byte*)b + 604));
    }

    public static unsafe void mu(CReportDialog* b)
    {
    }

    /// <summary>
    /// Makes b a second, independent handle to r's object. A new GCHandle is allocated instead of
    /// copying the value, so freeing one through ik leaves the other usable. The old content of b
    /// is overwritten without being freed.
    /// </summary>
    [SpecialName]
    public static unsafe j* na(j* b, j* r)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)r));
        GCHandle gCHandle2 = GCHandle.Alloc(gCHandle.Target);
        IntPtr w = (IntPtr)gCHandle2;
        *(int*)b = w.ToInt32();
        return b;
    }

    /// <summary>
    /// b ends up pointing 16 bytes past the header that ji returns for strSrc's header, the same
    /// header-plus-16 layout the other string helpers read.
    /// </summary>
    [SpecialName]
    public static unsafe ATL.k* jf(ATL.k* b, ATL.k* strSrc)
    {
        ATL.CStringData* ptr = (ATL.CStringData*)(*(int*)strSrc - 16);
        *(int*)b = (int)((byte*)Module.ji(ptr) + 16);
        return b;
    }

    /// <summary>
    /// Each report method takes the TrackLib.IBasic from the GCHandle at offset 24 and passes the
    /// ANSI strings at offsets 0 and 4 as the last two GetTracks arguments. This one passes only
    /// those two. new string decodes each native buffer with the system ANSI code page.
    /// </summary>
    public static unsafe void no(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4))));
    }

    /// <summary>
    /// Adds the string at offset 16 in front of the pair, with the Activity filter.
    /// </summary>
    public static unsafe void np(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)((byte*)b + 16)), new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4)), TrackLib.TrackFilter.Activity));
    }

    /// <summary>
    /// Adds the string at offset 12 with the Project filter. Together with nr and np, this pairs
    /// offset 8 with User, 12 with Project and 16 with Activity.
    /// </summary>
    public static unsafe void nq(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)((byte*)b + 12)), new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4)), TrackLib.TrackFilter.Project));
    }

    /// <summary>
    /// Adds the string at offset 8 with the User filter.
    /// </summary>
    public static unsafe void nr(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)((byte*)b + 8)), new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4)), TrackLib.TrackFilter.User));
    }

    /// <summary>
    /// Adds offsets 12 then 16 with ProjectActivity, the same order the filter name gives.
    /// </summary>
    public static unsafe void ns(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)((byte*)b + 12)), new string((sbyte*)*(int*)((byte*)b + 16)), new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4)), TrackLib.TrackFilter.ProjectActivity));
    }

    /// <summary>
    /// Adds offsets 8 then 12 with UserProject.
    /// </summary>
    public static unsafe void nt(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)((byte*)b + 8)), new string((sbyte*)*(int*)((byte*)b + 12)), new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4)), TrackLib.TrackFilter.UserProject));
    }

    /// <summary>
    /// Adds offsets 8 then 16 with UserActivity.
    /// </summary>
    public static unsafe void nu(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)((byte*)b + 8)), new string((sbyte*)*(int*)((byte*)b + 16)), new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4)), TrackLib.TrackFilter.UserActivity));
    }

    /// <summary>
    /// Passes all three keys in the order 8, 12, 16 before the pair, with no filter argument,
    /// matching the two-key call in no.
    /// </summary>
    public static unsafe void nv(CReportMaker* b)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)((byte*)b + 24)));
        nw(b, ((TrackLib.IBasic)gCHandle.Target).GetTracks(new string((sbyte*)*(int*)((byte*)b + 8)), new string((sbyte*)*(int*)((byte*)b + 12)), new string((sbyte*)*(int*)((byte*)b + 16)), new string((sbyte*)*(int*)b), new string((sbyte*)*(int*)((byte*)b + 4))));
    }

    /// <summary>
    /// Writes the report of the tracks as an HTML table, one row a track, into the CString at
    /// offset 20 that follows the five key strings, for the report view to show.
    /// </summary>
    public static unsafe void nw(CReportMaker* b, TrackLib.ITrack[] tracks)
    {
        // The header row's column order must match the order of the cells built for each track
        // below.
        System.Text.StringBuilder html = new System.Text.StringBuilder(
            "<html><body><table border=\"1\"><tr><th>User</th><th>Project</th><th>Activity</th><th>Date</th><th>Hours</th></tr>");
        // An empty array gives a table with only the header row. A null array throws
        // NullReferenceException here.
        foreach (TrackLib.ITrack track in tracks)
        {
            html.Append("<tr>");
            // Each getter must return a non-null value, because ToString is called on every cell.
            foreach (object cell in new object[] { track.GetUsername(), track.GetProjectcode(), track.GetActivitycode(), track.GetDate(), track.GetHours() })
            {
                // HtmlEncode turns characters such as <, & and quotes into entities, so field
                // values show as text and cannot break the table markup.
                html.Append("<td>").Append(System.Net.WebUtility.HtmlEncode(cell.ToString())).Append("</td>");
            }
            html.Append("</tr>");
        }
        html.Append("</table></body></html>");
        // Converts the HTML to ANSI on the unmanaged heap. Characters outside the system code page
        // may not survive the conversion.
        IntPtr psz = Marshal.StringToHGlobalAnsi(html.ToString());
        Module.jh((ATL.k*)((byte*)b + 20), (sbyte*)psz);
        // The temporary buffer exists only for the duration of the jh call above.
        Marshal.FreeHGlobal(psz);
    }

    /// <summary>
    /// Compares the two character buffers with _mbscmp, which walks multibyte characters of the
    /// current code page and is case-sensitive. Only a result of 0 means equal.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool nx(ATL.e* str1, ATL.e* str2)
    {
        return Module._mbscmp((byte*)*(int*)str1, (byte*)*(int*)str2) == 0;
    }

    /// <summary>
    /// Same comparison, against a raw character pointer instead of a second string object.
    /// </summary>
    [SpecialName]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool nx(ATL.e* str1, sbyte* psz2)
    {
        return Module._mbscmp((byte*)*(int*)str1, (byte*)psz2) == 0;
    }

    /// <summary>
    /// Unlike na, this allocates nothing: b's existing GCHandle is pointed at r's object. b must
    /// therefore already hold an allocated handle, and both then reach one object through separate
    /// handles.
    /// </summary>
    [SpecialName]
    public static unsafe j* ny(j* b, j* r)
    {
        GCHandle gCHandle = (GCHandle)(new IntPtr(*(int*)r));
        TrackLib.IBasic iBasic = (TrackLib.IBasic)gCHandle.Target;
        GCHandle gCHandle2 = (GCHandle)(new IntPtr(*(int*)b));
        gCHandle2.Target = iBasic;
        return b;
    }

    /// <summary>
    /// A null source is passed on with length 0, so strlen never receives null.
    /// </summary>
    public static unsafe void nz(ATL.k* b, sbyte* pszSrc)
    {
        int nLength;
        if (pszSrc == null)
        {
            nLength = 0;
        }
        else
        {
            nLength = (int)Module.strlen(pszSrc);
        }
        Module.nz(b, pszSrc, nLength);
    }

    public static unsafe void of(CReportView* b, CDataExchange* pDX)
    {
    }

    public static unsafe void oj(CReportView* b)
    {
        Module.rg((CHtmlView*)b, 6, 0, null, null);
    }

    public static unsafe int om(CFormView* b, int xLeft, int yTop, tagVARIANT* pvarChild)
    {
        return Module.rm((CWnd*)b, xLeft, yTop, pvarChild);
    }

    public static unsafe int oo(CFormView* b, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight, tagVARIANT varChild)
    {
        // varChild moves ahead of the four out pointers to match rl's parameter order. rl's result
        // is returned unchanged.
        return Module.rl((CWnd*)b, varChild, pxLeft, pyTop, pcxWidth, pcyHeight);
    }

    public static unsafe int op(CFormView* b, tagVARIANT varChild, char** pszName)
    {
        return Module.rk((CWnd*)b, varChild, pszName);
    }

    public static unsafe int oq(CFormView* b, tagVARIANT varChild, IDispatch** ppdispChild)
    {
        return Module.ri((CWnd*)b, varChild, ppdispChild);
    }

    /// <summary>
    /// Writes rj's count into pcountChildren and returns 0 regardless of that count.
    /// </summary>
    public static unsafe int os(CFormView* b, int* pcountChildren)
    {
        *pcountChildren = Module.rj((CWnd*)b);
        return 0;
    }

    public static unsafe void ox(CUserManDlg* b, CDataExchange* pDX)
    {
        // Attaches control 1005 to the member at offset 116.
        Module.DDX_Control(pDX, 1005, (CWnd*)((byte*)b + 116));
    }

    public static unsafe void pa(CUserManDlg* b)
    {
    }

    /// <summary>
    /// Converts the null-terminated string lpa into lpw, a buffer of nChars wide characters, using
    /// code page acp. A null output buffer returns null without converting anything.
    /// </summary>
    public static unsafe char* AtlA2WHelper(char* lpw, sbyte* lpa, int nChars, uint acp)
    {
        if (lpw == null)
        {
            return null;
        }
        *(short*)lpw = 0;
        // A length of -1 converts up to and including the source terminator, so a successful
        // result is null-terminated.
        Module.MultiByteToWideChar(acp, 0u, lpa, -1, lpw, nChars);
        return lpw;
    }

    /// <summary>
    /// Converts the null-terminated wide string lpw into lpa, a buffer of nChars bytes, using code
    /// page acp. A null output buffer returns null.
    /// </summary>
    public static unsafe sbyte* AtlW2AHelper(sbyte* lpa, char* lpw, int nChars, uint acp)
    {
        if (lpa == null)
        {
            return null;
        }
        *lpa = 0;
        // The two null pointers leave unmappable characters to the system's default replacement
        // and skip reporting whether one was used.
        Module.WideCharToMultiByte(acp, 0u, lpw, -1, lpa, nChars, null, null);
        return lpa;
    }

    /// <summary>
    /// Releases the buffer only when the pointer at b has moved off the inline area at b + 4, so
    /// inline storage is never passed to free.
    /// </summary>
    public static unsafe void pg(ATL.bb* b)
    {
        if (!(*(int*)b == (int)((byte*)b + 4)))
        {
            Module.pj(b);
        }
    }

    /// <summary>
    /// Requests of up to 128 bytes use the inline area right after the pointer, and larger ones are
    /// malloc'ed. A request of 100 or 128 stays inline, while 129 calls malloc(129). This relies on
    /// the inline area holding 128 bytes.
    /// </summary>
    public static unsafe sbyte* pi(ATL.bb* b, uint nBytes)
    {
        if (nBytes > 128u)
        {
            Module.pk(b, nBytes);
        }
        else
        {
            *(int*)b = (int)((byte*)b + 4);
        }
        return (sbyte*)*(int*)b;
    }

    /// <summary>
    /// Frees whatever the pointer at b holds, so it should only be reached through pg, which skips
    /// the inline area.
    /// </summary>
    public static unsafe void pj(ATL.bb* b)
    {
        Module.free((void*)*(int*)b);
    }

    /// <summary>
    /// Allocates nBytes on the heap and stores the pointer at b.
    /// </summary>
    public static unsafe void pk(ATL.bb* b, uint nBytes)
    {
        sbyte* ptr = (sbyte*)Module.malloc(nBytes);
        if (ptr == null)
        {
            // On allocation failure, iw raises the memory exception, so the null pointer is never
            // stored.
            Module.iw(-2147024882);
        }
        *(int*)b = (int)ptr;
    }
}
