/*
 * Base for the UI tests: each test gets the ja-JP culture, its own temporary work directory and a
 * settings file reset to an empty path. A 50 ms timer finds open message box forms, records their
 * text and closes them with the pending answer, or with Cancel when none is set. AnswerMessages
 * sets that answer around an action and returns what was recorded. Dispose closes the shown forms,
 * deletes the work directory and fails the test if any message was recorded outside
 * AnswerMessages. The remaining helpers reach controls and private members by name through
 * reflection and build fully filled sheets and managers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using BizLogic;
using Components;
using Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SHIRYOTEN.Tests
{
    /// <summary>
    /// テストの共通処理（和文のカルチャ、設定ファイルの初期化、画面の部品の取得）
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>プログラムと同じ式で求めた設定ファイルの所在</summary>
        protected static readonly string SettingsPath = Application.StartupPath + "\\dll\\settings.config";

        /// <summary>
        /// A new GUID folder for each test instance, so tests do not share saved files.
        /// </summary>
        protected readonly string WorkDir = Path.Combine(Path.GetTempPath(), "shiryoten-tests", Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Forms shown by ShowMainForm and ShowBook, disposed in Dispose.
        /// </summary>
        private readonly List<Control> opened = new List<Control>();

        // monoのメッセージボックスはフォームなので、タイマーで見つけて答える（期待していないものはキャンセルして記録する）
        private static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, and a modal message box runs its
        /// own loop, so ticks still fire while a box is open.
        /// </summary>
        private readonly Timer messageTimer = new Timer { Interval = 50 };
        /// <summary>
        /// Stops the same box being recorded twice on later ticks before it closes.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private List<string> messages = new List<string>();
        private DialogResult? answer;

        protected TestBase()
        {
            // 日付の文字列化は現在のカルチャに従う
            CultureInfo.CurrentCulture = new CultureInfo("ja-JP");
            Directory.CreateDirectory(WorkDir);
            // The settings folder under the startup path may not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
            // Every test starts with an empty stored path.
            WriteSettings("");
            messageTimer.Tick += (s, e) =>
            {
                // ToList takes a snapshot before closing any box, because closing changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == MessageBoxForm && answered.Add(f)).ToList())
                {
                    // The box text is read from the private field msgbox_text.
                    messages.Add((string)MessageBoxForm.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    // Setting DialogResult on the modal box closes it and returns that result to
                    // the caller.
                    f.DialogResult = answer ?? DialogResult.Cancel;
                }
            };
            messageTimer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so no box is answered during teardown.
            messageTimer.Dispose();
            foreach (var c in opened)
                c.Dispose();
            foreach (var f in Directory.GetFiles(WorkDir))
                File.SetAttributes(f, FileAttributes.Normal);
            Directory.Delete(WorkDir, true);
            // AnswerMessages empties the list after each use, so anything left here came from a
            // box raised outside it.
            Assert.True(messages.Count == 0, "思わぬメッセージ: " + string.Join(" / ", messages));
        }

        protected static void WriteSettings(string path)
        {
            // UTF-8 without a byte order mark, serialized the same way ReadSettings reads it.
            using (var sw = new StreamWriter(SettingsPath, false, new System.Text.UTF8Encoding(false)))
                new XmlSerializer(typeof(FileAccess.Settings)).Serialize(sw, new FileAccess.Settings { Text = path });
        }

        protected static string ReadSettings()
        {
            using (var sr = new StreamReader(SettingsPath))
                return ((FileAccess.Settings)new XmlSerializer(typeof(FileAccess.Settings)).Deserialize(sr)).Text;
        }

        /// <summary>メイン画面を表示する（表示時にLoadが走る）</summary>
        protected MainForm ShowMainForm()
        {
            var form = new MainForm();
            opened.Add(form);
            form.Show();
            return form;
        }

        /// <summary>ブックの部品を画面に置き、管理クラスを渡す</summary>
        protected ComponentBook ShowBook(BookManager mgr)
        {
            var form = new Form { Size = new System.Drawing.Size(1045, 768) };
            opened.Add(form);
            var book = new ComponentBook();
            form.Controls.Add(book);
            form.Show();
            book.SetBasicInfo(mgr);
            return book;
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            // The search is recursive; First throws when no control has that name.
            return (T)root.Controls.Find(name, true).First();
        }

        protected static TabControl Sheets(Control book)
        {
            return Find<TabControl>(book, "tabSheets");
        }

        /// <summary>表示中のシートの部品</summary>
        protected static T OnShownSheet<T>(ComponentBook book, string name) where T : Control
        {
            // Searches only the selected tab, not the whole book.
            return Find<T>(Sheets(book).SelectedTab, name);
        }

        protected static ToolStripItem Menu(MainForm form, string name)
        {
            return Field<ToolStripItem>(form, name);
        }

        /// <summary>非公開のメソッドを呼ぶ</summary>
        protected static object Call(object target, string name, params object[] args)
        {
            // Single needs exactly one non-public instance method with that name and argument
            // count, otherwise it throws.
            return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length)
                .Invoke(target, args);
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>部品のタイトルに出ているエラーのツールチップ（エラーでなければnull）</summary>
        protected static string ErrorTip(Control component)
        {
            var title = Field<Label>(component, "labelTitle");
            var tip = Field<ToolTip>(component, "toolTip1");
            // A red title is the sign of an error; its tooltip holds the reason.
            return title.ForeColor == System.Drawing.Color.Red ? tip.GetToolTip(title) : null;
        }

        /// <summary>
        /// 処理中に出たメッセージボックスに答え、その本文を返す
        /// </summary>
        protected List<string> AnswerMessages(DialogResult answer, Action action)
        {
            this.answer = answer;
            try
            {
                action();
                // The caller gets the current list; the finally block then swaps in a new one, so
                // the returned list is not emptied.
                return messages;
            }
            finally
            {
                messages = new List<string>();
                // Clearing the answer makes later boxes close with Cancel, and they stay recorded
                // for the check in Dispose.
                this.answer = null;
            }
        }

        protected static SheetBasic FilledBasic()
        {
            return new SheetBasic
            {
                prefecture_name = "東京都", prefecture_code = "13", city_name = "新宿区", city_code = "131041",
                group_code = "131041", register_section_name = "人権啓発課", register_name = "山田太郎",
                telephone = "03-1234-5678", naisen = "123", fax = "03-1234-5679", email = "jinken@city.example",
            };
        }

        /// <summary>すべての項目を正しく入力した様式１のシート</summary>
        internal static SheetFormat1 FilledSheet1(int number)
        {
            return new SheetFormat1
            {
                sheetBasic = FilledBasic(), sheetNumber = number, document_name = "人権カレンダー",
                document_class = new Dictionary<string, string> { { "B", "パンフレット・リーフレット" } }, document_class_other = "",
                document_field = new Dictionary<string, string> { { "1", "女性" }, { "15", "その他" } }, document_field_other = "性の多様性",
                create_section = "人権啓発課", standard = "その他", standard_other = "変形A4", page_number = 12, amount = 3000,
                create_time = "10分", slogan = "みんなの人権", submit = 1, notSubmitReason = "", admit = 1, isPublish = true,
                url = "https://city.example/jinken", createYear = 2025, createMonth = 4, subscriptSpan = "12月",
                subscriptWay = "窓口配布", contents = "一年の人権啓発", remarks = "特になし",
            };
        }

        /// <summary>すべての項目を正しく入力した様式２のシート</summary>
        internal static SheetFormat2 FilledSheet2(int number)
        {
            return new SheetFormat2
            {
                sheetBasic = FilledBasic(), sheetNumber = number, businessName = "人権講演会",
                businesClass = new Dictionary<string, string> { { "D", "その他" } }, businessClassOther = "パネル展",
                businessField = new Dictionary<string, string> { { "2", "子ども" } }, businessFieldOther = "",
                whenFrom = new DateTime(2025, 12, 4), whenTo = new DateTime(2025, 12, 10), days = "土日のみ",
                affiliates = "法務局", purpose = "人権意識の向上", target = "市民", sumarry = "講演とパネル展示", submit = 2,
                url = "https://city.example/event", cast = "人権太郎", castProfile = "講師", castBook = "人権の本", remarks = "",
            };
        }

        /// <summary>入力済みのシートを持つ管理クラス</summary>
        internal static BookManager ManagerWith(int formatId, params ISheetFormat[] sheets)
        {
            var mgr = new BookManager(formatId);
            // Replaces any sheets the constructor set up with the given ones.
            mgr.book.sheets = sheets.ToList();
            return mgr;
        }
    }
}
