using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TORMENEX.easyPDF.Interop.EasyPDFPrinter
{
	// Definition of the enum prnViewerPageLayout
	[Guid("B0AD7CC8-F35E-4F0B-8557-1CF39D47731A")]
	public enum prnViewerPageLayout
	{
		// Constant PRN_VIEWER_PAGE_LAYOUT_DEFAULT
		PRN_VIEWER_PAGE_LAYOUT_DEFAULT = 0,
		
		// Constant PRN_VIEWER_PAGE_LAYOUT_SINGLE
		PRN_VIEWER_PAGE_LAYOUT_SINGLE = 1, 
				
		// Constant PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS
		PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS = 2, 
				
		// Constant PRN_VIEWER_PAGE_LAYOUT_FACING
		PRN_VIEWER_PAGE_LAYOUT_FACING = 3, 
				
		// Constant PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS_FACING
		PRN_VIEWER_PAGE_LAYOUT_CONTINUOUS_FACING = 4, 
		
	}
	
}
