using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnViewerPrintScaling
	[Guid("BE213B7F-34E8-478C-8A97-62D6BAFC75C2")]
	public enum prnViewerPrintScaling
	{
		// Constant PRN_VIEWER_PRINT_SCALING_DEFAULT
		PRN_VIEWER_PRINT_SCALING_DEFAULT = 0,
		
		// Constant PRN_VIEWER_PRINT_SCALING_NONE
		PRN_VIEWER_PRINT_SCALING_NONE = 1, 
		
	}
	
}
