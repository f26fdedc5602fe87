/*
 * Gives the part-list definition assistant the standard disposable pattern with an empty
 * Dispose(bool), so derived assistants release what they hold by overriding it.
 */
using System;

namespace BomCtrl
{
    public class BomDlg_Doc
    {
        /// <summary>
        /// 明细表定义助手，CAD端由它派生并持有主程序的工具和文档
        /// </summary>
        public class BomDocPlDefAssist : IDisposable
        {
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
        }
    }
}
