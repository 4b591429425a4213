using System;

namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    /// <summary>
    /// The PDF permission value P of the standard security handler (bit n has the value
    /// 1 &lt;&lt; (n - 1)). Each combo holds the permission bits of one choice in the Create secure
    /// PDF dialog. The dialog reads a choice back with the first combo whose bits are all set, so
    /// no combo is contained in a combo tested after it, nor in the combos of the other controls.
    /// </summary>
    [Flags]
    public enum Restrictions
    {
        /// <summary>
        /// Bits 7, 8 and 13 to 32, which the PDF format requires to be set.
        /// </summary>
        RESTRICTION_DEFINED_BITS = unchecked((int)0xFFFFF0C0),

        /// <summary>
        /// Inserting, deleting and rotating pages: bit 11, assemble the document.
        /// </summary>
        RESTRICTION_COMBO_EDITCONTENT_AND_INSERT = 0x400,

        /// <summary>
        /// Filling in form fields and signing: bit 9, fill in form fields.
        /// </summary>
        RESTRICTION_COMBO_INSERT_ROTATE_ASSEMBLE = 0x100,

        /// <summary>
        /// Commenting, filling in form fields and signing: bits 6 and 9.
        /// </summary>
        RESTRICTION_COMBO_INSERT_AND_EXTRACTACCESS = 0x120,

        /// <summary>
        /// Any change except extracting pages: bits 4, 6, 9 and 11.
        /// </summary>
        RESTRICTION_COMBO_EXTRACT_AND_EXTRACTACCESS = 0x528,

        /// <summary>
        /// High-resolution printing: bit 12. Bit 3 is left out, because degraded printing, which
        /// is tested first, is bit 3.
        /// </summary>
        RESTRICTION_COMBO_FULL_PRINTING = 0x800,

        /// <summary>
        /// Low-resolution printing: bit 3, print the document.
        /// </summary>
        RESTRICTION_COMBO_DEGRADED_PRINTING = 0x4,

        /// <summary>
        /// Copying content: bit 5, copy or extract text and graphics.
        /// </summary>
        RESTRICTION_COMBO_DISABLE_ACCESSIBILITY_AND_EXTRACT = 0x10,

        /// <summary>
        /// Text access for screen readers: bit 10, extract text and graphics for accessibility.
        /// </summary>
        RESTRICTION_COMBO_DISABLE_ACCESSIBILITY = 0x200
    }
}
