/*
 * Wraps a raw window handle, set once in the constructor, so it can be passed where WinForms takes
 * an IWin32Window.
 */
using System;
using System.Windows.Forms;

namespace BrineNix.ToolBox.Model.Entity
{
    public class OldWindow : IWin32Window
    {
        private IntPtr _handle;

        public OldWindow(IntPtr handle)
        {
            _handle = handle;
        }

        IntPtr IWin32Window.Handle
        {
            get { return _handle; }
        }
    }
}
