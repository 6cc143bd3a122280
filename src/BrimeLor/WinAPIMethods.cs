using System;
using System.Windows.Forms;

namespace BrimeLor
{
    // Windows' SetForegroundWindow (user32) is not there under Mono: the window is brought to the front with WinForms itself.
    public class WinAPIMethods
    {
        public static bool SetForegroundWindow(int i_WindowHandle)
        {
            bool broughtToFront = false;
            Form form = Control.FromHandle(new IntPtr(i_WindowHandle)) as Form;
            if (form != null)
            {
                form.BringToFront();
                form.Activate();
                broughtToFront = true;
            }

            return broughtToFront;
        }
    }
}
