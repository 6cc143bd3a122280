// Stands in for SHDocVw.WebBrowser (Internet Explorer's browser interface, COM): the members BrimeLor calls.
namespace SHDocVw
{
    public interface WebBrowser
    {
        object Document { get; }

        string LocationURL { get; }

        string LocationName { get; }

        int HWND { get; }

        tagREADYSTATE ReadyState { get; }
    }
}
