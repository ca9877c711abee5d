/*
 * Reads and writes the CSV file that stores sheets of two formats, one row per sheet. LoadTempInfo
 * finds the CSV path through an XML settings file next to the executable, then parses the rows of
 * the requested format into SheetFormat1 or SheetFormat2 objects. CreateFile writes one Book of
 * format-1 sheets and then one Book of format-2 sheets into a single file. Each row holds the
 * format ID and sheet number, then fixed columns, then counted key/value pairs. CsvSet and CsvGet
 * add and strip double quotes, and SplitCrLf and SplitDelta swap line breaks with ▲ so that
 * multi-line text stays on one row.
 */
using Microsoft.VisualBasic.FileIO;
using Model;
using SHIRYOTEN.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FileAccess
{
    /// <summary>
    /// The class has no fields, and each call opens and closes its own reader or writer.
    /// </summary>
    public class CSVManager
    {
        /// <summary>
        /// Returns the sheets of the given format from the CSV named in settings. It returns null
        /// when the settings file or the CSV is missing, when the CSV has no rows, when format 1
        /// finds no matching leading row, or when any parse step throws. Format ID 1 builds
        /// SheetFormat1 objects, and any other ID builds SheetFormat2.
        /// </summary>
        public List<ISheetFormat> LoadTempInfo(int formatId)
        {
            // Set up front so that settings is definitely assigned where the catch block reads
            // settings.Text.
            Settings settings = new Settings();
            //設定を取得
            string path = Application.StartupPath + "\\dll\\settings.config";
            string filePath;
            if (File.Exists(path))
            {
                XmlSerializer xSettings = new XmlSerializer(typeof(Settings));
                using (StreamReader sr = new StreamReader(path, new System.Text.UTF8Encoding(false)))
                {
                    //逆シリアル化して取得する。
                    settings = (Settings)xSettings.Deserialize(sr);
                    sr.Close();
                }
                // An empty path or a path to a missing file ends the load with null before any
                // parsing, so these cases show no message box.
                if (settings.Text == "" || !File.Exists(settings.Text))
                {
                    return null;
                }
                filePath = settings.Text;
            }
            else
            {
                return null;
            }

            // Any failure inside the try lands in the catch, which reports the path and returns
            // null instead of a partial list. Failures include a bad integer or date, too few
            // columns, a duplicate dictionary key or a group code shorter than two characters.
            try
            {
                List<ISheetFormat> sheets;


                // Format 1 builds SheetFormat1 and stops at the first row with another ID. Every
                // other ID builds SheetFormat2 and skips rows with another ID instead.
                if (formatId == 1)
                {
                    using (TextFieldParser parser = new TextFieldParser(
                        filePath,
                        Encoding.GetEncoding(932)))
                    {
                        // Fields are comma-delimited and may be quoted, so a comma inside a value
                        // quoted by CsvSet stays in one field. TrimWhiteSpace false keeps leading
                        // and trailing spaces in each value.
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(",");
                        parser.HasFieldsEnclosedInQuotes = true;
                        parser.TrimWhiteSpace = false;

                        // A file with no rows yields null rather than an empty list.
                        if (parser.EndOfData)
                        {
                            return null;
                        }
                        sheets = new List<ISheetFormat>();
                        while (!parser.EndOfData)
                        {
                            ISheetFormat sheetF = new SheetFormat1();
                            SheetBasic sheetB = sheetF.sheetBasic;

                            String[] fields = parser.ReadFields();
                            //帳票のIDが一致するか確認
                            if (formatId != int.Parse(fields[0]))
                            {
                                // CreateFile writes all format-1 rows before the format-2 rows, so
                                // the first row with another ID ends the format-1 section. Rows
                                // after it are never read here.
                                break;
                            }
                            // Column 1 holds the sheet number. Column 2 holds the data type
                            // written from Book.Object, and it is not read back.
                            sheetF.sheetNumber = int.Parse(fields[1]);

                            sheetB.prefecture_name = CsvGet(fields[4]);
                            // The prefecture code is the first two characters of the group code in
                            // column 3, so "012345" gives "01".
                            sheetB.prefecture_code = CsvGet(fields[3]) == "" ? "" : CsvGet(fields[3]).Substring(0, 2);   //団体コード上位2桁
                            sheetB.city_name = CsvGet(fields[5]);
                            // city_code and group_code both get the column-3 value, and CreateFile
                            // writes city_code back to that column.
                            sheetB.city_code = CsvGet(fields[3]); //団体コード
                            sheetB.group_code = CsvGet(fields[3]);    //団体コード
                            sheetB.register_section_name = CsvGet(fields[6]);
                            sheetB.register_name = CsvGet(fields[7]);
                            sheetB.telephone = CsvGet(fields[8]);
                            sheetB.fax = CsvGet(fields[9]);
                            sheetB.email = CsvGet(fields[10]);

                            SheetFormat1 s1 = (SheetFormat1)sheetF;

                            s1.document_name = CsvGet(fields[11]);
                            s1.create_section = CsvGet(fields[12]);
                            s1.standard = CsvGet(fields[13]);
                            s1.standard_other = CsvGet(fields[14]);
                            // page_number and amount stay null when their column is empty.
                            // CreateFile writes a null int? as an empty string, so null survives a
                            // save and reload.
                            if (CsvGet(fields[15]) != "")
                            {
                                s1.page_number = int.Parse(CsvGet(fields[15]));
                            }
                            if (CsvGet(fields[16]) != "")
                            {
                                s1.amount = int.Parse(CsvGet(fields[16]));
                            }

                            s1.create_time = CsvGet(fields[17]);
                            // Multi-line fields were saved with ▲ in place of line breaks, and
                            // SplitDelta turns each ▲ back into \n. Single-line values pass
                            // through unchanged.
                            s1.slogan = CsvGet(SplitDelta(fields[18]));
                            // An empty submit, admit, year or month column becomes 0, unlike
                            // page_number and amount, so a saved null reloads as 0.
                            s1.submit = CsvGet(fields[19]) == "" ? 0 : int.Parse(CsvGet(fields[19]));
                            s1.notSubmitReason = CsvGet(fields[20]);
                            s1.admit = CsvGet(fields[21]) == "" ? 0 : int.Parse(CsvGet(fields[21]));
                            // CreateFile writes bool.ToString(), such as "True". Upper-casing
                            // makes the check ignore case, and any other text, including an empty
                            // one, reads as false.
                            s1.isPublish = CsvGet(fields[22]).ToUpper() == "TRUE";
                            s1.url = SplitDelta(CsvGet(fields[23]));
                            s1.createYear = CsvGet(fields[24]) == "" ? 0 : int.Parse(CsvGet(fields[24]));
                            s1.createMonth = CsvGet(fields[25]) == "" ? 0 : int.Parse(CsvGet(fields[25]));
                            s1.subscriptSpan = CsvGet(SplitDelta(fields[26]));
                            s1.subscriptWay = CsvGet(SplitDelta(fields[27]));
                            s1.contents = CsvGet(SplitDelta(fields[28]));
                            s1.remarks = CsvGet(SplitDelta(fields[29]));
                            sheetB.naisen = CsvGet(fields[30]);
                            // Columns after 30 shift position, so their indexes are computed from
                            // the counts stored in the row.
                            s1.document_class = new Dictionary<string, string>();
                            //文書区分個数が0のときは文書区分配列がない
                            int class_i = CsvGet(fields[31]) == "0" ? 32 : 34;
                            if (class_i == 34)
                            {
                                s1.document_class.Add(CsvGet(fields[32]), CsvGet(fields[33]));
                            }
                            s1.document_class_other = CsvGet(fields[class_i]);


                            //文書分野追加個数
                            int start_i = class_i + 2;   int end_i = class_i + 3;
                            s1.document_field = new Dictionary<string, string>();
                            // An empty field-count column skips the loop and leaves
                            // document_field_other unset.
                            if (CsvGet(fields[class_i + 1]) != "")
                            {
                                // The bound is parsed again on each pass from the same column, so
                                // it does not change. A count larger than the pairs in the row
                                // reads past the row's end and throws.
                                for (int field_count = 1; field_count <= int.Parse(CsvGet(fields[class_i + 1])); field_count++)
                                {
                                    // Dictionary.Add throws on a repeated key, which sends the
                                    // whole load to the catch.
                                    s1.document_field.Add(CsvGet(fields[start_i]), CsvGet(fields[end_i]));
                                    start_i += 2;
                                    end_i += 2;
                                }
                                s1.document_field_other = CsvGet(fields[start_i]);
                            }
                            sheets.Add(sheetF);
                        }
                        // Reached when the first row already carries another format ID, so format
                        // 1 reports no data as null.
                        if (sheets.Count == 0)
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    using (TextFieldParser parser = new TextFieldParser(
                        filePath,
                        Encoding.GetEncoding("shift_jis")))
                    {
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(",");
                        parser.HasFieldsEnclosedInQuotes = true;
                        parser.TrimWhiteSpace = false;

                        if (parser.EndOfData)
                        {
                            return null;
                        }
                        sheets = new List<ISheetFormat>();

                        // Every row is read, and rows with another ID are skipped, so format-2
                        // rows are found wherever they sit in the file.
                        while (!parser.EndOfData)
                        {
                            String[] fields = parser.ReadFields();
                            //帳票のIDが一致するか確認
                            if(formatId == int.Parse(fields[0]))
                            {
                                ISheetFormat sheetF = new SheetFormat2();
                                SheetBasic sheetB = sheetF.sheetBasic;

                                sheetF.sheetNumber = int.Parse(CsvGet(fields[1]));

                                sheetB.prefecture_name = CsvGet(fields[4]);
                                sheetB.prefecture_code = CsvGet(fields[3]) == "" ? "" : CsvGet(fields[3].Substring(0, 2));
                                sheetB.city_name = CsvGet(fields[5]);
                                sheetB.city_code = CsvGet(fields[3]); //団体コード
                                sheetB.group_code = CsvGet(fields[3]);
                                sheetB.register_section_name = CsvGet(fields[6]);
                                sheetB.register_name = CsvGet(fields[7]);
                                sheetB.telephone = CsvGet(fields[8]);
                                sheetB.fax = CsvGet(fields[9]);
                                sheetB.email = CsvGet(fields[10]);

                                SheetFormat2 s2 = (SheetFormat2)sheetF;

                                s2.businessName = CsvGet(fields[11]);
                                // Dates are parsed with the current culture, matching the
                                // DateTime.ToString used by CreateFile. An empty column leaves the
                                // value null.
                                if (CsvGet(fields[12]) != "")
                                {
                                    s2.whenFrom = DateTime.Parse(CsvGet(fields[12]));
                                }
                                if (CsvGet(fields[13]) != "")
                                {
                                    s2.whenTo = DateTime.Parse(CsvGet(fields[13]));
                                }
                                s2.days = CsvGet(SplitDelta(fields[14]));
                                s2.affiliates = CsvGet(SplitDelta(fields[15]));
                                s2.purpose = CsvGet(SplitDelta(fields[16]));
                                s2.target = CsvGet(SplitDelta(fields[17]));
                                s2.sumarry = CsvGet(SplitDelta(fields[18]));
                                // An empty submit column becomes 0.
                                s2.submit = CsvGet(fields[19]) == "" ? 0 : int.Parse(CsvGet(fields[19]));
                                s2.url = CsvGet(SplitDelta(fields[20]));
                                s2.cast = CsvGet(SplitDelta(fields[21]));
                                s2.castProfile = CsvGet(SplitDelta(fields[22]));
                                s2.castBook = CsvGet(SplitDelta(fields[23]));
                                s2.remarks = CsvGet(SplitDelta(fields[24]));
                                sheetB.naisen = CsvGet(fields[25]);
                                s2.businesClass = new Dictionary<string, string>();
                                //事業区分個数が0のときは事業区分配列がない
                                int class_i = CsvGet(fields[26]) == "0" ? 27 : 29;
                                if (class_i == 29)
                                {
                                    s2.businesClass.Add(CsvGet(fields[27]), CsvGet(fields[28]));
                                }
                                s2.businessClassOther = fields[class_i];

                                //追加個数
                                int start_i = class_i + 2;   int end_i = class_i + 3;
                                s2.businessField = new Dictionary<string, string>();
                                // When the field-count column is empty, businessFieldOther stays
                                // unset.
                                if (CsvGet(fields[class_i + 1]) != "")
                                {
                                    for (int field_count = 1; field_count <= int.Parse(CsvGet(fields[class_i + 1])); field_count++)
                                    {
                                        s2.businessField.Add(CsvGet(fields[start_i]), CsvGet(fields[end_i]));
                                        start_i += 2;
                                        end_i += 2;
                                    }
                                    s2.businessFieldOther = CsvGet(fields[start_i]);
                                }
                                sheets.Add(sheetF);
                            }
                        }
                    }
                }
                // For format 2, a file that has rows but none with a matching ID returns an empty
                // list, not null.
                return sheets;

            }
            catch
            {
                // The message names the path from settings and asks the user to pick another file
                // or create a new one. The caller only sees null.
                MessageBox.Show("「" + settings.Text + "」は読み込みに失敗しました。\n他のファイルを選択するか、新規作成を行ってください。", "ファイル読み込み失敗", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
        }

        /// <summary>
        /// CSVへデータを出力する
        /// </summary>
        /// <param name="saveFile">保存パス</param>
        /// <param name="book1">資料集のデータ</param>
        /// <param name="book2">事業のデータ</param>
        public void CreateFile(string saveFile, Book book1, Book book2)
        {
            // One builder is reused for every row and cleared after each WriteLine.
            StringBuilder temp = new StringBuilder();
            // Passing false for append overwrites any existing file. book1 rows are written first
            // and book2 rows second, and the format-1 reader in LoadTempInfo relies on that order.
            using (StreamWriter writer = new StreamWriter(saveFile, false, Encoding.UTF8))
            {

                // Each item in book1.sheets is cast to SheetFormat1 below, so book1 must hold only
                // format-1 sheets. Every string property must be non-null, because CsvSet and
                // SplitCrLf call methods on it.
                foreach (ISheetFormat item in book1.sheets)
                {
                    // Column 0 holds the format ID without quotes. A null Format_Type gives an
                    // empty column, which int.Parse rejects on reload.
                    temp.Append(string.Format("{0},", book1.Format_Type))
                        //[1]資料番号
                        .Append(CsvSet(item.sheetNumber.ToString()) + ",")

                        //[2]データ種別：お知らせ、統計書、計画などの資料集を判断したいので。
                        //[3]団体コード
                        .Append(CsvSet(book1.Object) + ",")
                        .Append(CsvSet(item.sheetBasic.city_code) + ",")
                        //[4]都道府県名
                        //[5]市区町村名
                        .Append(CsvSet(item.sheetBasic.prefecture_name) + ",")
                        .Append(CsvSet(item.sheetBasic.city_name) + ",")
                        //[6]登録所属
                        //[7]登録担当者名
                        //[8]代表電話番号
                        //[9]FAX番号
                        //[10]メールアドレス
                        .Append(CsvSet(item.sheetBasic.register_section_name) + ",")
                        .Append(CsvSet(item.sheetBasic.register_name) + ",")
                        .Append(CsvSet(item.sheetBasic.telephone) + ",")
                        .Append(CsvSet(item.sheetBasic.fax) + ",")
                        .Append(CsvSet(item.sheetBasic.email) + ",");

                    // The column numbers in the notes below are the same indexes that LoadTempInfo
                    // reads.
                    SheetFormat1 s1 = (SheetFormat1)item;

                    //[11]資料名
                    //[12]作成課室名
                    //[13]規準
                    //[14]規準その他
                    //[15]ページ数(編集単位)
                    //[16]冊数(編集単位の冊数)
                    //[17]作成時期
                    //[18]キャッチフレーズ
                    //[19]提出
                    //[20]未提出理由
                    //[21]総務省の承認の有無
                    //[22]公表状況
                    //[23]URL
                    //[24]刊行年
                    //[25]刊行月
                    //[26]刊行頻度
                    //[27]刊行方法
                    //[28]内容
                    //[29]備考
                    //[30]内線
                    //[31]文書区分個数
                    //続けて文書区分配列（内容は『番号,名称』の順番で格納されている）
                    //続けて文書区分その他
                    //続けて文書分野個数
                    //続けて文書分野配列（内容は『番号,名称,番号,名称。。。』の順番で格納されている）
                    //最後に文書分野その他

                    temp.Append(CsvSet(s1.document_name) + ",")
                        .Append(CsvSet(s1.create_section) + ",")
                        .Append(CsvSet(s1.standard) + ",")
                        .Append(CsvSet(s1.standard_other) + ",")
                        .Append(CsvSet(s1.page_number.ToString()) + ",")
                        .Append(CsvSet(s1.amount.ToString()) + ",")
                        .Append(CsvSet(s1.create_time) + ",")
                        .Append(CsvSet(SplitCrLf(s1.slogan)) + ",")
                        .Append(CsvSet(s1.submit.ToString()) + ",")
                        .Append(CsvSet(s1.notSubmitReason) + ",")
                        .Append(CsvSet(s1.admit.ToString()) + ",")
                        .Append(CsvSet(s1.isPublish.ToString()) + ",")
                        .Append(CsvSet(SplitCrLf(s1.url)) + ",")
                        .Append(CsvSet(s1.createYear.ToString()) + ",")
                        .Append(CsvSet(s1.createMonth.ToString()) + ",")
                        .Append(CsvSet(SplitCrLf(s1.subscriptSpan)) + ",")
                        .Append(CsvSet(SplitCrLf(s1.subscriptWay)) + ",")
                        .Append(CsvSet(SplitCrLf(s1.contents)) + ",")
                        .Append(CsvSet(SplitCrLf(s1.remarks)) + ",")
                        .Append(CsvSet(item.sheetBasic.naisen) + ",")
                        .Append(CsvSet(s1.document_class.Count.ToString()) + ",");
                    // Each class entry adds two columns, key then value. The count written just
                    // before lets the reader find the columns that follow.
                    foreach (KeyValuePair<string, string> value in s1.document_class)
                    {
                        temp.Append(CsvSet(value.Key) + "," + CsvSet(value.Value) + ",");
                    }
                    // The reader loops on the field count written here, so two entries give "2"
                    // followed by four columns.
                    temp.Append(CsvSet(s1.document_class_other) + ",")
                        .Append(CsvSet(s1.document_field.Count.ToString()) + ",");
                    foreach (KeyValuePair<string, string> value in s1.document_field)
                    {
                        temp.Append(CsvSet(value.Key) + "," + CsvSet(value.Value) + ",");
                    }
                    // Every value, including this last one, is followed by a comma, so each row
                    // ends with an empty field that the reader ignores.
                    temp.Append(CsvSet(s1.document_field_other) + ",");

                    // Debug.WriteLine runs only in builds where DEBUG is defined.
                    System.Diagnostics.Debug.WriteLine(temp);
                    writer.WriteLine(temp);
                    // Clearing the builder keeps rows from piling up across iterations.
                    temp.Remove(0, temp.Length);
                }
                // book2 rows follow the same pattern with the format-2 columns, and each item is
                // cast to SheetFormat2.
                foreach (ISheetFormat item in book2.sheets)
                {
                    temp.Append(string.Format("{0},", book2.Format_Type))
                        //[1]事業番号
                        .Append(CsvSet(item.sheetNumber.ToString()) + ",")
                        //[2]データ種別
                        //[3]団体コード
                        .Append(CsvSet(book2.Object) + ",")
                        .Append(CsvSet(item.sheetBasic.city_code) + ",")
                        //[4]都道府県名
                        //[5]市区町村名
                        .Append(CsvSet(item.sheetBasic.prefecture_name) + ",")
                        .Append(CsvSet(item.sheetBasic.city_name) + ",")
                        //[6]登録所属
                        //[7]登録担当者名
                        //[8]代表電話番号
                        //[9]FAX番号
                        //[10]メールアドレス
                        .Append(CsvSet(item.sheetBasic.register_section_name) + ",")
                        .Append(CsvSet(item.sheetBasic.register_name) + ",")
                        .Append(CsvSet(item.sheetBasic.telephone) + ",")
                        .Append(CsvSet(item.sheetBasic.fax) + ",")
                        .Append(CsvSet(item.sheetBasic.email) + ",");

                    // A null whenFrom or whenTo prints as an empty string, which the reader leaves
                    // as null.
                    SheetFormat2 s2 = (SheetFormat2)item;

                    //[11]事業名
                    //[12]実施日FROM
                    //[13]実施日TO
                    //[14]実施日以外
                    //[15]共催機関
                    //[16]目的
                    //[17]対象
                    //[18]概要
                    //[19]提出
                    //[20]URL
                    //[21]出演者
                    //[22]出演者のプロフィール
                    //[23]使用曲
                    //[24]備考
                    //[25]内線
                    //[26]事業区分個数
                    //続けて事業区分配列（内容は『番号,名称』の順番で格納されている）
                    //続けて事業区分その他
                    //続けて事業分野個数
                    //続けて事業分野配列（内容は『番号,名称,番号,名称。。。』の順番で格納されている）
                    //最後に事業分野その他

                    temp.Append(CsvSet(s2.businessName) + ",")
                        .Append(CsvSet(s2.whenFrom.ToString()) + ",")
                        .Append(CsvSet(s2.whenTo.ToString()) + ",")
                        .Append(CsvSet(SplitCrLf(s2.days)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.affiliates)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.purpose)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.target)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.sumarry)) + ",")
                        .Append(CsvSet(s2.submit.ToString()) + ",")
                        .Append(CsvSet(SplitCrLf(s2.url)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.cast)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.castProfile)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.castBook)) + ",")
                        .Append(CsvSet(SplitCrLf(s2.remarks)) + ",")
                        .Append(CsvSet(item.sheetBasic.naisen) + ",")
                        .Append(CsvSet(s2.businesClass.Count.ToString()) + ",");
                    // The pair layout matches format 1: class count, class pairs, class "other"
                    // text, field count, field pairs, then field "other" text.
                    foreach (KeyValuePair<string, string> value in s2.businesClass)
                    {
                        temp.Append(CsvSet(value.Key) + "," + CsvSet(value.Value) + ",");
                    }
                    temp.Append(CsvSet(s2.businessClassOther) + ",")
                        .Append(CsvSet(s2.businessField.Count.ToString()) + ",");
                    foreach (KeyValuePair<string, string> value in s2.businessField)
                    {
                        temp.Append(CsvSet(value.Key) + "," + CsvSet(value.Value) + ",");
                    }
                    temp.Append(CsvSet(s2.businessFieldOther) + ",");

                    System.Diagnostics.Debug.WriteLine(temp);
                    writer.WriteLine(temp);
                    temp.Remove(0, temp.Length);
                }
            }
        }

        //文字列中の「"」を「”」に置換
        //データ部分を「"」で囲む（文字列全体を""で囲む、ということ）
        /// <summary>
        /// CSVにセットするデータを整形するメソッド
        /// </summary>
        /// <param name="data">対象の文字列</param>
        /// <returns>CSVにセットする文字列</returns>
        private string CsvSet(string data)
        {
            // Straight double quotes become the full-width ” so that wrapping the value in quotes
            // needs no escaping. Loading does not reverse this, so a saved " comes back as ”.
            data = data.Replace("\"", "”");
            data = "\"" + data + "\"";
            return data;
        }

        /// <summary>
        /// CSVから取得したデータから「"」を除去し返却
        /// </summary>
        /// <param name="target">対象の文字列</param>
        /// <returns>「"」が除去された文字列</returns>
        public static string CsvGet(string target)
        {
            // Trim strips every leading and trailing straight quote, not just one pair, so a value
            // that itself starts or ends with " loses it. The ” characters written by CsvSet are
            // not affected.
            return target.Trim('\"');
        }

        /// <summary>
        /// 改行文字と▲を相互に置換(CSVの1行に「\n」を含められないため)
        /// </summary>
        /// <param name="splitData">対象の文字列</param>
        /// <param name="replaceChar">置換元の文字</param>
        /// <param name="splitted">置換元の文字で分割した文字列</param>
        /// <returns>置換後の文字列</returns>
        private string SplitString(string splitData, char replaceChar, string[] splitted)
        {
            // The direction depends on replaceChar: '\n' maps to ▲ for saving, and any other
            // character maps to \n for loading.
            string replace = replaceChar == '\n' ? "▲" : "\n";

            // When replaceChar does not occur, the input is returned unchanged and the pre-split
            // array goes unused. So for SplitCrLf, a string that contains \r but no \n is not
            // normalised.
            if (splitData.IndexOf(replaceChar) == -1)
            {
                return splitData;
            }
            return String.Join(replace, splitted);
        }

        private string SplitCrLf(string splitData)
        {
            // CRLF pairs are first reduced to \n so that each Windows line break gives one ▲,
            // turning "a\r\nb" into "a▲b". A null input throws.
            return SplitString(splitData, '\n', splitData.Replace("\r\n", "\n").Split('\n'));
        }

        private string SplitDelta(string splitData)
        {
            // This reverses SplitCrLf, turning "a▲b" into "a\nb". A line break saved from CRLF
            // therefore reloads as a bare \n.
            return SplitString(splitData, '▲', splitData.Split('▲'));
        }
    }
}
