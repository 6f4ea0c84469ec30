namespace TORMENEX.easyConverter4.Interop.Word {
    using System;

    internal sealed partial class _IPDF2WordEvents_EventProvider {

        /// <summary>
        /// Called by Dispose: unadvises every sink still listed, releases the connection point and
        /// clears both fields. It never throws.
        /// </summary>
        private void Finalize() {
            lock (this) {
                try {
                    if ((this.m_ConnectionPoint != null)) {
                        foreach (_IPDF2WordEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception) {
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
