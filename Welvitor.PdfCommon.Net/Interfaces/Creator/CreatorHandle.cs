using System;

namespace Welvitor.PdfCommon.Net.Interfaces.Creator
{
    /// <summary>
    /// The engine's handle of one document; the default value is no handle.
    /// </summary>
    public struct CreatorHandle
    {
        internal CreatorHandle (IntPtr pointer)
        {
            Pointer = pointer;
        }

        internal IntPtr Pointer { get; }
    }
}
