// Stand-in for the mshtml primary interop assembly (Microsoft.mshtml): IHTMLDocument2 with the one member the code
// uses (title). It is declared as a dispatch interface with the document's own IID and DISPID, so on Windows a cast
// of WebBrowser.Document to it and a title assignment reach the real HTML document.
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport]
    [Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDocument2
    {
        [DispId(1012)]
        string title { get; set; }
    }
}
