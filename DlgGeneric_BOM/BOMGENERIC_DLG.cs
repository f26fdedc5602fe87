using System;

#pragma warning disable 1591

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

        public CBomPathAssist()
        {
            m_fpGetSupportForder = 0;
            m_fpGetRegistyKey = 0;
            m_fpLoadParsInfo = 0;
        }

        private void ClearFunctionPointers()
        {
            m_fpGetSupportForder = 0;
            m_fpGetRegistyKey = 0;
            m_fpLoadParsInfo = 0;
        }

        /// <summary>
        /// Only the managed path clears the three fields; a call with false leaves them set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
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
