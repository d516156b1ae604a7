using global::System;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;

namespace TalleRia.Interop.SmXAudWizLib
{
    internal sealed partial class _DSmAudioWizardEvents_EventProvider
    {
        ~_DSmAudioWizardEvents_EventProvider()
        {
            this.Cleanup();
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point. Both are forgotten
        /// first, so the next add runs Init again; nothing is thrown, as this runs in the finalizer.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                IConnectionPoint connectionPoint = this.m_ConnectionPoint;
                global::System.Collections.ArrayList aEventSinkHelpers = this.m_aEventSinkHelpers;
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                if (connectionPoint == null)
                {
                    return;
                }
                try
                {
                    foreach (_DSmAudioWizardEvents_SinkHelper aEventSinkHelper in aEventSinkHelpers)
                    {
                        connectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(connectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
