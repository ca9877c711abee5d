/*
 * Drives the real forms and components through whole user jobs and checks what the user sees, what
 * the model returns and what lands on disk. Most tests build the main form or a ComponentBook,
 * change inputs through controls found by name, and read results back through GetBook, written
 * files or the settings. Private members of the main form are reached through Call and Field, and
 * message boxes are answered by AnswerMessages, whose returned texts the tests compare.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BizLogic;
using Components;
using FileAccess;
using Model;
using NPOI.SS.UserModel;
using Xunit;

namespace SHIRYOTEN.Tests
{
    /// <summary>
    /// 利用者の仕事ひとつにつきテストひとつ
    /// </summary>
    public class JobTests : TestBase
    {
        /// <summary>
        /// Both book tabs must start with one blank sheet, and the titles of required items end
        /// with *.
        /// </summary>
        [Fact]
        public void Start_ShowsBothBooksWithOneBlankSheetAndTheAddress()
        {
            var form = ShowMainForm();

            var books = Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().ToList();
            Assert.Equal(new[] { "様式１", "様式２" }, books.Select(p => p.Text));
            Assert.All(books, p => Assert.Equal(1, Sheets(p).TabCount));
            Assert.Equal("資料名*", Find<Component_InputTextBox>(books[0], "inputDocumentName").Title);
            Assert.Equal("事業名*", Find<Component_InputTextBox>(books[1], "inputBusinessName").Title);
            Assert.Contains("ファイルをinfo@sample.exampleに添付", Find<Label>(form, "label1").Text);
        }

        [Fact]
        public void SecondStart_IsRefusedWithAMessage()
        {
            // held signals that the other thread owns the mutex; release tells it to let go.
            var held = new ManualResetEvent(false);
            var release = new ManualResetEvent(false);
            // A separate thread holds the named mutex because a mutex must be released by the
            // thread that acquired it, and Main runs on this one.
            var first = new Thread(() =>
            {
                using (var mutex = new Mutex(false, "SHIRYOTEN"))
                {
                    mutex.WaitOne();
                    held.Set();
                    release.WaitOne();
                    mutex.ReleaseMutex();
                }
            });
            first.Start();
            held.WaitOne();

            // Main is static and non-public, so it is reached by reflection; with the mutex taken
            // it must show only the refusal message.
            var messages = AnswerMessages(DialogResult.OK, () =>
                typeof(MainForm).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            // Released only after Main returns, then joined so the mutex is free for later tests.
            release.Set();
            first.Join();

            Assert.Equal(new[] { "資料展システムは多重起動はできません。" }, messages);
        }

        [Fact]
        public void EnterSheet_PrefectureFillsCitiesAndShowsTheCode()
        {
            // A bare format 1 book built from a new BookManager, without the main form.
            var book = ShowBook(new BookManager(1));
            var prefecture = OnShownSheet<Component_InputComboBox>(book, "inputPrefecture").ComboBox();
            var city = OnShownSheet<Component_InputComboBox>(book, "inputCity");

            // Picking a prefecture must enable the city list and fill it with the prefecture
            // itself followed by its cities.
            prefecture.SelectedIndex = 12;
            Assert.Equal("東京都", prefecture.Text);
            Assert.True(city.Enabled);
            Assert.Equal(new[] { "東京都", "千代田区", "新宿区" },
                city.ComboBox().Items.Cast<LocalGovernment>().Select(g => g.Name));

            // Choosing a city shows that entry's code in labelCode.
            city.ComboBox().SelectedIndex = 2;
            Assert.Equal("131041", OnShownSheet<Label>(book, "labelCode").Text);
        }

        [Fact]
        public void EnterSheet_EveryInputOfFormat1GivesBackItsValue()
        {
            var book = ShowBook(ManagerWith(1, FilledSheet1(1)));

            // Strict equivalence: the sheet read back from the controls must match the filled
            // model, with no extra members.
            Assert.Equivalent(FilledSheet1(1), book.GetBook().sheets.Single(), true);

            // 消した入力と、「なし」から「あり」に戻して外れた承諾は、前の値を残さない
            OnShownSheet<Component_InputTextBoxWithUnit>(book, "inputPage").Text = "";
            OnShownSheet<Component_InputTextBoxWithUnit>(book, "inputAmount").Text = "";
            OnShownSheet<Component_InputRadioButton>(book, "inputRadioButtonDocExist").radioBtn2().Checked = true;
            OnShownSheet<Component_InputRadioButton>(book, "inputRadioButtonDocExist").radioBtn1().Checked = true;
            // Read back after the edits, so the cleared numbers and the reset consent come from
            // the controls.
            var sheet = (SheetFormat1)book.GetBook().sheets.Single();
            Assert.Equal(new int?[] { null, null, 0 }, new[] { sheet.page_number, sheet.amount, sheet.admit });
        }

        [Fact]
        public void EnterSheet_EveryInputOfFormat2GivesBackItsValue()
        {
            var book = ShowBook(ManagerWith(2, FilledSheet2(1)));

            Assert.Equivalent(FilledSheet2(1), book.GetBook().sheets.Single(), true);
        }

        [Fact]
        public void AddAndDelete_SheetsFollowTheButtons()
        {
            var form = ShowMainForm();
            var book = Find<ComponentBook>(form, "componentBook1");
            OnShownSheet<Component_InputTextBox>(book, "inputSection").Text = "人権啓発課";

            // The new sheet inherits inputSection from the shown sheet and becomes the selected
            // tab.
            Find<Button>(book, "btnAdd").PerformClick();

            Assert.Equal(new[] { "入力001", "入力002" }, Sheets(book).TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("人権啓発課", OnShownSheet<Component_InputTextBox>(book, "inputSection").Text);

            // 削除したシートの画面と、チェックで出したエラー表示も捨てられる
            var added = Sheets(book).SelectedTab;
            // Checking the blank new sheet creates an error tooltip in its date span, whose
            // disposal the hook below records.
            book.InputCheck();
            bool tipDisposed = false;
            Field<ToolTip>(OnShownSheet<Component_DateFromTo>(book, "inputDate"), "toolTip1").Disposed += (s, e) => tipDisposed = true;
            // The first click removes the added sheet and the second the original one, leaving the
            // book empty.
            Find<Button>(book, "btnDelete").PerformClick();
            Find<Button>(book, "btnDelete").PerformClick();

            Assert.True(added.IsDisposed);
            Assert.True(tipDisposed);
            Assert.Empty(book.GetBook().sheets);
            Assert.False(Find<Button>(book, "btnDelete").Enabled);
        }

        [Fact]
        public void InputCheck_MarksTheWrongInputsAndTheBook()
        {
            var form = ShowMainForm();
            var book = Find<ComponentBook>(form, "componentBook1");

            // Only the shown sheet of the first book is checked; its blank required name fails.
            var messages = AnswerMessages(DialogResult.OK, () => Menu(form, "menuCheckCurrent").PerformClick());

            Assert.Equal("入力内容に誤りがあります。\n赤字部分にカーソルをあわせ、修正方法を確認してください。", messages.Single());
            Assert.Equal("資料名を入力してください。", ErrorTip(OnShownSheet<Component_InputTextBox>(book, "inputDocumentName")));
            // The form records which book has an error, and the untouched second book stays clear.
            Assert.True(Field<bool>(form, "_book1HasError"));
            Assert.False(Field<bool>(form, "_book2HasError"));
        }

        [Fact]
        public void Save_WritesTheFileAndOverwriteUsesItAgain()
        {
            var form = ShowMainForm();
            var book1 = Find<ComponentBook>(form, "componentBook1");
            var path = Path.Combine(WorkDir, "回答.srtn");
            OnShownSheet<Component_InputTextBox>(book1, "inputDocumentName").Text = "最初の資料";

            // SaveNewState is private, so it is called by name with both books, the target path
            // and false.
            Call(form, "SaveNewState", book1.GetBook(), Find<ComponentBook>(form, "componentBook2").GetBook(), path, false);
            // After saving, the settings hold the path that overwrite save reuses.
            Assert.Equal(path, ReadSettings());
            Assert.Contains("\"最初の資料\"", File.ReadAllText(path));

            OnShownSheet<Component_InputTextBox>(book1, "inputDocumentName").Text = "直した資料";
            // Overwrite save writes to the remembered path and only reports completion.
            var messages = AnswerMessages(DialogResult.OK, () => Menu(form, "menuOverwriteSave").PerformClick());

            Assert.Equal("ファイルの保存が完了しました。", messages.Single());
            Assert.Contains("\"直した資料\"", File.ReadAllText(path));
        }

        [Fact]
        public void Open_RebuildsBothBooksFromTheFile()
        {
            var path = Path.Combine(WorkDir, "開く.srtn");
            var saved1 = ManagerWith(1, FilledSheet1(1), FilledSheet1(2)).book;
            var saved2 = ManagerWith(2, FilledSheet2(1)).book;
            // The file is written directly through CSVManager: two format 1 sheets and one format
            // 2 sheet.
            new CSVManager().CreateFile(path, saved1, saved2);
            var form = ShowMainForm();

            WriteSettings(path);
            // InitializeForm reopens the path the settings name, so both books are rebuilt from
            // the file.
            Call(form, "InitializeForm");

            Assert.Equivalent(new[] { FilledSheet1(1), FilledSheet1(2) }, Find<ComponentBook>(form, "componentBook1").GetBook().sheets, true);
            Assert.Equivalent(new[] { FilledSheet2(1) }, Find<ComponentBook>(form, "componentBook2").GetBook().sheets, true);
        }

        [Fact]
        public void CreateNew_ClearsTheSettingsAndBothBooks()
        {
            var path = Path.Combine(WorkDir, "前回.srtn");
            new CSVManager().CreateFile(path, ManagerWith(1, FilledSheet1(1), FilledSheet1(2)).book, ManagerWith(2, FilledSheet2(1)).book);
            WriteSettings(path);
            var form = ShowMainForm();
            var first = Sheets(Find<ComponentBook>(form, "componentBook1")).TabPages[0];

            // Answering Yes confirms discarding; the old first tab must be disposed and both books
            // reset to one blank sheet.
            AnswerMessages(DialogResult.Yes, () => Menu(form, "menuCreateNew").PerformClick());

            Assert.True(first.IsDisposed);
            Assert.Equal("", ReadSettings());
            Assert.Equivalent(new[] { 1 }, Find<ComponentBook>(form, "componentBook1").GetBook().sheets.Select(s => s.sheetNumber));
            Assert.Equal("", OnShownSheet<Component_InputTextBox>(Find<ComponentBook>(form, "componentBook1"), "inputDocumentName").Text);
            Assert.Equal("", OnShownSheet<Component_InputTextBox>(Find<ComponentBook>(form, "componentBook2"), "inputBusinessName").Text);
        }

        [Fact]
        public void Print_WritesOnePrintSheetPerInputSheet()
        {
            var path = Path.Combine(WorkDir, "印刷.xls");
            // Sheet numbers 1 and 3, so print sheet names must follow the sheet number rather than
            // the position.
            var book = ManagerWith(1, FilledSheet1(1), FilledSheet1(3)).book;

            new ExcelManager((int)book.Format_Type).PrintBook(path, book);

            var wb = WorkbookFactory.Create(path);
            var sheet = wb.GetSheet("印刷003");
            Assert.NotNull(wb.GetSheet("印刷001"));
            // NPOI rows and cells are zero-based, so GetRow(1).GetCell(2) is the second row, third
            // column.
            Assert.Equal("入力003", sheet.GetRow(1).GetCell(2).StringCellValue);
            Assert.Equal("令和8年度　人権啓発資料調査", sheet.GetRow(3).GetCell(2).StringCellValue);
            Assert.Equal("人権カレンダー", sheet.GetRow(18).GetCell(2).StringCellValue);
            Assert.Equal("女性, その他", sheet.GetRow(24).GetCell(2).StringCellValue);
            Assert.Equal("その他（変形A4）", sheet.GetRow(30).GetCell(2).StringCellValue);
            Assert.Equal("2025年4月", sheet.GetRow(46).GetCell(2).StringCellValue);
        }

        [Fact]
        public void CreateSendData_WritesAReadOnlyWorkbookThenSavesTheState()
        {
            var form = ShowMainForm();
            var path = Path.Combine(WorkDir, "送信.xls");
            var noEnd = FilledSheet2(2);
            // A missing end date must leave the end cell empty while the start date is still
            // written.
            noEnd.whenTo = null;
            var book = ManagerWith(2, FilledSheet2(1), noEnd).book;

            new ExcelManager((int)book.Format_Type).SubmitData(path, book);
            // Saving state after creating send data writes a new state file under a 保存 folder,
            // named by fourteen digits, and puts its path in the settings.
            Call(form, "SaveStateAfterCreateSendData");

            Assert.True(File.GetAttributes(path).HasFlag(FileAttributes.ReadOnly));
            var wb = WorkbookFactory.Create(path);
            var sheet = wb.GetSheet("入力001");
            Assert.Equal("人権講演会", sheet.GetRow(11).GetCell(2).StringCellValue);
            Assert.Equal(new[] { "2025", "12", "04" }, Enumerable.Range(18, 3).Select(r => sheet.GetRow(r).GetCell(8).StringCellValue));
            var noEndSheet = wb.GetSheet("入力002");
            Assert.Equal(new[] { "2025", "12", "04" }, Enumerable.Range(18, 3).Select(r => noEndSheet.GetRow(r).GetCell(8).StringCellValue));
            Assert.Equal("", noEndSheet.GetRow(18).GetCell(9).StringCellValue);
            Assert.Equal("131041", wb.GetSheet("2_パラメータ").GetRow(8).GetCell(2).StringCellValue);
            var state = ReadSettings();
            Assert.Matches(@"保存\\?/\d{14}\.srtn$", state);
            Assert.True(File.Exists(state));
            // The generated state file is removed so it does not pile up between runs.
            File.Delete(state);
        }

        [Fact]
        public void Close_AsksForConfirmation()
        {
            var form = ShowMainForm();

            // Answering No keeps the form open; only this first confirmation's text is kept for
            // the assert.
            var messages = AnswerMessages(DialogResult.No, form.Close);
            Assert.False(form.IsDisposed);
            // Yes lets the close go through, which disposes the form.
            AnswerMessages(DialogResult.Yes, form.Close);

            Assert.Equal("保存されていない入力内容は破棄されます。\n資料展システムを終了しますか？", messages.Single());
            Assert.True(form.IsDisposed);
        }
    }
}
