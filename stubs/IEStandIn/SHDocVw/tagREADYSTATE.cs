// Stands in for SHDocVw.tagREADYSTATE (how far a window has loaded its page): the value BrimeLor reads.
namespace SHDocVw
{
    public enum tagREADYSTATE
    {
        /// <summary>
        /// Only the complete state here; the real enum also has the loading states 0 to 3.
        /// </summary>
        READYSTATE_COMPLETE = 4
    }
}
