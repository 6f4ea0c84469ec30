using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnWmarkAlignment
	[Guid("B6F99588-8848-4661-B6F1-260B417C8EA9")]
	public enum prnWmarkAlignment
	{
		// Constant PRN_WMARK_ALIGN_LEFT
		PRN_WMARK_ALIGN_LEFT = 0,
		
		// Constant PRN_WMARK_ALIGN_CENTER
		PRN_WMARK_ALIGN_CENTER = 1, 
				
		// Constant PRN_WMARK_ALIGN_RIGHT
		PRN_WMARK_ALIGN_RIGHT = 2, 
		
	}
	
}
