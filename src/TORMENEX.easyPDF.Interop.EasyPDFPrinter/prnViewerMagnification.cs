using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnViewerMagnification
	[Guid("0B6CCFFA-0142-4675-A201-8A3982444487")]
	public enum prnViewerMagnification
	{
		// Constant PRN_VIEWER_MAGNIFICATION_DEFAULT
		PRN_VIEWER_MAGNIFICATION_DEFAULT = 0,
		
		// Constant PRN_VIEWER_MAGNIFICATION_FITPAGE
		PRN_VIEWER_MAGNIFICATION_FITPAGE = 1, 
				
		// Constant PRN_VIEWER_MAGNIFICATION_FITWIDTH
		PRN_VIEWER_MAGNIFICATION_FITWIDTH = 2, 
				
		// Constant PRN_VIEWER_MAGNIFICATION_FITVISIBLE
		PRN_VIEWER_MAGNIFICATION_FITVISIBLE = 3, 
		
	}
	
}
