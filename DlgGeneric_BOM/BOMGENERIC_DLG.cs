using System;
using System.Runtime.InteropServices;
using BomCtrl;
using System.Windows.Forms;
using System.Drawing.Printing;

#pragma warning disable 1591

using LPKFCHAR = System.Char;
using LPKFSTR = System.String;
using LPCKFSTR = System.String;
using KFFLOAT = System.Double;
using KFDWORD = System.UInt32;
using KFLOAT = System.Int32;
using KLPKFSTR = System.String;
using KLPCKFSTR = System.String;
using KTDWORD = System.UInt32;
using KTLOGFONT = System.IntPtr;
using KTULONG = System.UInt64;
using BOOL = System.Boolean;


using KTKFDDL = System.IntPtr;
using KHWND = System.IntPtr;

using POINT = System.Int32;
using LPPOINT = System.Int32;


namespace DlgGeneric_BOM
{
    /// <summary>
    /// Lookups go through three function-pointer fields, and zero marks each one as unset.
    /// </summary>
    public class CBomPathAssist : BomCtrl.BomCtrlAssistant.BomCtrlGetPathAssist, IDisposable
    {
        private nint m_fpGetSupportForder;
        private nint m_fpGetRegistyKey;
        private nint m_fpLoadParsInfo;

        public unsafe CBomPathAssist()
        {
            m_fpGetSupportForder = 0;
            m_fpGetRegistyKey = 0;
            m_fpLoadParsInfo = 0;
        }

        private unsafe void th()
        {
            m_fpGetSupportForder = 0;
            m_fpGetRegistyKey = 0;
            m_fpLoadParsInfo = 0;
        }

        /// <summary>
        /// Only the managed path clears the three fields; a call with false leaves them set. The
        /// bool is marshalled as one byte.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool t)
        {
            if (t)
            {
                m_fpGetSupportForder = 0;
                m_fpGetRegistyKey = 0;
                m_fpLoadParsInfo = 0;
            }
        }

        public void Dispose()
        {
            // Dispose(true) is ok.
            Dispose(true);
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }
    }

    public class CBomEditAssistant : BomCtrl.BomDlg_Doc.BomDocPlDefAssist, IDisposable
    {
        private unsafe CTyBomDefTool* m_pTool;
        private unsafe std.cl* m_pBomDocs;
        /// <summary>
        /// The pointers are stored as given, and nothing in this class frees them.
        /// </summary>
        public unsafe CBomEditAssistant(CTyBomDefTool* pTool, std.cl* theBomDocs)
        {
            m_pTool = pTool;
            m_pBomDocs = theBomDocs;
        }

        /// <summary>
        /// The new modifier hides the base Dispose, so a call through a base-class reference does
        /// not run this method.
        /// </summary>
        public new void Dispose()
        {
            // Dispose(true) is ok.
            Dispose(true);
            // Take yourself off the Finalization queue 
            // to prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }
    }
}
