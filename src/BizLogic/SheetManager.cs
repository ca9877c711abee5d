/*
 * Builds the sheet list for a format. It loads the saved temporary data through CSVManager, and if
 * that is null or empty it uses a list holding one new blank sheet.
 */
using System.Collections.Generic;
using System.Linq;
using Model;
using FileAccess;

namespace BizLogic
{
	class SheetManager
	{
		/// <summary>
		/// シートを取得する。
		/// データがなければ、ブランク状態で新規追加
		/// </summary>
		/// <param name="id"></param> 
		public List<ISheetFormat> GetSheets(int id) 
		{
			List<ISheetFormat> sheets = new CSVManager().LoadTempInfo(id);
			//読み込み結果を確認
			if (sheets == null || sheets.Count == 0)
			{
				//データが存在しないならブランクの登録シートを作る
				sheets = AddNewSheet(sheets, id);
			}
			return sheets;
		}

		public List<ISheetFormat> AddNewSheet(List<ISheetFormat> sheets,int id)
		{
			if (sheets == null)
				sheets = new List<ISheetFormat>();

			ISheetFormat newSheet;
			// Format ID 1 gets SheetFormat1 and any other ID gets SheetFormat2.
			if (id == 1)
			{
				newSheet = new SheetFormat1();
			}
			else
			{
				newSheet = new SheetFormat2();
			}

			// Numbering continues from the highest existing number, not from the count: sheets 1
			// and 3 give 4, and an empty list gives 1.
			var number = (sheets.Count == 0 ? 1 : sheets.Max(x => x.sheetNumber) + 1);
			newSheet.sheetNumber = number;
			sheets.Add(newSheet);
			return sheets;
			
		}
	}
}
