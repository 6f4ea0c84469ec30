using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnWmarkVPosition
	[Guid("F910F77F-35E2-4787-A906-AB2B52BC01C2")]
	public enum prnWmarkVPosition
	{
		// Constant PRN_WMARK_VPOS_TOP
		PRN_WMARK_VPOS_TOP = 0,
		
		// Constant PRN_WMARK_VPOS_CENTER
		PRN_WMARK_VPOS_CENTER = 1, 
				
		// Constant PRN_WMARK_VPOS_BOTTOM
		PRN_WMARK_VPOS_BOTTOM = 2, 
		
	}
	
}
