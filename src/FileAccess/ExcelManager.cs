/*
 * Loads a workbook template embedded in the assembly and uses it both as a source of settings
 * (item definitions, choice lists, prefecture and municipality data, book header values) and as
 * the base for generated output. The constructor must run first: it writes the selected resource
 * to a temporary file, opens it with NPOI, keeps references to the parameter and municipality
 * sheets, and deletes the file. The Load methods only read those sheets at fixed row and column
 * positions. PrintBook and SubmitData copy a template sheet once per entry of a Book, fill fixed
 * cells through WriteCellData, protect each copy and write the whole shared workbook to a file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;

using NPOI.SS.UserModel;
using NPOI.SS.Util;

using Model;
using BizLogic;

namespace FileAccess
{
    /// <summary>
    /// Holds one opened template workbook for its lifetime, and every read and write goes through
    /// that instance. PrintBook and SubmitData add sheets to the same workbook, so a second output
    /// call on the same object also writes the copies made by the first.
    /// </summary>
    public class ExcelManager
    {
        /// <summary>
        /// Format number given to the constructor; it picks the embedded resource and the parameter
        /// sheet name, and is passed to every Book built by LoadBook.
        /// </summary>
        private int _formatId = 0;
        /// <summary>
        /// Workbook opened from the temporary copy; it stays in memory after the file is deleted
        /// and is the one written out by both output methods.
        /// </summary>
        private IWorkbook _workbook;
        /// <summary>
        /// Sheet named "{id}_パラメータ" in the opened workbook, read by the Load methods.
        /// </summary>
        private ISheet _parameterSheet;
        private ISheet _localGovernmentSheet;

        /// <summary>
        /// Zero-based column of the parameter sheet holding class choice names; the code value is
        /// read from the next column. LoadItemParameter also reads this column as the display name
        /// of an item.
        /// </summary>
        private const int CellIndex_ClassList = 12;
        /// <summary>
        /// Zero-based column of field choice names, with their codes in the next column.
        /// </summary>
        private const int CellIndex_FieldList = 14;
        /// <summary>
        /// Column for the other-class list; the same value, 18, is also used as the last row index
        /// scanned by both choice list loaders.
        /// </summary>
        private const int CellIndex_ClassOtherList = 18;
        private const int CellIndex_FieldOtherList = 19;
        /// <summary>
        /// Column for the standard choice list.
        /// </summary>
        private const int CellIndex_Standard = 17;
        /// <summary>
        /// Password passed to ProtectSheet for every sheet copied by PrintBook and SubmitData.
        /// </summary>
        private const string EXCEL_FILE_PASSWORD = "sry";

        //*************************
        // ブック管理エクセルファイル関連
        //*************************

        /// <summary>
        /// ブック管理エクセルを初期化する。
        /// </summary>
        public ExcelManager(int id)
        {
            // Stored before loading so that LoadBook can build a Book of the same format later.
            _formatId = id;
            // The workbook is opened from a file, so the resource is first written next to the
            // executable under a fixed name.
            string file_path = Application.StartupPath + "\\temp.xls";
            SaveExcelByResource(id, file_path);

            // The try/finally makes sure the temporary file is deleted even when opening the
            // workbook or looking up a sheet throws.
            try
            {
                //一時ファイルからブックを読み込む
                _workbook = WorkbookFactory.Create(file_path);
                // GetSheet returns null when no sheet has this name, and the Load methods would
                // then fail on first use.
                _parameterSheet = _workbook.GetSheet(string.Format("{0}_パラメータ", id));
                _localGovernmentSheet = _workbook.GetSheet("自治体コード");
            }
            finally
            {
                // テンポラリファイルを削除
                File.Delete(file_path);
            }
        }
        /// <summary>
        /// エクセルリソースファイルを一時ファイルへ出力する。
        /// </summary>
        /// <param name="formatId"></param>
        /// <param name="filePath"></param>
        private void SaveExcelByResource(int formatId, string filePath)
        {
            // Format 1 maps to format1.xls and any other number to format2.xls, so for example id
            // 3 still loads the second template.
            string resourceName = string.Format("SHIRYOTEN.Doc.{0}", formatId == 1 ? "format1.xls" : "format2.xls");
            // アセンブリに組み込まれたエクセルリソースを取得
            using (Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                byte[] bytes;
                using (MemoryStream ms = new MemoryStream())
                {

                    // The resource is copied in 32 KB chunks into memory until Read returns 0,
                    // then dumped to disk in one write.
                    byte[] buffer = new byte[32768];
                    while (true)
                    {

                        int read = st.Read(buffer, 0, buffer.Length);
                        if (read <= 0)
                        {
                            break;
                        }
                        ms.Write(buffer, 0, read);
                    }

                    bytes = ms.ToArray();
                }

                //一時ファイルへ書き込む
                File.WriteAllBytes(filePath, bytes);
            }
        }

        /// <summary>
        /// パラメータシートから項目定義を読み込みます。
        /// </summary>
        /// <returns></returns>
        public List<ItemMaster> LoadItemParameter()
        {
            // Builds one ItemMaster per row of the item table in the parameter sheet.
            List<ItemMaster> prms = new List<ItemMaster>();

            //シートからパラメータを読込
            for (int startRow = 15; startRow <= 47; startRow++)
            {
                // Rows 15 through 47 (zero-based) are scanned, and the first missing row ends the
                // list early, so a blank row in the middle hides every item after it.
                var r = _parameterSheet.GetRow(startRow);
                if (r == null)
                {
                    break;
                }

                ItemMaster item = new ItemMaster();
                // Columns 0–5 and 7 are read without null checks, so each scanned row must have
                // these cells; column 6 is not read.
                item.ItemID = r.GetCell(0).ToString();
                item.ItemName = r.GetCell(1).ToString();
                item.CelLocation = r.GetCell(2).ToString();
                // Only the exact text "1" marks an item as required; any other value, including
                // "TRUE" or "1.0", counts as optional.
                item.IsMust = r.GetCell(3).ToString().Equals("1");
                item.ConditionLocation = r.GetCell(4).ToString();
                // Convert.ToInt16 throws if the length cell's text is not an integer within the
                // Int16 range.
                item.Length = Convert.ToInt16(r.GetCell(5).ToString());
                item.DataType = r.GetCell(7).ToString();
                // This column may be empty, so a null cell gives a null display name instead of an
                // exception.
                item.ItemNameDisplay = r.GetCell(CellIndex_ClassList)?.ToString();

                prms.Add(item);
            }

            return prms;
        }

        /// <summary>
        /// 選択肢リストを読み込みます。
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public Dictionary<string, string> LoadChoiceListWithCode(BookManager.ChoiceListWithCode type)
        {
            //読込み先列を決定
            var celTarget = 0;
            // Class reads column 12; every other enum value reads column 14.
            if (type == BookManager.ChoiceListWithCode.Class)
            {
                celTarget = CellIndex_ClassList;
            }
            else
            {
                celTarget = CellIndex_FieldList;
            }

            //Key：値　Value：コード値 の辞書オブジェクトを作成する
            Dictionary<string, string> target = new Dictionary<string, string>();
            // Rows 0 to 18 are scanned, and the list ends at the first row that is missing or has
            // no cell in the chosen column.
            for (int startRow = 0; startRow <= CellIndex_ClassOtherList; startRow++)
            {
                var r = _parameterSheet.GetRow(startRow);
                if (r == null || r.GetCell(celTarget) == null)
                {
                    break;
                }

                // Dictionary.Add throws when two rows carry the same name, and a missing code cell
                // beside a present name throws a null reference.
                target.Add(r.GetCell(celTarget).ToString(), r.GetCell(celTarget + 1).ToString());
            }

            return target;
        }

        /// <summary>
        /// 値だけから構成される選択リストを読み込みます。
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<string> LoadSimpleChoiceList(BookManager.SimpleChoiceList type)
        {
            //読込み先列を決定
            var celTarget = 0;
            // Each value of the enum chooses one column; a value not listed here leaves the column
            // at 0.
            if (type== BookManager.SimpleChoiceList.Standard)
            {
                celTarget = CellIndex_Standard;
            }
            else if (type == BookManager.SimpleChoiceList.ClassOther)
            {
                celTarget = CellIndex_ClassOtherList;
            }
            else if (type == BookManager.SimpleChoiceList.FieldOther)
            {
                celTarget = CellIndex_FieldOtherList;
            }

            // Same row range and stop rule as LoadChoiceListWithCode, but only the names are kept.
            List<string> target = new List<string>();
            for (int startRow = 0; startRow <= CellIndex_ClassOtherList; startRow++)
            {
                var r = _parameterSheet.GetRow(startRow);
                if (r == null || r.GetCell(celTarget) == null)
                {
                    break;
                }

                target.Add(r.GetCell(celTarget).ToString());
            }

            return target;
        }

        /// <summary>
        /// 都道府県コードから都道府県から構成されるリストを作成します。
        /// </summary>
        /// <returns></returns>
        public List<Prefecture> LoadPrefectureList()
        {
            // Reads the municipality sheet in two levels: one summary row per prefecture, each
            // pointing to a block of municipality rows on the same sheet.
            List<Prefecture> prefList = new List<Prefecture>();

            //都道府県コードから全都道府県リストを作成する
            for (int prefectureRow = 1; prefectureRow <= 47; prefectureRow++)
            {
                // Rows 1 to 47 are read with no null check, so each of these rows must exist.
                var r = _localGovernmentSheet.GetRow(prefectureRow);
                
                Prefecture prefecture = new Prefecture();

                //都道府県基本情報を設定します。
                prefecture.Code = r.GetCell(0).ToString();
                prefecture.Name = r.GetCell(1).ToString();

                //取得開始行、終了行を決定
                var start = int.Parse(r.GetCell(2).ToString())-1;
                var end = int.Parse(r.GetCell(3).ToString())-1;

                //自治体リストを作成する。
                List<LocalGovernment> localGovList = new List<LocalGovernment>();
                // The block ends early at the first missing row or missing code cell, so a gap
                // inside the block drops the rest of that prefecture.
                for(int localGovRow=start; localGovRow <= end; localGovRow++)
                {
                    var r2 = _localGovernmentSheet.GetRow(localGovRow);
                    if (r2 == null || r2.GetCell(0) == null)
                    {
                        break;
                    }

                    //例外：東京都以外の区は除外
                    if (!(r2.GetCell(0).ToString().Substring(0, 2) != "13" &&
                        r2.GetCell(0).ToString().Substring(2, 1) == "1" &&
                        r2.GetCell(1).ToString().Substring(r2.GetCell(1).ToString().Length - 1, 1) == "区"))
                    {
                        LocalGovernment g = new LocalGovernment();
                        g.Code = r2.GetCell(0).ToString();
                        g.Name = r2.GetCell(1).ToString();
                        // The kana columns may be empty and become null; the zip code, address and
                        // phone cells have no null check and must exist.
                        g.NameKanaBig = r2.GetCell(2)?.ToString();
                        g.NameKana = r2.GetCell(3)?.ToString();
                        g.ZipCode = r2.GetCell(4).ToString();
                        g.Adress = r2.GetCell(5).ToString();
                        g.Phone = r2.GetCell(6).ToString();
                        localGovList.Add(g);

                    }
                }
                // The municipality list is attached even when it is empty.
                prefecture.localGovList = localGovList;
                prefList.Add(prefecture);
            }

            return prefList;
        }
        //*************************
        // データ処理
        //*************************

        /// <summary>
        /// パラメータシートから図書情報を取得する
        /// </summary>
        /// <returns></returns>
        public Book LoadBook()
        {
            // Header values are taken from column C (index 2) of fixed rows in the parameter
            // sheet.
            Book book = new Book(_formatId);
            book.Book_Title = _parameterSheet.GetRow(5).GetCell(2).ToString();
            // Row 2 holds the format label, shown with the prefix "様式".
            book.Format_Type_Display = "様式" + _parameterSheet.GetRow(2).GetCell(2).ToString();
            book.Version = _parameterSheet.GetRow(7).GetCell(2).ToString();

            // Row 3 holds a year, and "/1/1" is added so the text parses as January 1 of that
            // year; for example "2021" becomes "2021/1/1".
            string YearAD = _parameterSheet.GetRow(3).GetCell(2).ToString() + "/1/1";
            //年度を表示用にセット
            book.Year = YearAD;

            //和暦を表示用にセット
            string yearForPrint;
            // DateTime.Parse uses the current culture and throws if the year text does not form a
            // valid date.
            DateTime dtd = DateTime.Parse(YearAD);
            // A ja-JP culture with its calendar set to JapaneseCalendar makes "gg" print the era
            // name and "y" the year within that era, followed by 年.
            yearForPrint = dtd.ToString("ggy年", new CultureInfo("ja-JP", true)
            {
                DateTimeFormat = { Calendar = new JapaneseCalendar() }
            });
            // The era year is joined directly to the text in row 6 to form the display value.
            book.Object = yearForPrint + _parameterSheet.GetRow(6).GetCell(2).ToString();

            return book;
        }

        #region 書込み

        /// <summary>
        /// I2形式のセル参照を発行しながら値を設定する
        /// </summary>
        /// <param name="CellName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private void WriteCellData(ISheet sheet,string CellName, string value)
        {
            //I2 と記載されているエクセル特有の参照をnpoiインスタンスに変換する
            CellReference cr = new CellReference(CellName);
            //対象セルへデータを書き込み
            sheet.GetRow(cr.Row).GetCell(cr.Col).SetCellValue(value);
        }


        /// <summary>
        /// エクセルへ書き込む（印刷用）
        /// </summary>
        /// <param name="saveFile"></param>
        /// <param name="getBookData"></param>
        public void PrintBook(string saveFile,Book getBookData)
        {
            // Works on the shared workbook, so the output also contains the template, parameter
            // and municipality sheets as well as any sheets added earlier.
            var wb = _workbook;
            // The sheet named "印刷" is the print template that is copied, never filled itself.
            var printSheet = wb.GetSheet("印刷");
            ISheet targetSheet;

            //入力シートの数だけループを実行してシートを追加する
            foreach (ISheetFormat sheet in getBookData.sheets)
            {
                //印刷シートから指定された分だけ複製し名前をつける
                targetSheet = printSheet.CopySheet(string.Format("印刷{0:000}", sheet.sheetNumber));

                //自治体コード
                WriteCellData(targetSheet, "C2", string.Format("入力{0:000}", sheet.sheetNumber));
                WriteCellData(targetSheet, "C4", getBookData.Object);
                WriteCellData(targetSheet, "C5", sheet.sheetBasic.city_code);
                // Prefecture and city names are joined with a full-width space.
                WriteCellData(targetSheet, "C7", sheet.sheetBasic.prefecture_name + "　" + sheet.sheetBasic.city_name);
                WriteCellData(targetSheet, "C9", sheet.sheetBasic.register_section_name);

                WriteCellData(targetSheet, "C11", sheet.sheetBasic.register_name);

                //内線の表示状況を作る
                var naisen = sheet.sheetBasic.naisen == "" ? "" : " （内線 " + sheet.sheetBasic.naisen + "）";

                //その他タブ
                WriteCellData(targetSheet, "C13", sheet.sheetBasic.telephone + naisen);
                WriteCellData(targetSheet, "C15", sheet.sheetBasic.fax);
                WriteCellData(targetSheet, "C17", sheet.sheetBasic.email);

                // Format_Type decides which concrete sheet type each entry is cast to, so every
                // sheet in the book must be of the matching class or the cast throws.
                if (getBookData.Format_Type == 1)
                {
                    //様式１
                    var sf1 = (SheetFormat1)sheet;
                    WriteCellData(targetSheet, "C19", sf1.document_name);
                    // Class names are joined with no separator, while field names in C25 are
                    // separated by ", ".
                    WriteCellData(targetSheet, "C21", String.Concat(sf1.document_class.Values.ToArray()));
                    WriteCellData(targetSheet, "C23", sf1.document_class_other);
                    WriteCellData(targetSheet, "C25", string.Join(", ", sf1.document_field.Values.ToArray()));
                    WriteCellData(targetSheet, "C27", sf1.document_field_other);
                    WriteCellData(targetSheet, "C29", sf1.create_section);
                    // When the standard is "その他" its free text is shown in full-width brackets,
                    // for example "その他（B5）".
                    WriteCellData(targetSheet, "C31", sf1.standard == "その他" ? sf1.standard + "（" + sf1.standard_other + "）" : sf1.standard);
                    WriteCellData(targetSheet, "C33", string.IsNullOrEmpty(sf1.page_number.ToString()) ? "" : string.Format("{0}　ページ",sf1.page_number));
                    WriteCellData(targetSheet, "C35", sf1.amount.ToString());
                    
                    WriteCellData(targetSheet, "C37", sf1.create_time);
                    WriteCellData(targetSheet, "C39", sf1.slogan);

                    // submit 0 means no answer and clears both answer rows; 1 shows "あり" plus the
                    // consent answer in C43; any other value shows "なし" with the reason.
                    if (sf1.submit == 0)
                    {
                        //提出していない場合、18と19を消す
                        WriteCellData(targetSheet, "C41", "");
                        WriteCellData(targetSheet, "C43", "");
                    }
                    else
                    {
                        //提出している場合、18と19を表現する
                        WriteCellData(targetSheet, "C41", sf1.submit == 1 ? "あり" : "なし　（"+sf1.notSubmitReason+"）");
                        if (sf1.submit == 1)
                        {
                            //様式2で本データを提出した場合
                            WriteCellData(targetSheet, "C43", sf1.admit == 1 ? "承諾する" : "承諾しない");
                        }
                        else
                        {
                            if(sf1.notSubmitReason == string.Empty)
                            {
                                WriteCellData(targetSheet, "C41", "なし");
                            }
                            WriteCellData(targetSheet, "C43", "");
                        }
                    }

                    WriteCellData(targetSheet, "C45", sf1.url);
                    // Year and month 0 together mean unset and leave the cell blank; otherwise
                    // 2020 and 4 give "2020年4月".
                    if (sf1.createYear == 0 && sf1.createMonth == 0)
                    {
                        WriteCellData(targetSheet, "C47", "");
                    }
                    else
                    {
                        WriteCellData(targetSheet, "C47", String.Format("{0}年{1}月",sf1.createYear,sf1.createMonth));
                    }
                    WriteCellData(targetSheet, "C49", sf1.subscriptSpan);
                    WriteCellData(targetSheet, "C51", sf1.subscriptWay);
                    WriteCellData(targetSheet, "C53", sf1.contents);
                    WriteCellData(targetSheet, "C55", sf1.remarks);
                }
                else
                {
                    //様式２

                    var sf2 = (SheetFormat2)sheet;
                    WriteCellData(targetSheet, "C19", sf2.businessName);
                    WriteCellData(targetSheet, "C21", String.Concat(sf2.businesClass.Values.ToArray()));
                    WriteCellData(targetSheet, "C23", sf2.businessClassOther);
                    WriteCellData(targetSheet, "C25", string.Join(", ", sf2.businessField.Values.ToArray()));
                    WriteCellData(targetSheet, "C27", sf2.businessFieldOther);

                    // Both dates must be set to print the period; if either is missing the cell is
                    // cleared. ToLongDateString uses the current culture's long date pattern.
                    if (sf2.whenFrom != null && sf2.whenTo != null)
                    {
                        WriteCellData(targetSheet, "C29", sf2.whenFrom.Value.ToLongDateString() + "　～　" + sf2.whenTo.Value.ToLongDateString());
                    }
                    else
                    {
                        WriteCellData(targetSheet, "C29", "");
                    }
                    WriteCellData(targetSheet, "C30", sf2.days);
                    WriteCellData(targetSheet, "C32", sf2.affiliates);
                    WriteCellData(targetSheet, "C34", sf2.purpose);
                    WriteCellData(targetSheet, "C36", sf2.target);
                    WriteCellData(targetSheet, "C38", sf2.sumarry);

                    //外部公開用のファイルの有無
                    if (sf2.submit == 0)
                    {

                        WriteCellData(targetSheet, "C40", "");
                    }
                    else
                    {
                        WriteCellData(targetSheet, "C40", sf2.submit == 1 ? "あり" : "なし");
                    }
                    WriteCellData(targetSheet, "C42", sf2.url);
                    WriteCellData(targetSheet, "C44", sf2.cast);
                    WriteCellData(targetSheet, "C46", sf2.castProfile);
                    WriteCellData(targetSheet, "C48", sf2.castBook);
                    WriteCellData(targetSheet, "C50", sf2.remarks);
                }

                //シートを保護する(入力規則も機能する）
                targetSheet.ProtectSheet(EXCEL_FILE_PASSWORD);
            }
            //初期表示シートを変更する
            var ShowSheetIndex = wb.GetSheetIndex(string.Format("印刷{0:000}", getBookData.sheets[0].sheetNumber));
            wb.SetActiveSheet(ShowSheetIndex);
            wb.SetSelectedTab(ShowSheetIndex);
            //指定された保存先フォルダに対して成果物Excelブックを保存する。
            using (FileStream fs = new FileStream(saveFile, FileMode.Create, System.IO.FileAccess.Write))
            {
                wb.Write(fs);
            }
        }

        /// <summary>
        /// エクセルへ書き込む（提出データ用）
        /// </summary>
        /// <param name="saveFile"></param>
        /// <param name="getBookData"></param>
        public void SubmitData(string saveFile, Book getBookData)
        {
            // Fills copies of the "入力" template for submission; besides the visible answers,
            // several cells in columns I–K receive machine-readable copies of the same data.
            var wb = _workbook;
            var inputSheet = wb.GetSheet("入力");
            var classNames = "";
            var classCodes = "";
            var businessClassNames = "";
            var businessClassCodes = "";
            ISheet targetSheet;

            //入力シートの数だけループを実行してシートを追加する
            foreach (ISheetFormat sheet in getBookData.sheets)
            {
                //入力シートから指定された分だけ複製し名前をつける
                targetSheet = inputSheet.CopySheet("入力" + sheet.sheetNumber.ToString("000"));

                //変わらない最初の部分
                var sheetBase = sheet.sheetBasic;
                WriteCellData(targetSheet, "Z2", getBookData.Version);
                WriteCellData(targetSheet, "I1", getBookData.Year);
                // I4 receives the first two characters of the city code, so the code must have at
                // least two characters.
                WriteCellData(targetSheet, "I4", sheetBase.city_code.Substring(0, 2));
                WriteCellData(targetSheet, "I5", sheetBase.city_code);
                WriteCellData(targetSheet, "C5", sheetBase.prefecture_name);
                WriteCellData(targetSheet, "F5", sheetBase.city_name);
                WriteCellData(targetSheet, "H5", sheetBase.city_code);
                WriteCellData(targetSheet, "C6", sheetBase.register_section_name);
                WriteCellData(targetSheet, "C7", sheetBase.register_name);

                //内線の表示状況を作る
                var naisen = sheetBase.naisen == "" ? "" : " （内線 " + sheetBase.naisen + "）";
                WriteCellData(targetSheet, "C8", sheetBase.telephone + naisen);
                WriteCellData(targetSheet, "G8", sheetBase.fax);
                WriteCellData(targetSheet, "C9", sheetBase.email);


                if (getBookData.Format_Type == 1)
                {
                    //様式１
                    var sf1 = (SheetFormat1)sheet;
                    WriteCellData(targetSheet, "C12", sf1.document_name);
                    // The accumulators are reset for each sheet so codes from an earlier sheet do
                    // not carry over.
                    classNames = "";
                    classCodes = "";
                    // Keys and values are concatenated in the dictionary's enumeration order; for
                    // example keys "A" and "C" give the code string "AC".
                    foreach (var enm in sf1.document_class)
                    {
                        classNames += enm.Value;
                        classCodes += enm.Key;
                    }
                    WriteCellData(targetSheet, "I14", classCodes);
                    WriteCellData(targetSheet, "I15", classNames);
                    // ToInt turns the joined letters into a base-26 number, so "B" gives 2 and
                    // "AB" gives 28; J15 holds that number.
                    WriteCellData(targetSheet, "J15", ToInt(classCodes).ToString());
                    WriteCellData(targetSheet, "E15", sf1.document_class_other);
                    WriteCellData(targetSheet, "I16", sf1.document_class_other);

                    // Each field key is a number mapped to a column letter by adding 74 to it: key
                    // "1" becomes 75, which is 'K', so TRUE goes to K18 and 1 to K19. Keys that
                    // are not integers make int.Parse throw.
                    foreach (var key in sf1.document_field.Keys)
                    {
                        WriteCellData(targetSheet, (char)(int.Parse(key) + 74) + "18", "TRUE");
                        WriteCellData(targetSheet, (char)(int.Parse(key) + 74) + "19", "1");
                    }
                    // Three full-width spaces are placed before the other-field text in D18.
                    WriteCellData(targetSheet, "D18", "　　　" + sf1.document_field_other);
                    WriteCellData(targetSheet, "I18", sf1.document_field_other);

                    WriteCellData(targetSheet, "C20", sf1.create_section);
                    WriteCellData(targetSheet, "D22", sf1.standard);
                    WriteCellData(targetSheet, "I22", sf1.standard);
                    // F22 holds the free-text standard only when "その他" is chosen and is cleared
                    // otherwise.
                    WriteCellData(targetSheet, "F22", sf1.standard == "その他" ? sf1.standard_other : "");
                    WriteCellData(targetSheet, "D23", sf1.page_number.ToString());
                    WriteCellData(targetSheet, "D24", sf1.amount.ToString());
                    WriteCellData(targetSheet, "D25", sf1.create_time);
                    WriteCellData(targetSheet, "D26", sf1.slogan);

                    // Only submit 1 counts as "あり"; 0 and every other value are written as "なし"
                    // together with the reason, unlike the print sheet where 0 leaves the answer
                    // blank.
                    if (sf1.submit == 1)
                    {
                        WriteCellData(targetSheet, "C29", "　●あり");
                        WriteCellData(targetSheet, "C30", "　○なし");
                        WriteCellData(targetSheet, "I29", "あり");
                        WriteCellData(targetSheet, "E30", "");

                    }
                    else
                    {
                        WriteCellData(targetSheet, "C29", "　○あり");
                        WriteCellData(targetSheet, "C30", "　●なし");
                        WriteCellData(targetSheet, "I29", "なし");
                        WriteCellData(targetSheet, "E30", sf1.notSubmitReason);
                    }

                    // Consent answer: the filled circle marks the chosen option. Publication flags
                    // K37/J37 and the URL are set only when consent is given and isPublish is
                    // true; in every other case they are written as 0/FALSE with an empty URL.
                    if (sf1.admit == 1)
                    {
                        WriteCellData(targetSheet, "C35", "　●承諾する　　　　　○承諾しない");
                        WriteCellData(targetSheet, "I34", "承諾する");

                        if (sf1.isPublish == true)
                        {
                            WriteCellData(targetSheet, "K37", "1");
                            WriteCellData(targetSheet, "J37", "TRUE");
                            WriteCellData(targetSheet, "D39", sf1.url);
                        }
                        else
                        {
                            WriteCellData(targetSheet, "K37", "0");
                            WriteCellData(targetSheet, "J37", "FALSE");
                            WriteCellData(targetSheet, "D39", "");
                        }

                    }
                    else
                    {
                        WriteCellData(targetSheet, "C35", "　○承諾する　　　　　●承諾しない");
                        WriteCellData(targetSheet, "I34", "承諾しない");
                        WriteCellData(targetSheet, "K37", "0");
                        WriteCellData(targetSheet, "J37", "FALSE");
                        WriteCellData(targetSheet, "D39", "");
                    }
                    // Year and month are written as plain numbers, so an unset value appears as
                    // "0" here, whereas the print sheet leaves it blank.
                    WriteCellData(targetSheet, "C41", sf1.createYear.ToString());
                    WriteCellData(targetSheet, "E41", sf1.createMonth.ToString());
                    WriteCellData(targetSheet, "C44", sf1.subscriptSpan);
                    WriteCellData(targetSheet, "C46", sf1.subscriptWay);
                    WriteCellData(targetSheet, "C48", sf1.contents);
                    WriteCellData(targetSheet, "C50", sf1.remarks);

                }
                else
                {

                    var sf2 = (SheetFormat2)sheet;
                    WriteCellData(targetSheet, "C12", sf2.businessName);

                    businessClassNames = "";
                    businessClassCodes = "";
                    foreach (var enm in sf2.businesClass)
                    {
                        businessClassNames += enm.Value;
                        businessClassCodes += enm.Key;
                    }
                    WriteCellData(targetSheet, "I14", businessClassCodes);
                    WriteCellData(targetSheet, "I15", businessClassNames);
                    WriteCellData(targetSheet, "J15", ToInt(businessClassCodes).ToString());

                    // The other-class text is kept only when the joined code string is exactly
                    // "D"; a combination such as "AD" clears both cells.
                    if (businessClassCodes == "D")
                    {
                        WriteCellData(targetSheet, "E15", sf2.businessClassOther);
                        WriteCellData(targetSheet, "I16", sf2.businessClassOther);
                    }
                    else
                    {
                        WriteCellData(targetSheet, "E15", "");
                        WriteCellData(targetSheet, "I16", "");
                    }

                    foreach (var key in sf2.businessField.Keys)
                    {
                        WriteCellData(targetSheet, (char)(int.Parse(key) + 74) + "18", "TRUE");
                        WriteCellData(targetSheet, (char)(int.Parse(key) + 74) + "19", "1");
                    }
                    WriteCellData(targetSheet, "D18", "　　　" + sf2.businessFieldOther);
                    WriteCellData(targetSheet, "I18", sf2.businessFieldOther);

                    //時刻の除去、年月日の抽出
                    WriteCellData(targetSheet, "C20", string.Format("{0:yyyy年MM月dd日}　～　{1:yyyy年MM月dd日}\n※複数実施日がある場合は、下欄に入力してください", sf2.whenFrom, sf2.whenTo));

                    // The string positions assume ToString yields a form like "2021/04/05
                    // 0:00:00", giving "2021", "04" and "05"; a culture with another date layout
                    // would yield other characters or throw.
                    if (sf2.whenFrom != null)
                    {
                        WriteCellData(targetSheet, "I19", sf2.whenFrom.ToString().Substring(0, 4));
                        WriteCellData(targetSheet, "I20", sf2.whenFrom.ToString().Substring(5, 2));
                        WriteCellData(targetSheet, "I21", sf2.whenFrom.ToString().Substring(8, 2));
                    }
                    if (sf2.whenTo != null)
                    {
                        WriteCellData(targetSheet, "J19", sf2.whenTo.ToString().Substring(0, 4));
                        WriteCellData(targetSheet, "J20", sf2.whenTo.ToString().Substring(5, 2));
                        WriteCellData(targetSheet, "J21", sf2.whenTo.ToString().Substring(8, 2));
                    }
                    WriteCellData(targetSheet, "C21", sf2.days);
                    WriteCellData(targetSheet, "C23", sf2.affiliates);
                    WriteCellData(targetSheet, "C25", sf2.purpose);
                    WriteCellData(targetSheet, "C27", sf2.target);
                    WriteCellData(targetSheet, "C30", sf2.sumarry);

                    // As in format 1, only submit 1 counts as "あり" and every other value as "なし";
                    // the fixed note text is rewritten together with the marked option.
                    if (sf2.submit == 1)
                    {
                        WriteCellData(targetSheet, "C32", "※外部に公開可能な講演録、調査報告書、記録ビデオ等に有無について御回答願います。\n\n　●あり　　　○なし");
                        WriteCellData(targetSheet, "I32", "あり");
                    }
                    else
                    {
                        WriteCellData(targetSheet, "C32", "※外部に公開可能な講演録、調査報告書、記録ビデオ等に有無について御回答願います。\n\n　○あり　　　●なし");
                        WriteCellData(targetSheet, "I32", "なし");
                    }

                    WriteCellData(targetSheet, "C34", sf2.url);
                    WriteCellData(targetSheet, "C36", sf2.cast);
                    WriteCellData(targetSheet, "C38", sf2.castProfile);
                    WriteCellData(targetSheet, "C40", sf2.castBook);
                    WriteCellData(targetSheet, "C42", sf2.remarks);
                }

                //シートを保護する(入力規則も機能する）
                targetSheet.ProtectSheet(EXCEL_FILE_PASSWORD);
            }

            //初期表示シートを変更する
            var ShowSheetIndex = wb.GetSheetIndex("入力" + getBookData.sheets[0].sheetNumber.ToString("000"));
            wb.SetActiveSheet(ShowSheetIndex);
            wb.SetSelectedTab(ShowSheetIndex);


            //パラメータシートを作成する。
            WriteParameterSheet((int)getBookData.Format_Type, wb, getBookData.sheets[0].sheetBasic.city_code);


            //前回作成した読み取り専用のファイルは、上書きできるように読み取り専用を外す。
            if (File.Exists(saveFile))
            {
                File.SetAttributes(saveFile, FileAttributes.Normal);
            }

            //指定された保存先フォルダに対して成果物Excelブックを保存する。
            using (FileStream fs = new FileStream(saveFile, FileMode.Create, System.IO.FileAccess.Write))
            {
                wb.Write(fs);
            }

            //ファイルが保存されたら編集できないように変更する。
            File.SetAttributes(saveFile, FileAttributes.ReadOnly);
        }
        #endregion


        /// <summary>
        /// パラメータシートを追加出力する
        /// </summary>
        /// <param name="paramNo"></param>
        /// <param name="wb"></param>
        /// <param name="cityCode"></param>
        private void WriteParameterSheet(int paramNo, IWorkbook wb, string cityCode)
        {
            // Targets the parameter sheet named after the book's format type, which must exist in
            // the loaded workbook.
            var sheetName = string.Format("{0}_パラメータ",paramNo);
            var target = wb.GetSheet(sheetName);

            // B9 and C9 must already exist in that sheet because WriteCellData does not create
            // cells.
            WriteCellData(target, "B9", "自治体");
            WriteCellData(target, "C9", cityCode);
        }
        /// <summary>
        /// アルファベットを対応する数値に変換する
        /// </summary>
        /// <param name="self">変換を行いたい文字</param>
        /// <returns>変換されたint型の数値</returns>
        private int ToInt(string self)
        {
            // Reads letters as a base-26 number the way spreadsheet column names are counted:
            // "A"=1, "Z"=26, "AA"=27. Null or empty input gives 0.
            int ret = 0;

            if (string.IsNullOrEmpty(self))
            {
                return ret;
            }

            char[] charlist = self.ToCharArray();
            // The exponent starts at the highest position and falls by one per character; for "AB"
            // that is 1·26¹ + 2·26⁰ = 28.
            int loop_count = self.Length - 1;
            foreach (char c in charlist)
            {
                // Only uppercase A–Z map to 1–26; any other character, including lowercase
                // letters, makes the whole result 0.
                int n = c - 64;
                if (n < 1 || n > 26)
                {
                    return 0;
                }

                // Long strings can overflow int silently, since the sum is not checked.
                ret += n * (int)Math.Pow(26, loop_count--);
            }

            return ret;
        }
    }
}
