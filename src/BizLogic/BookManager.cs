/*
 * Constructing a BookManager with a format ID loads everything one form needs in a single pass.
 * ExcelManager supplies the book, the item definitions, two code-keyed choice lists, three plain
 * choice lists and the prefectures. The sheets come from SheetManager, which falls back to one
 * blank sheet. The lists are public so form components can read them while they initialize, and
 * AddNewSheetFormat and ClearSheets then work on book.sheets.
 */
using System.Collections.Generic;
using Model;
using FileAccess;

namespace BizLogic
{
	public class BookManager
	{
		/// <summary>
		/// ワークブックモデル
		/// 
		/// </summary>
		public Book book { get; set; }
		/// <summary>
		/// フォーマット種別ID
		/// </summary>
		public int formatID;
		/// <summary>
		/// 種別のリスト―番号対応
		/// </summary>
		public Dictionary<string, string> classList { get; set; }
		/// <summary>
		/// 分野対応
		/// </summary>
		public Dictionary<string, string> fieldList { get; set; }
		/// <summary>
		/// 種別その他リスト
		/// </summary>
		public List<string> classOtherList { get; set; }
		/// <summary>
		/// 分野その他リスト
		/// </summary>
		public List<string> fieldOtherList { get; set; }
		/// <summary>
		/// 記録見本リスト
		/// </summary>
		public List<string> standardList { get; set; }
		/// <summary>
		/// 類型別項目定義リスト
		/// </summary>
		public List<ItemMaster> items { get; set; }
		/// <summary>
		/// 県名リスト
		/// </summary>
		public List<Prefecture> prefectureList { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BookManager(int id)
		{
			// formatID must be set before LoadBook, because every loader call there takes it.
			formatID = id;

			LoadBook();
		}

        /// <summary>
        /// Excelファイルから1ファイル分読み込む
        /// </summary>
        private void LoadBook()
		{
			var manager = new ExcelManager(formatID);

			book = manager.LoadBook();
			// Assigned after LoadBook, so any sheets the loaded book carried are replaced by the
			// saved temporary data or by a fresh blank sheet.
			book.sheets = new SheetManager().GetSheets(formatID);
			items = manager.LoadItemParameter();
			classList = manager.LoadChoiceListWithCode(ChoiceListWithCode.Class);
			fieldList = manager.LoadChoiceListWithCode(ChoiceListWithCode.Field);
			classOtherList = manager.LoadSimpleChoiceList(SimpleChoiceList.ClassOther);
			fieldOtherList = manager.LoadSimpleChoiceList(SimpleChoiceList.FieldOther);
			standardList = manager.LoadSimpleChoiceList(SimpleChoiceList.Standard);
			prefectureList = manager.LoadPrefectureList();
		}

		/// <summary>
		/// シート新規追加
		/// </summary>
		/// <returns></returns>
		public List<ISheetFormat> AddNewSheetFormat()
		{
			// Passes the current book.sheets; the new sheet takes the next free number and the
			// resulting list is returned.
			return new SheetManager().AddNewSheet(book.sheets, formatID);
		}


		/// <summary>
		/// シートクリア
		/// </summary>
		public void ClearSheets()
		{
			book.sheets = null;
		}

		/// <summary>
		/// Chooses which code-keyed list LoadChoiceListWithCode reads: Class fills classList and
		/// Field fills fieldList.
		/// </summary>
		public enum ChoiceListWithCode
		{
			Class,
			Field,
		}
		/// <summary>
		/// Chooses which plain list LoadSimpleChoiceList reads into standardList, classOtherList or
		/// fieldOtherList.
		/// </summary>
		public enum SimpleChoiceList
		{
			Standard,
			ClassOther,
			FieldOther,

		}

	}
}
