// The native types that src/Module.cs names: MFC's, ATL's, Win32's and the program's own C++ classes.
// Their native half is not built here, so each is an empty struct, as a C++/CLI image names its native types.
internal struct AFX_MODULE_STATE { }
internal struct CAboutDlg { }
internal struct CActManDlg { }
internal struct CAddEditAct { }
internal struct CAddEditProject { }
internal struct CAddEditUser { }
internal struct CArchive { }
internal struct CComboBox { }
internal struct CDataExchange { }
internal struct CDateTimeCtrl { }
internal struct CDialog { }
internal struct CEdit { }
internal struct CFormView { }
internal struct CFrameWnd { }
internal struct CHtmlView { }
internal struct CListCtrl { }
internal struct CMapStringToString { }
internal struct CMenu { }
internal struct CNTrackAdminApp { }
internal struct CNTrackAdminDlg { }
internal struct CObject { }
internal struct COccManager { }
internal struct CPaintDC { }
internal struct CPreviewFrame { }
internal struct CProjManDlg { }
internal struct CRect { }
internal struct CReportDialog { }
internal struct CReportMaker { }
internal struct CReportView { }
internal struct CUserManDlg { }
internal struct CWinApp { }
internal struct CWnd { }
internal struct HDC__ { }
internal struct HICON__ { }
internal struct HINSTANCE__ { }
internal struct HMENU__ { }
internal struct HRSRC__ { }
internal struct HWND__ { }
internal struct IDispatch { }
internal struct j { }
internal struct tagCREATESTRUCTA { }
internal struct tagRECT { }
internal struct tagSAFEARRAY { }
internal struct tagVARIANT { }
internal struct tm { }
internal struct _OSVERSIONINFOA { }
internal struct __POSITION { }

namespace ATL
{
    internal struct ATLSTRINGRESOURCEIMAGE { }
    internal struct CStringData { }
    internal struct CTime { }
    internal struct IAtlStringMgr { }
    internal struct bb { }
    internal struct e { }
    internal struct k { }
}
