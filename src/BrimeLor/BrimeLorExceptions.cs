using System;

namespace BrimeLor
{
    public class BrimeLorExceptions
    {
        /// <summary>
        /// Raised for an XML file whose format can't be used; reached as
        /// BrimeLorExceptions.BadFormatXMLFile.
        /// </summary>
        public class BadFormatXMLFile : Exception
        {
            //Default constructor
            public BadFormatXMLFile() { }

            //For exceptions that take a message 
            public BadFormatXMLFile(string i_Message) : base(i_Message) { }
        }
    }
}
