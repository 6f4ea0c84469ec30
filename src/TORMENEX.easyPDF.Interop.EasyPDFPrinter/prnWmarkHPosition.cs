using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnWmarkHPosition
	[Guid("166FDE1F-C988-44FF-B0CC-C71C24C759FC")]
	public enum prnWmarkHPosition
	{
		// Constant PRN_WMARK_HPOS_LEFT
		PRN_WMARK_HPOS_LEFT = 0,
		
		// Constant PRN_WMARK_HPOS_CENTER
		PRN_WMARK_HPOS_CENTER = 1, 
				
		// Constant PRN_WMARK_HPOS_RIGHT
		PRN_WMARK_HPOS_RIGHT = 2, 
		
	}
	
}
