namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
    /// <summary>
    /// The print job's details that OnPrinterInit and OnPrinterUpdate hand over; none of its
    /// members is called here.
    /// </summary>
    public interface PrintJobInfo
    {
    }
}
