/*
 * Distinct single-bit int flags that combine with OR and are tested with AND.
 */
namespace TORMENEX.easyConverter.Excel
{
    public static class cnvWarnings
    {
        public const int WARNING_FLAG_SKIPPED_MINUSCULE_TEXT = 0x00000001;
        public const int WARNING_FLAG_SKIPPED_JBIG2 = 0x00000002;
        public const int WARNING_FLAG_SKIPPED_PATHS = 0x00000004;
    }
}
