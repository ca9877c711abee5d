/*
 * Checks the rules the application depends on: the templates each format loads, the local
 * government list, input validation on the book component, limits on the main form's commands, and
 * the round trip through the saved file and the submission workbook. Most tests start from a fully
 * valid book built with ManagerWith and FilledSheet1 or FilledSheet2, then show it with ShowBook
 * or ShowMainForm and spoil or use one part of it. Errors are read back from a control's red title
 * and its tooltip through ErrorTip. Message boxes are answered and collected by AnswerMessages.
 * File tests write under WorkDir and point the settings file at the result before loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BizLogic;
using Components;
using FileAccess;
using NPOI.SS.UserModel;
using Xunit;

namespace SHIRYOTEN.Tests
{
    /// <summary>
    /// 仕事が拠って立つ規則（入力チェック、テンプレート、ファイル、画面の制限）
    /// </summary>
    public class RuleTests : TestBase
    {
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void Templates_HoldEveryItemChoiceListAndPrefecture(int formatId)
        {
            var mgr = new BookManager(formatId);

            // Format 1 expects item IDs "1" to "31" and format 2 expects "1" to "30", compared in
            // order as strings.
            Assert.Equal(Enumerable.Range(1, formatId == 1 ? 31 : 30).Select(i => i.ToString()), mgr.items.Select(i => i.ItemID));
            Assert.Equal("その他", mgr.classList.Last().Value);
            Assert.Equal("その他", mgr.fieldList.Last().Value);
            // LastOrDefault yields null only on an empty list, so format 2 must hold no standards
            // at all, while format 1 ends with "その他".
            Assert.Equal(formatId == 1 ? "その他" : null, mgr.standardList.LastOrDefault());
            Assert.Empty(mgr.classOtherList);
            Assert.Equal(47, mgr.prefectureList.Count);
            // The two formats' book titles differ only in their last word.
            Assert.Equal("令和8年度　人権啓発" + (formatId == 1 ? "資料調査" : "事業調査"), mgr.book.Object);
        }

        [Fact]
        public void LocalGovernments_LeaveOutWardsOfDesignatedCitiesButNotTokyos()
        {
            var prefectures = new ExcelManager(1).LoadPrefectureList();

            // The first prefecture lists itself and then its designated city, with no ward entries
            // after the city.
            Assert.Equal(new[] { "北海道", "札幌市" }, prefectures[0].localGovList.Select(g => g.Name));
            // The thirteenth prefecture keeps ward-level codes after its own code, the same kind
            // of code FilledBasic uses for 新宿区.
            Assert.Equal(new[] { "130001", "131016", "131041" }, prefectures[12].localGovList.Select(g => g.Code));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void InputCheck_PassesEveryFilledInput(int formatId)
        {
            // Both formats start from one fully filled sheet numbered 1.
            var book = ShowBook(formatId == 1 ? ManagerWith(1, FilledSheet1(1)) : ManagerWith(2, FilledSheet2(1)));

            Assert.True(book.InputCheckAll());
        }

        /// <summary>
        /// Each row gives the format, the name of a control on the shown sheet, an action that
        /// spoils one value and the tooltip text expected on that control.
        /// </summary>
        public static IEnumerable<object[]> WrongInputs()
        {
            // act is an identity function; it only gives each lambda the Action<ComponentBook>
            // type so it can be stored in an object array.
            Func<Action<ComponentBook>, Action<ComponentBook>> act = a => a;
            return new[]
            {
                new object[] { 1, "inputPhone", act(b => OnShownSheet<Component_InputTextBox>(b, "inputPhone").Text = "0312345678"),
                    "連絡先電話番号は、「XXXX-XXXX-XXXX」のような形式で入力してください。" },
                new object[] { 1, "inputFAX", act(b => OnShownSheet<Component_InputTextBox>(b, "inputFAX").Text = "03-12a4-5678"),
                    "連絡先FAXは、数値または「-」のみ入力してください。" },
                new object[] { 1, "inputEmail", act(b => OnShownSheet<Component_InputTextBox>(b, "inputEmail").Text = "jinken"),
                    "連絡先ﾒｰﾙｱﾄﾞﾚｽは、abcd@sample.exampleのようなメールアドレス形式で入力してください。" },
                new object[] { 1, "choiceField", act(b => OnShownSheet<Component_ChoicePanel>(b, "choiceField").OtherText = ""),
                    "その他の場合は詳細を入力してください。" },
                new object[] { 1, "inputDate", act(b => Field<TextBox>(OnShownSheet<Component_DateFromTo>(b, "inputDate").DateFrom(), "textBoxMonth").Text = "13"),
                    "制作時期の開始日付について、値に誤りがあります。正しい日付を入力してください。" },
                new object[] { 2, "inputWhen", act(b => OnShownSheet<Component_DateFromTo>(b, "inputWhen").DateTo().Date = null),
                    "実施日の終了日付について、年月日を全て入力してください。" },
                new object[] { 2, "inputWhen", act(b => OnShownSheet<Component_DateFromTo>(b, "inputWhen").DateFrom().Date = null),
                    "実施日の開始日付について、年月日を全て入力してください。" },
            };
        }

        [Theory]
        [MemberData(nameof(WrongInputs))]
        public void InputCheck_TurnsTheWrongInputRedWithItsReason(int formatId, string name, Action<ComponentBook> spoil, string reason)
        {
            var book = ShowBook(formatId == 1 ? ManagerWith(1, FilledSheet1(1)) : ManagerWith(2, FilledSheet2(1)));
            // The spoil runs after the book is shown, so it overrides the value loaded from the
            // filled sheet.
            spoil(book);

            Assert.False(book.InputCheck());
            // Only the spoiled control's reason is asserted; other controls on the sheet are not
            // inspected.
            Assert.Equal(reason, ErrorTip(OnShownSheet<Control>(book, name)));
        }

        [Fact]
        public void InputCheck_BlankSheetAsksForEveryMustChoice()
        {
            // A new manager with no filled sheet, so each required choice is still empty.
            var book = ShowBook(new BookManager(1));

            // The return value is ignored; the test reads the four error tooltips in a fixed
            // order.
            book.InputCheck();

            Assert.Equal(new[] { "都道府県を選択してください。", "規格を選択してください。", "資料御提出の有無を選択してください。",
                "制作時期の開始日付について、年と月の値を入力してください。" },
                new[] { "inputPrefecture", "inputStandard", "inputRadioButtonDocExist", "inputDate" }.Select(n => ErrorTip(OnShownSheet<Control>(book, n))));
        }

        [Fact]
        public void InputCheckAll_ChecksEverySheetPastTheFirstError()
        {
            var book = ShowBook(new BookManager(1));
            // Adds a second blank sheet so the check has two sheets to fail on.
            Find<Button>(book, "btnAdd").PerformClick();

            Assert.False(book.InputCheckAll());
            // Every tab page, not only the first, must show an error on its document name, so the
            // check goes on to later sheets after a failure.
            Assert.All(Sheets(book).TabPages.Cast<TabPage>(),
                p => Assert.NotNull(ErrorTip(Find<Control>(p, "inputDocumentName"))));
        }

        [Fact]
        public void CreateSendData_StopsAtAnInputError()
        {
            var form = ShowMainForm();

            // Yes answers the confirmation; the check then fails and a second message reports the
            // error.
            var messages = AnswerMessages(DialogResult.Yes, () => Field<ToolStripItem>(form, "menuCreateSendData").PerformClick());

            Assert.Equal(new[] { "チェック処理完了後に送信用のファイルを作成します。\n送信用データを作成しますか？",
                "入力内容に誤りがあります。\n赤字部分にカーソルをあわせ、修正方法を確認してください。" }, messages);
            // The form records the failure in a private flag, read here by reflection.
            Assert.True(Field<bool>(form, "_book1HasError"));
        }

        [Fact]
        public void Print_NeedsASheet()
        {
            var form = ShowMainForm();
            // After this delete, the only message printing should raise is the no-sheet notice.
            Find<Button>(Find<ComponentBook>(form, "componentBook1"), "btnDelete").PerformClick();

            var messages = AnswerMessages(DialogResult.OK, () => Field<ToolStripItem>(form, "menuPrint").PerformClick());

            Assert.Equal(new[] { "対象になるシートがありません。" }, messages);
        }

        [Fact]
        public void Save_RefusesAFileNameOverThirtyCharacters()
        {
            var form = ShowMainForm();
            // 31 characters before the extension, one over the limit stated in the message.
            var path = Path.Combine(WorkDir, new string('あ', 31) + ".srtn");

            // SaveNewState is non-public and is called by reflection with both books, the path and
            // false.
            var messages = AnswerMessages(DialogResult.OK, () => Call(form, "SaveNewState",
                Find<ComponentBook>(form, "componentBook1").GetBook(), Find<ComponentBook>(form, "componentBook2").GetBook(), path, false));

            Assert.Equal(new[] { "ファイル名は３０文字までです。\n３０文字以下のファイル名にしてください。" }, messages);
            Assert.False(File.Exists(path));
            // The settings file still holds the empty path written by the constructor, so a
            // refused save leaves it unchanged.
            Assert.Equal("", ReadSettings());
        }

        [Fact]
        public void AddSheet_StopsAtFiftyFiveInBothBooks()
        {
            var form = ShowMainForm();
            var add1 = Find<Button>(Find<ComponentBook>(form, "componentBook1"), "btnAdd");

            var messages = AnswerMessages(DialogResult.OK, () =>
            {
                // 53 clicks must reach the combined limit of 55: exactly one limit message is
                // recorded, and both add buttons end disabled.
                for (int i = 0; i < 53; i++)
                    add1.PerformClick();
            });

            Assert.Equal(new[] { "シートの最大数は様式１と様式２の合計５５枚までです。" }, messages);
            Assert.False(add1.Enabled);
            Assert.False(Find<Button>(Find<ComponentBook>(form, "componentBook2"), "btnAdd").Enabled);
        }

        [Fact]
        public void Open_ReadsAFileWithoutBomAsCodePage932()
        {
            var path = Path.Combine(WorkDir, "旧形式.srtn");
            new CSVManager().CreateFile(path, ManagerWith(1, FilledSheet1(1)).book, ManagerWith(2, FilledSheet2(1)).book);
            // File.WriteAllText with code page 932 writes no byte order mark, so the file becomes
            // a BOM-less 932 text of the same content.
            File.WriteAllText(path, File.ReadAllText(path), Encoding.GetEncoding(932));
            // LoadTempInfo takes no path, so the settings file is pointed at the file first.
            WriteSettings(path);

            // Strict Assert.Equivalent compares all members deeply; each format must load back
            // exactly its one sheet.
            Assert.Equivalent(new[] { FilledSheet1(1) }, new CSVManager().LoadTempInfo(1), true);
            Assert.Equivalent(new[] { FilledSheet2(1) }, new CSVManager().LoadTempInfo(2), true);
        }

        [Fact]
        public void Open_ReadsASheetWithFieldsButNoClass()
        {
            var path = Path.Combine(WorkDir, "種別なし.srtn");
            var sheet1 = FilledSheet1(1);
            // The class dictionaries are emptied while the field selections stay filled.
            sheet1.document_class = new Dictionary<string, string>();
            var sheet2 = FilledSheet2(1);
            sheet2.businesClass = new Dictionary<string, string>();
            new CSVManager().CreateFile(path, ManagerWith(1, sheet1).book, ManagerWith(2, sheet2).book);
            WriteSettings(path);

            Assert.Equivalent(new[] { sheet1 }, new CSVManager().LoadTempInfo(1), true);
            Assert.Equivalent(new[] { sheet2 }, new CSVManager().LoadTempInfo(2), true);
        }

        [Fact]
        public void CreateSendData_WritesTheCodesOfFormat1()
        {
            var path = Path.Combine(WorkDir, "送信1.xls");
            var book = ManagerWith(1, FilledSheet1(1)).book;

            new ExcelManager(1).SubmitData(path, book);

            var sheet = WorkbookFactory.Create(path).GetSheet("入力001");
            // cell turns an A1-style reference into zero-based row and column indexes and reads
            // the cell as a string.
            Func<string, string> cell = a => { var r = new NPOI.SS.Util.CellReference(a); return sheet.GetRow(r.Row).GetCell(r.Col).StringCellValue; };
            // The class key "B" lands in I14 and the URL in D39; the other cells are read as
            // strings too, the flags as the text "TRUE".
            Assert.Equal(new[] { "B", "2", "TRUE", "TRUE", "", "https://city.example/jinken" },
                new[] { "I14", "J15", "K18", "Y18", "L18", "D39" }.Select(cell));
        }

        [Fact]
        public void CreateSendData_WritesTheOtherClassOnlyForClassD()
        {
            var path = Path.Combine(WorkDir, "送信2.xls");
            var sheet2 = FilledSheet2(1);
            // Class A replaces class D, while businessClassOther keeps its text from FilledSheet2.
            sheet2.businesClass = new Dictionary<string, string> { { "A", "講演会" } };

            new ExcelManager(2).SubmitData(path, ManagerWith(2, sheet2).book);

            var sheet = WorkbookFactory.Create(path).GetSheet("入力001");
            // Indexes are zero-based, so row 13 and column 8 is I14, the same class cell as in
            // format 1; the last two cells must stay empty because the class is not D.
            Assert.Equal(new[] { "A", "1", "", "" },
                new[] { sheet.GetRow(13).GetCell(8), sheet.GetRow(14).GetCell(9), sheet.GetRow(14).GetCell(4), sheet.GetRow(15).GetCell(8) }
                    .Select(c => c.StringCellValue));
        }
    }
}
