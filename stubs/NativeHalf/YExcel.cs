// Stand-in for the types of BasicExcel (YExcel), the native Excel writer that all three builds
// call: opaque structs with no members, since its code is not in this source.

namespace YExcel
{
    internal unsafe struct BasicExcel { }
    internal unsafe struct BasicExcelCell { }
    internal unsafe struct BasicExcelWorksheet { }
    internal unsafe struct EXCEPTION_YEOF { }
    internal unsafe struct LargeString { }
    internal unsafe struct SmallString { }
    internal unsafe struct Workbook
    {
        internal unsafe struct BoundSheet { }
        internal unsafe struct Font { }
        internal unsafe struct Format { }
        internal unsafe struct Style { }
        internal unsafe struct XF { }
    }
    internal unsafe struct Worksheet
    {
        internal unsafe struct CellTable
        {
            internal unsafe struct RowBlock
            {
                internal unsafe struct CellBlock
                {
                    internal unsafe struct MulRK
                    {
                        internal unsafe struct XFRK { }
                    }
                }
                internal unsafe struct Row { }
            }
        }
        internal unsafe struct ColInfo { }
        internal unsafe struct MergedCells
        {
            internal unsafe struct MergedCell { }
        }
    }
}
