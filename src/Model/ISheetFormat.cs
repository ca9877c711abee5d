/*
 * Shape shared by sheet formats: a SheetBasic, a sheet number and a nullable delFlg.
 */
namespace Model
{
    public interface ISheetFormat
    {
        SheetBasic sheetBasic { get; set; }

        int sheetNumber { get; set; }

        int? delFlg { get; set; }
    }
}
