// Stands in for mshtml.HTMLElementCollection (a list of a page's elements, e.g. a <select>'s options).
using System.Collections;
using System.Collections.Generic;

namespace mshtml
{
    public class HTMLElementCollection : IHTMLElementCollection
    {
        private readonly List<IHTMLElement> m_Elements;

        internal HTMLElementCollection(List<IHTMLElement> i_Elements)
        {
            m_Elements = i_Elements;
        }

        public int length
        {
            get { return m_Elements.Count; }
        }

        // A number names a position; a string names elements by id or name, index picks one of them.
        public object item(object name, object index)
        {
            List<IHTMLElement> matches = m_Elements;
            int position = index is int ? (int)index : 0;
            if (name is int)
            {
                position = (int)name;
            }
            else if (name is string)
            {
                matches = m_Elements.FindAll(e => e.id == (string)name || (string)e.getAttribute("name", 0) == (string)name);
            }

            return position >= 0 && position < matches.Count ? matches[position] : null;
        }

        public IEnumerator GetEnumerator()
        {
            return m_Elements.GetEnumerator();
        }
    }
}
