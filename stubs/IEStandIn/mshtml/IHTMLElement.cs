// Stands in for mshtml.IHTMLElement (an element of the page in an Internet Explorer window): the members BrimeLor calls.
namespace mshtml
{
    public interface IHTMLElement
    {
        string tagName { get; }

        string id { get; }

        string innerText { get; }

        IHTMLElement parentElement { get; }

        object getAttribute(string strAttributeName, int lFlags);
    }
}
