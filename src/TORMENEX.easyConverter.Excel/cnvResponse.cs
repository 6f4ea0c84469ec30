/*
 * Values a page-start handler returns, sent to the helper as an int.
 */
namespace TORMENEX.easyConverter.Excel
{
    public enum cnvResponse : int
    {
        CNV_CONTINUE = 0,
        CNV_CANCEL = -1,
    }
}
