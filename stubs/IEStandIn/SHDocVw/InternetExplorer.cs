// Stands in for SHDocVw.InternetExplorer (an Internet Explorer window, COM); usable as a WebBrowser.
namespace SHDocVw
{
    public interface InternetExplorer : WebBrowser
    {
    }
}
