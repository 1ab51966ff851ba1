// The native types that src/Module.cs names: MFC's, ATL's, Win32's and the program's own C++ classes.
// Their native half is not built here, so each is an empty struct, as a C++/CLI image names its native types.
internal struct AFX_MODULE_STATE { }
internal struct CAboutDlg { }
internal struct CArchive { }
internal struct CChangePass { }
internal struct CComboBox { }
internal struct CDataExchange { }
internal struct CDateTimeCtrl { }
internal struct CDialog { }
internal struct CLoginDlg { }
internal struct CMapStringToString { }
internal struct CMenu { }
internal struct CNTrackClientApp { }
internal struct CNTrackClientDlg { }
internal struct CObject { }
internal struct COccManager { }
internal struct CPaintDC { }
internal struct CWinApp { }
internal struct CWnd { }
internal struct HDC__ { }
internal struct HICON__ { }
internal struct HINSTANCE__ { }
internal struct HMENU__ { }
internal struct HRSRC__ { }
internal struct HWND__ { }
internal struct i { }
internal struct tagNMHDR { }
internal struct tagRECT { }
internal struct tm { }
internal struct _OSVERSIONINFOA { }

namespace ATL
{
    internal struct ATLSTRINGRESOURCEIMAGE { }
    internal struct CStringData { }
    internal struct CTime { }
    internal struct IAtlStringMgr { }
    internal struct b { }
    internal struct c { }
    internal struct t { }
}
