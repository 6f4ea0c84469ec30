/*
 * Paper size choices with contiguous values 0 to 41, so each member's number equals its
 * declaration position counted from zero.
 */
using System;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    [Guid("B2FD2BAF-AFF1-4023-8FB9-3F320E98C74E")]
    public enum prnMsoPaperSize
    {
        /// <summary>
        /// Values are written out explicitly, so reordering lines keeps each number. For example,
        /// PRN_MSO_PAPER_A4 stays 7, the eighth entry, and PRN_MSO_PAPER_10X14 at 0 is what an
        /// unset field of this type holds.
        /// </summary>
        PRN_MSO_PAPER_10X14 = 0,
        PRN_MSO_PAPER_11X17 = 1,
        PRN_MSO_PAPER_LETTER = 2,
        PRN_MSO_PAPER_LETTERSMALL = 3,
        PRN_MSO_PAPER_LEGAL = 4,
        PRN_MSO_PAPER_EXECUTIVE = 5,
        PRN_MSO_PAPER_A3 = 6,
        PRN_MSO_PAPER_A4 = 7,
        PRN_MSO_PAPER_A4SMALL = 8,
        PRN_MSO_PAPER_A5 = 9,
        PRN_MSO_PAPER_B4 = 10,
        PRN_MSO_PAPER_B5 = 11,
        PRN_MSO_PAPER_CSHEET = 12,
        PRN_MSO_PAPER_DSHEET = 13,
        PRN_MSO_PAPER_ESHEET = 14,
        PRN_MSO_PAPER_FANFOLDLEGALGERMAN = 15,
        PRN_MSO_PAPER_FANFOLDSTDGERMAN = 16,
        PRN_MSO_PAPER_FANFOLDUS = 17,
        PRN_MSO_PAPER_FOLIO = 18,
        PRN_MSO_PAPER_LEDGER = 19,
        PRN_MSO_PAPER_NOTE = 20,
        PRN_MSO_PAPER_QUARTO = 21,
        PRN_MSO_PAPER_STATEMENT = 22,
        PRN_MSO_PAPER_TABLOID = 23,
        PRN_MSO_PAPER_ENVELOPE9 = 24,
        PRN_MSO_PAPER_ENVELOPE10 = 25,
        PRN_MSO_PAPER_ENVELOPE11 = 26,
        PRN_MSO_PAPER_ENVELOPE12 = 27,
        PRN_MSO_PAPER_ENVELOPE14 = 28,
        PRN_MSO_PAPER_ENVELOPEB4 = 29,
        PRN_MSO_PAPER_ENVELOPEB5 = 30,
        PRN_MSO_PAPER_ENVELOPEB6 = 31,
        PRN_MSO_PAPER_ENVELOPEC3 = 32,
        PRN_MSO_PAPER_ENVELOPEC4 = 33,
        PRN_MSO_PAPER_ENVELOPEC5 = 34,
        PRN_MSO_PAPER_ENVELOPEC6 = 35,
        PRN_MSO_PAPER_ENVELOPEC65 = 36,
        PRN_MSO_PAPER_ENVELOPEDL = 37,
        PRN_MSO_PAPER_ENVELOPEITALY = 38,
        PRN_MSO_PAPER_ENVELOPEMONARCH = 39,
        PRN_MSO_PAPER_ENVELOPEPERSONAL = 40,
        /// <summary>
        /// PRN_MSO_PAPER_CUSTOM ends the range at 41; any value above 41 cast to this type matches
        /// no member.
        /// </summary>
        PRN_MSO_PAPER_CUSTOM = 41,
    }
}
