/*
 * Wraps a Win32 find handle that treats zero and -1 as invalid. When the handle is released, it is
 * closed through Win32Native.FindClose.
 */
#region

using Microsoft.Win32.SafeHandles;

#endregion

namespace Alvario.Common.Win32NativeSupport.Interop
{
    internal sealed class SafeFindHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        #region Constructors

        /// <summary>
        /// Passing true marks the handle as owned, so ReleaseHandle runs on dispose or
        /// finalization.
        /// </summary>
        internal SafeFindHandle() : base(true)
        {
        }

        #endregion

        #region Methods

        protected override bool ReleaseHandle()
        {
            return Win32Native.FindClose(handle);
        }

        #endregion
    }
}
