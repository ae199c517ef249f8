/*
 * Wraps a raw window handle as an IWin32Window so WinForms dialogs can be shown owned by that
 * window.
 */
using System;

using System.Windows.Forms;

namespace QuranWord
{
    class OfficeWindows : IWin32Window 
    { 
        public OfficeWindows(IntPtr handle) {
            Handle = handle;
        }
        public IntPtr Handle
        {
            get;
            private set;
        } 
    }
}
