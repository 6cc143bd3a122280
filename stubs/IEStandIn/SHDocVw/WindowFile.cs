// Stands in for one Internet Explorer window: a file whose first line is the address and the rest
// the page as shown; every read takes the file as it is now.
using System.IO;
using mshtml;

namespace SHDocVw
{
    internal class WindowFile : InternetExplorer
    {
        private readonly string m_FilePath;

        public WindowFile(string i_FilePath)
        {
            m_FilePath = i_FilePath;
        }

        public object Document
        {
            get { return new HTMLDocument(m_FilePath); }
        }

        public string LocationURL
        {
            get { return HTMLDocument.ReadAddress(File.ReadAllText(m_FilePath)); }
        }

        public string LocationName
        {
            get
            {
                HTMLDocument doc = new HTMLDocument(m_FilePath);
                return string.IsNullOrEmpty(doc.title) ? doc.url : doc.title;
            }
        }

        public int HWND
        {
            get
            {
                // FNV-1a of the file name: the same file keeps its handle in every process
                uint hash = 2166136261;
                foreach (char c in Path.GetFileName(m_FilePath))
                {
                    hash = (hash ^ c) * 16777619;
                }

                return (int)(hash & 0x7FFFFFFF);
            }
        }

        // the page is read whole from the file on each access: it is never part loaded
        public tagREADYSTATE ReadyState
        {
            get { return tagREADYSTATE.READYSTATE_COMPLETE; }
        }
    }
}
