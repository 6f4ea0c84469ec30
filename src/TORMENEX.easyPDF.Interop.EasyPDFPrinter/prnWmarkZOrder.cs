using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnWmarkZOrder
	[Guid("E4D51145-627E-4442-A243-A4FFF95AF652")]
	public enum prnWmarkZOrder
	{
		// Constant PRN_WMARK_ZORDER_TOP
		PRN_WMARK_ZORDER_TOP = 0,
		
		// Constant PRN_WMARK_ZORDER_BOTTOM
		PRN_WMARK_ZORDER_BOTTOM = 1, 
		
	}
	
}
