/*
 * Runs the main window of a two-form entry program, whose entry point refuses to start a second
 * copy. The window hosts one ComponentBook per outer tab: index 0 is form 1 and index 1 is form 2.
 * Menu handlers share three paths: CSV saving through CSVManager, steered by an XML settings file
 * that remembers the current .srtn path; Excel output through ExcelManager; and input checks that
 * set one error flag per book. tabControl1_DrawItem reads those flags to colour the tab captions.
 * getTabcnt recounts the inner sheet tabs after load, open, new and every add/delete click, and
 * enables or disables the add and delete buttons of both books from that count.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using FileAccess;
using Model;
using BizLogic;
using System.Xml.Serialization;

public partial class MainForm : Form
{

    // 設定ファイルの所在
    private const string SETTINGS_FILEPATH = "\\dll\\settings.config";
    // タブの背景（入力チェックなし）
    private readonly Brush _book1BackColor = Brushes.LightCyan;
    /// <summary>
    /// These brushes match the BackColor given to tabPage1 and tabPage2, so owner-drawn tab headers
    /// blend into their pages.
    /// </summary>
    private readonly Brush _book2BackColor = Brushes.MistyRose;

    // 入力エラーフラグ
    private bool _book1HasError = false;
    /// <summary>
    /// Index 0 maps to _book1HasError and any other index to _book2HasError. CheckSaveSheet finds
    /// these fields by the string "_book{n}HasError" through reflection, so renaming them breaks
    /// that method at run time.
    /// </summary>
    private bool _book2HasError = false;

    /// <summary>
    /// アプリケーションのエントリポイント（多重起動防止）
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // Every instance opens the same named mutex; only the process that acquires it goes on to
        // run the form.
        string mutexName = "SHIRYOTEN";
        System.Threading.Mutex mutex = new System.Threading.Mutex(false, mutexName);
        bool hasHandle = false;
        try
        {
            try
            {
                // A zero timeout makes WaitOne return false at once instead of blocking while
                // another instance holds the mutex.
                hasHandle = mutex.WaitOne(0, false);
            }
            catch (System.Threading.AbandonedMutexException)
            {
                // The exception means the previous owner ended without releasing; the wait still
                // grants ownership to this thread, so it counts as acquired.
                hasHandle = true;
            }

            if (!hasHandle)
            {
                MessageBox.Show("資料展システムは多重起動はできません。");
                // Returning here still runs the finally block, which closes the handle but skips
                // the release because it is not owned.
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
        finally
        {
            if (hasHandle)
            {
                // Release only when owned, because ReleaseMutex on a mutex this thread does not
                // own throws.
                mutex.ReleaseMutex();
            }
            mutex.Close();
        }
    }

    public MainForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// 表示中の様式１／様式２情報取得
    /// </summary>
    private Book CurrentBook
    {
        // Any selected index other than 0 is treated as form 2, since the designer defines only
        // two outer tabs.
        get { return this.tabControl1.SelectedIndex == 0 ? this.componentBook1.GetBook() : this.componentBook2.GetBook(); }
    }

    /// <summary>
    /// 画面ロード処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MainForm_Load(object sender, EventArgs e)
    {
        // Each ComponentBook gets its basic info from a BookManager built with its form number;
        // InitializeForm repeats these same steps after clearing sheets.
        var book1 = new BookManager(1);
        var book2 = new BookManager(2);

        this.componentBook1.SetBasicInfo(book1);
        this.componentBook2.SetBasicInfo(book2);

        // Equal minimum and maximum widths fix the width at 1045, so only the height can change,
        // up to 5000.
        this.MinimumSize = new Size(1045, 768);
        this.MaximumSize = new Size(1045, 5000);

        // Replaces the designer text so the address shown comes from the resource file.
        this.label1.Text = "データ提出の際は「送信データ作成」で作成したファイルを" + SHIRYOTEN.Properties.Resources.Email + "に添付ファイルでお送りください。";

        // 追加・削除のイベントを設定
        Control[] tempControl;
        // The buttons are found by name, searching recursively inside each book. After any add or
        // delete click, getTabcnt recounts the sheets and resets button states; the Length check
        // skips a book that lacks the button.
        tempControl = this.tabControl1.TabPages[0].Controls.Find("btnAdd", true);
        if (tempControl.Length != 0)
            ((Button)tempControl[0]).Click += new EventHandler(this.getTabcnt);
        tempControl = this.tabControl1.TabPages[1].Controls.Find("btnAdd", true);
        if (tempControl.Length != 0)
            ((Button)tempControl[0]).Click += new EventHandler(this.getTabcnt);

        tempControl = this.tabControl1.TabPages[0].Controls.Find("btnDelete", true);
        if (tempControl.Length != 0)
            ((Button)tempControl[0]).Click += new EventHandler(this.getTabcnt);
        tempControl = this.tabControl1.TabPages[1].Controls.Find("btnDelete", true);
        if (tempControl.Length != 0)
            ((Button)tempControl[0]).Click += new EventHandler(this.getTabcnt);

        //シート数の確認
        this.getTabcnt(sender, e);
    }

    /// <summary>
    /// 画面クローズ時処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // 終了確認
        if (MessageBox.Show(
            "保存されていない入力内容は破棄されます。\n資料展システムを終了しますか？",
            this.Text,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Information) == DialogResult.Yes)
        {
            e.Cancel = false;
        }
        else
        {
            // Answering No cancels the close and keeps the unsaved input.
            e.Cancel = true;
        }
    }

    /// <summary>
    /// タブの描画（入力チェックエラー時は文字色を変える）
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
    {
        // DrawMode is OwnerDrawFixed, so this runs once per tab header, and the native control
        // paints no caption or background itself.
        TabControl tab = (TabControl)sender;

        // Tabページの文字列を描く
        string txt = tab.TabPages[e.Index].Text;
        Brush foreBrush = null;
        Brush backBrush = null;

        // エラー有無
        bool hasError = false;
        
        // 様式１の状態
        if (e.Index == 0)
        {
            // Only two outer tabs exist, so index 0 reads book 1's state and every other index
            // reads book 2's.
            hasError = this._book1HasError;
            backBrush = this._book1BackColor;
        }
        // 様式２の状態
        else
        {
            backBrush = this._book2BackColor;
            hasError = this._book2HasError;
        }

        // エラーあった場合
        if (hasError)
        {
            // 選択中の場合、文字色red
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                foreBrush = Brushes.Red;
            }
            else
            {
                // An unselected tab with errors gets pink instead of red, so the error stays
                // visible while the other form is open; without errors, selected is black and
                // unselected is gray.
                foreBrush = Brushes.Pink;
            }

        }
        else
        {
            // 選択中の場合、文字色black
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                foreBrush = Brushes.Black;
            }
            else
            {
                foreBrush = Brushes.Gray;
            }
        }

        // Centres the caption both ways inside e.Bounds, which is 120 by 40 because ItemSize is
        // fixed and SizeMode is Fixed.
        StringFormat sf = new StringFormat();
        sf.Alignment = StringAlignment.Center;//中央揃え
        sf.LineAlignment = StringAlignment.Center;//垂直中央ぞろえ
        // The background is filled before the text, because owner drawing receives no default
        // background.
        e.Graphics.FillRectangle(backBrush, e.Bounds);
        e.Graphics.DrawString(txt, tab.TabPages[e.Index].Font, foreBrush, e.Bounds, sf);

        //TabItemをすべて描画した後でTabControlの残りの部分を描く
        if (e.Index == tab.TabCount - 1)
        {
            // 残りの部分を描く
            this.DrawTabBar();
        }
    }

    /// <summary>
    /// 残りのタブの部分を描画する
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void DrawTabBar()
    {
        // Paints white over the strip from the last tab header's right edge to the control's
        // width, starting 3 pixels above the header and 3 pixels taller than it. For example, with
        // Width 1001 and a last header ending at x=240, the strip is 761 pixels wide.
        Brush backBrush = new SolidBrush(Color.White);
        
        Rectangle tabRect = this.tabControl1.GetTabRect(this.tabControl1.TabCount - 1);

        // A Graphics taken from the window handle draws outside any paint cycle, so the next
        // repaint of the control covers it. That is why this runs after the last DrawItem and
        // again when each menu drop-down closes.
        Graphics g = Graphics.FromHwnd(this.tabControl1.Handle);
        g.FillRectangle(
            backBrush,
            tabRect.Right,
            tabRect.Top - 3,
            this.tabControl1.Width - tabRect.Right,
            tabRect.Height + 3);
        // Both objects are created here, so both are disposed here.
        g.Dispose();
        backBrush.Dispose();
        
    }

    /// <summary>
    /// 保存ボタン閉じる
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuSave_DropDownClosed(object sender, EventArgs e)
    {
        // 残りの部分を再描画する
        this.DrawTabBar();
    }

    /// <summary>
    /// 入力チェック閉じる
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuCheck_DropDownClosed(object sender, EventArgs e)
    {
        // 残りの部分を再描画する
        this.DrawTabBar();
    }

    /// <summary>
    /// 表示中のシートのみチェックする
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuCheckCurrent_Click(object sender, EventArgs e)
    {
        // DoInputCheck picks the ComponentBook of the selected tab and reports the result; the
        // lambda only chooses which check it runs.
        this.DoInputCheck(c => c.InputCheck());
    }

    /// <summary>
    /// 全てのシートをチェックする
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuCheckAll_Click(object sender, EventArgs e)
    {
        // Same flow as the current-sheet check, but runs InputCheckAll across every sheet of the
        // selected book.
        this.DoInputCheck(c => c.InputCheckAll());
    }

    /// <summary>
    /// 送信データ作成処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuCreateSendData_Click(object sender, EventArgs e)
    {
        // The selected index drives three things: the file suffix ("_様式1" for index 0), the book
        // used, and the name of the error flag passed to CheckSaveSheet.
        var selectedIndex = this.tabControl1.SelectedIndex;
        var expression = $"_様式{selectedIndex+1}";
        var book = CurrentBook;

        // The steps run in this order: at least one sheet, user confirmation, a full input check,
        // the Excel file, and then an automatic state save. Any failure stops every later step.
        if (!this.ExistsSaveSheet(book))
            return;

        // 送信用ファイル作成確認
        if (MessageBox.Show(
            "チェック処理完了後に送信用のファイルを作成します。\n送信用データを作成しますか？",
            this.Text,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // CheckSaveSheet sets the named flag through reflection and returns false when there are
        // no sheets or the check fails.
        if (!this.CheckSaveSheet(selectedIndex == 0 ? componentBook1:componentBook2, $"_book{selectedIndex + 1}HasError"))
            return;

        // Excelファイル保存
        if (this.SaveExcelFile(book, expression, "送信用", (mgr, path, b) => mgr.SubmitData(path, b)))
            // 保存完了後の状態保存
            this.SaveStateAfterCreateSendData();
    }

    /// <summary>
    /// 調査票印刷処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuPrint_Click(object sender, EventArgs e)
    {
        // Gives, for example, "_様式2_印刷" on the second tab; printing needs sheets but runs no input
        // check.
        var expression = $"_様式{this.tabControl1.SelectedIndex + 1}_印刷";
        var book = this.CurrentBook;

        if (!this.ExistsSaveSheet(book))
            return;

        // Excelファイル保存
        this.SaveExcelFile(book, expression, "印刷用", (mgr, path, b) => mgr.PrintBook(path, b));
    }

    /// <summary>
    /// 名前をつけて保存
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuSaveAnotherName_Click(object sender, EventArgs e)
    {
        // 保存ファイルの選択
        this.SaveState((b1, b2) => this.SaveNewState(b1, b2));
    }

    /// <summary>
    /// 上書き保存
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuSaveOverwrite_Click(object sender, EventArgs e)
    {
        // 設定ファイルの読み込み処理
        this.SaveState((b1, b2) =>
        {
            // The outer SaveState first requires a sheet in either book. The inner one overwrites
            // the remembered .srtn file with a message; when the settings file is absent or its
            // path is empty, it falls back to the Save As dialog.
            this.SaveState(b1, b2, (bb1, bb2) => { this.SaveNewState(bb1, bb2); }, true);
        });
    }

    /// <summary>
    /// 保存データを開く
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuOpenFile_Click(object sender, EventArgs e)
    {
        // 開く前の確認
        if (MessageBox.Show(
            "保存されているファイルを開きますか？\n\n現在の入力内容は無効になります。",
            "保存データを開く",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // フォルダ選択        
        FileDialog dialog = this.InitializeDialog(new OpenFileDialog(), "", Application.StartupPath + @"\保存\", "srtnファイル(*.srtn)|*.srtn");
        // The dialog opens in the 保存 folder under the startup path and, through InitializeDialog,
        // accepts only existing files.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            // フォルダ情報存在確認
            var settings = this.WriteSettingFile(dialog.FileName);

            // WriteSettingFile records the chosen path before this test and returns a Settings
            // holding it, so the path is already remembered even when this branch reports the file
            // as missing.
            if (!File.Exists(settings.Text))
            {
                // ファイルがなかった場合メッセージ表示
                MessageBox.Show(
                    "「" + settings.Text + "」は存在しません。\n他のファイルを選択するか、新規作成を行ってください。",
                    this.Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                // The settings file already names the chosen path, so anything that reads it
                // during InitializeForm sees that path. The flags are cleared so no caption stays
                // red.
                this.InitializeForm();
                this._book1HasError = false;
                this._book2HasError = false;
            }

            // Refresh triggers DrawItem again with the cleared flags, and getTabcnt resets the add
            // and delete buttons for the new sheet counts.
            this.tabControl1.Refresh();
            getTabcnt(sender, e);

        }
        else
        {
            // OK以外断られた場合終了
            return;
        }

    }

    /// <summary>
    /// 新規作成処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void menuCreateNew_Click(object sender, EventArgs e)
    {

        // 新規作成するかの問い合わせ
        if (MessageBox.Show(
            "回答を新規作成しますか？\n現在の入力内容は無効になります。",
            this.Text,
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // 設定ファイルの初期化
        this.WriteSettingFile("");

        // 初期化
        this.InitializeForm();
        // After reset no book has been checked, so both flags are false and the captions draw
        // black or gray.
        this._book1HasError = false;
        this._book2HasError = false;

        this.tabControl1.Refresh();
        getTabcnt(sender, e);
    }

    /// <summary>
    /// csvファイルの保存を行います。
    /// </summary>
    /// <param name="book1"></param>
    /// <param name="book2"></param>
    /// <param name="saveAction">保存を行うアクション（?:CSVが指定されていない時のみ）</param>
    /// <param name="showMessage"></param>
    private void SaveState(Book book1, Book book2, Action<Book, Book> saveAction, bool showMessage)
    {
        // This overload decides between overwriting and asking: an existing settings file with a
        // live path means overwrite; otherwise saveAction runs.
        string path = Application.StartupPath + SETTINGS_FILEPATH;

        if (File.Exists(path))
        {
            // 存在した場合、CSVに格納（選択したファイルがあった場合、そのファイルに上書き
            var settings = ReadSettingFile(path);
            // ReadSettingFile empties Text when the recorded file no longer exists, so a deleted
            // .srtn file also leads to saveAction.
            if (String.IsNullOrEmpty(settings.Text))
            {
                saveAction.Invoke(book1, book2);
            }
            else
            {
                // Overwrites the remembered file in place; the settings file is left unchanged.
                this.SaveCsv(book1, book2, settings.Text, showMessage);
            }
        }
        else
        {
            // Without a settings file there is no remembered path, so saveAction must choose one.
            saveAction.Invoke(book1, book2);
        }
    }

    /// <summary>
    /// csvファイルの保存を行います。（対象シートがある場合のみ保存アクションを実行）
    /// </summary>
    private void SaveState(Action<Book, Book> saveAction)
    {
        // Both books are always saved together into one file, whichever tab is shown.
        Book book1 = this.componentBook1.GetBook();
        Book book2 = this.componentBook2.GetBook();


        // Fails only when both books have zero sheets; one sheet in either book is enough.
        if (!this.ExistsSaveSheet(book1, book2))
            return;

        saveAction.Invoke(book1, book2);
    }

    /// <summary>
    /// 別名保存の処理
    /// </summary>
    private void SaveNewState(Book book1, Book book2)
    {
        // CreateFolderIfNotExists makes sure the 保存 folder exists before it is used as the
        // starting folder.
        FileDialog dialog = this.InitializeDialog(new SaveFileDialog(), "新しいファイル.srtn", this.CreateFolderIfNotExists("保存"), "srtnファイル(*.srtn)|*.srtn");
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            this.SaveNewState(book1, book2, dialog.FileName, true);
        }
    }

    /// <summary>
    /// 別名保存の処理
    /// </summary>
    private void SaveNewState(Book book1, Book book2, string path, bool showMessage)
    {
        // ３０字を超える場合は不許可
        if (Path.GetFileNameWithoutExtension(path).Length > 30)
        {
            // The limit counts the name without the extension: "abc.srtn" counts 3. A 31-character
            // name is refused, and neither the CSV nor the settings file is written.
            MessageBox.Show(
                "ファイル名は３０文字までです。\n３０文字以下のファイル名にしてください。",
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // SaveCsv reports failure only by a message and returns nothing, so the settings file
        // records this path whether or not the write succeeded.
        this.SaveCsv(book1, book2, path, showMessage);

        // 設定ファイルの保存
        this.WriteSettingFile(path);
    }

    /// <summary>
    /// CSVの保存
    /// </summary>
    /// <param name="book1"></param>
    /// <param name="book2"></param>
    /// <param name="path"></param>
    /// <param name="showMessage"></param>
    private void SaveCsv(Book book1, Book book2, string path, bool showMessage)
    {
        CSVManager csvManager = new CSVManager();

        try
        {
            csvManager.CreateFile(path, book1, book2);
        }
        catch (Exception ex)
        {
            // With showMessage false, as in the automatic save after send-data creation, a failure
            // is dropped without any notice.
            if (showMessage)
                MessageBox.Show("保存中にエラーが発生しました。" + "\n\n" + ex.Message);
            return;
        }

        if (showMessage)
            MessageBox.Show("ファイルの保存が完了しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// 設定ファイルの書き込み
    /// </summary>
    /// <param name="writePath"></param>
    private Settings WriteSettingFile(string writePath)
    {
        // A fresh Settings holds only the given path, so an empty string marks "no current file"
        // and is used by "new".
        Settings settings = new Settings();

        settings.Text = writePath;
        // Passing false replaces the whole file, and UTF8Encoding(false) writes no BOM. The dll
        // folder must already exist, or the StreamWriter constructor throws.
        using (StreamWriter sw = new StreamWriter(Application.StartupPath + SETTINGS_FILEPATH, false, new System.Text.UTF8Encoding(false)))
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));
            xmlSerializer.Serialize(sw, settings);
            sw.Close();
        }

        // Returned so menuOpenFile_Click can test the path it just recorded.
        return settings;

    }

    /// <summary>
    /// 設定ファイルの読み込み
    /// </summary>
    private Settings ReadSettingFile(string fileName)
    {
        var settings = new Settings();
        using (StreamReader sr = new StreamReader(fileName, new System.Text.UTF8Encoding(false)))
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));

            // Replaces the default instance, so every field comes from the file.
            settings = (Settings)xmlSerializer.Deserialize(sr);
            sr.Close();
        }

        //CSV存在確認
        if (!File.Exists(settings.Text))
        {
            // Callers treat an empty Text as "no current file" and fall back to asking for a path.
            settings.Text = "";
        }
        return settings;
    }


    /// <summary>
    /// The flag this method updates follows the selected tab index, which matches the book it
    /// checks.
    /// </summary>
    private void DoInputCheck(Func<Components.ComponentBook, bool> check)
    {
        // Each outer tab page holds exactly one ComponentBook in the designer, so First always
        // finds it.
        Components.ComponentBook book = this.tabControl1.SelectedTab.Controls.OfType<Components.ComponentBook>().First();

        // チェックの対象になるシートがない場合
        if (!book.HasSheet())
        {
            // With no sheets there is nothing to flag, so the tab's error state is cleared.
            MessageBox.Show(
                 "入力チェック対象のシートが存在しません。",
                 this.Text,
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Information);

            if (this.tabControl1.SelectedIndex == 0)
                _book1HasError = false;
            else
                _book2HasError = false;
        }
        // 入力チェック
        else if (!check.Invoke(book))
        {
            // メッセージ表示(OK)
            MessageBox.Show(
             "入力内容に誤りがあります。\n赤字部分にカーソルをあわせ、修正方法を確認してください。",
             this.Text,
             MessageBoxButtons.OK,
             MessageBoxIcon.Warning);

            // A failed check sets this tab's flag, so its caption turns red or pink on the next
            // repaint.
            if (this.tabControl1.SelectedIndex == 0)
                _book1HasError = true;
            else
                _book2HasError = true;
        }
        else
        {
            // メッセージ表示(OK)
            MessageBox.Show(
             "チェックした結果問題ありませんでした。" +
             "\n\n" +
             "\n新たな情報を追加される場合は、「入力シート追加」ボタンを押して新規に入力してください。",
             this.Text,
             MessageBoxButtons.OK,
             MessageBoxIcon.Information);

            // A passing check clears the flag; the other tab's flag is never touched here.
            if (this.tabControl1.SelectedIndex == 0)
                _book1HasError = false;
            else
                _book2HasError = false;
        }
        // Refresh repaints the headers, so DrawItem picks up the new flag.
        tabControl1.Refresh();
    }

    /// <summary>
    /// フォルダがなかったら作成
    /// </summary>
    /// <param name="folderName">作成するフォルダ名</param>
    /// <returns></returns>
    private string CreateFolderIfNotExists(string folderName)
    {
        // The trailing backslash makes the result usable both as InitialDirectory and as a prefix
        // for Path.Combine.
        string dir = Application.StartupPath + "\\" + folderName + "\\";
        if (!System.IO.Directory.Exists(dir))
        {
            System.IO.Directory.CreateDirectory(dir);
        }

        return dir;
    }

    /// <summary>
    /// 各様式のシートチェック
    /// </summary>
    /// <param name="book"></param>
    /// <param name="fieldName"></param>
    /// <returns></returns>
    private bool CheckSaveSheet(Components.ComponentBook book, string fieldName)
    {
        // Looks up a private instance field by the name passed in, such as "_book1HasError". An
        // unknown name gives null, and the next SetValue throws.
        FieldInfo val = this.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic);

        // 毎回初期化
        val.SetValue(this, false);

        // チェック中フラグ
        var isChecking = false;

        // InputCheckAll returns true when the input is valid, so the flag stores its negation:
        // true means errors.
        if (book.HasSheet())
        {
            isChecking = true;

            // 戻り値がfalse（＝NG）の場合
            val.SetValue(this, !book.InputCheckAll());
        }

        // チェックの対象になるシートがない場合
        if (!isChecking)
        {
            // The flag is cleared so a book with no sheets does not show as an error on repaint.
            val.SetValue(this, false);

            MessageBox.Show(
                "入力チェック対象のシートが存在しません。",
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            // Repaints the headers so the cleared flag shows before returning.
            this.tabControl1.Refresh();
            return false;
        }

        // 入力チェックでエラー箇所があった場合はNG
        if ((bool)val.GetValue(this))
        {
            // メッセージ表示(OK)
            MessageBox.Show(
                "入力内容に誤りがあります。\n赤字部分にカーソルをあわせ、修正方法を確認してください。",
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            // Refresh makes the red caption appear while the caller aborts.
            this.tabControl1.Refresh();
            return false;
        }


        // Reached only when sheets exist and the flag stayed false.
        return true;
    }

    /// <summary>
    /// Excelのファイルパスを選択
    /// </summary>
    /// <param name="book"></param>
    /// <param name="formExpression"></param>
    /// <param name="fileExpression"></param>
    /// <param name="saveAction"></param>
    private bool SaveExcelFile(Book book, string formExpression, string fileExpression, Action<ExcelManager, string, Book> saveAction)
    {
        string defaultExcelFilename = "";

        FileDialog dialog;
        // The default name uses the prefecture and city of the first sheet of the selected book,
        // so it needs at least one sheet; both callers run ExistsSaveSheet first.
        if (this.tabControl1.SelectedIndex == 0)
        {
            Book book1 = componentBook1.GetBook();
            // For example, prefecture "P", city "C" and expression "_様式1" give "（P C）_様式1".
            defaultExcelFilename = "（" + book1.sheets[0].sheetBasic.prefecture_name + " " + book1.sheets[0].sheetBasic.city_name + "）" + formExpression;
        }
        else
        {
            Book book2 = componentBook2.GetBook();
            defaultExcelFilename = "（" + book2.sheets[0].sheetBasic.prefecture_name + " " + book2.sheets[0].sheetBasic.city_name + "）" + formExpression;
        }


        // The starting folder is named after fileExpression, such as 送信用. The filter shows only
        // files ending in this form's suffix, for example "*_様式1.xls".
        dialog = this.InitializeDialog(new SaveFileDialog(), defaultExcelFilename + ".xls", this.CreateFolderIfNotExists(fileExpression), fileExpression + "xlsファイル|*" + formExpression + ".xls");

        // ファイル保存ダイアログ表示
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            // ファイル名チェック
            if (this.IsFileNameLengthOver(System.IO.Path.GetFileNameWithoutExtension(dialog.FileName)))
                return false;

            // 様式＋無い時はつける
            string fileName = System.IO.Path.GetFileNameWithoutExtension(dialog.FileName);
            // Strips the suffix if the user kept it, so it is added exactly once. "abc_様式1.xls"
            // gives index 3, so fileName becomes "abc" and the path becomes "abc_様式1.xls".
            // "abc.xls" gives -1, so "abc" is kept and the same path results. "_様式1.xls" gives 0
            // with equal lengths, so fileName becomes "" and the path is "_様式1.xls".
            int indexOfString = System.IO.Path.GetFileName(dialog.FileName).IndexOf(formExpression + ".xls");
            if (indexOfString > 0 || (indexOfString == 0 && fileName.Length == formExpression.Length))
                fileName = fileName.Substring(0, indexOfString);

            // The folder and extension come from the dialog's path; only the base name is rebuilt.
            string filePath =
                System.IO.Path.GetDirectoryName(dialog.FileName) + "\\"
                + fileName + formExpression
                + System.IO.Path.GetExtension(dialog.FileName);

            // ファイル作成処理
            int type = (int)book.Format_Type;

            // The ExcelManager is built from the book's Format_Type cast to int.
            ExcelManager excelManager = new ExcelManager(type);

            try
            {
                // saveAction is either SubmitData or PrintBook. True is returned only when it
                // throws nothing, and that result decides whether send-data creation goes on to
                // save the state.
                saveAction.Invoke(excelManager, filePath, book);
                MessageBox.Show(fileExpression + "ファイルの作成が完了しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("エラーが発生しました。" + "\n\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // A cancelled dialog returns false, so no automatic save follows.
        return false;
    }

    /// <summary>
    /// ファイル名の長さをチェック
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    private bool IsFileNameLengthOver(string fileName)
    {
        // ３０字を超える場合は不許可
        if (fileName.Length > 30)
        {
            MessageBox.Show(
                "ファイル名は３０文字までです。\n３０文字以下のファイル名にしてください。",
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);

            // True means too long; the caller stops without writing.
            return true;
        }

        return false;
    }

    /// <summary>
    /// 送信データ作成後の状態保存
    /// </summary>
    private void SaveStateAfterCreateSendData()
    {
        // Saves the state automatically after send data is created. It overwrites the remembered
        // file silently when there is one; otherwise it writes a new file named by the
        // yyyyMMddHHmmss timestamp, a 14-character name well under the 30-character limit, and
        // records that file as current. Any exception, such as one from the settings write, is
        // swallowed so the completed send-data result stands.
        try
        {
            // 現行フォルダに保存する
            this.SaveState(this.componentBook1.GetBook(), this.componentBook2.GetBook(),
                (b1, b2) => this.SaveNewState(b1, b2, Path.Combine(this.CreateFolderIfNotExists("保存"), DateTime.Now.ToString("yyyyMMddHHmmss") + ".srtn"), false), false);
        }
        catch
        {
            // try-catchは入れておく
        }
    }

    /// <summary>
    /// ファイルDialogごとの初期化
    /// </summary>
    /// <param name="dialog"></param>
    private FileDialog InitializeDialog(FileDialog dialog, string fileName, string initialFolder, string filter)
    {
        // Caller-specific values first; the type test below then adds the settings that differ
        // between save and open.
        dialog.FileName = fileName;
        dialog.InitialDirectory = initialFolder;
        dialog.Filter = filter;
        dialog.FilterIndex = 1;
        // RestoreDirectory resets the current directory after the dialog closes, so browsing does
        // not change it.
        dialog.RestoreDirectory = true;
        dialog.CheckPathExists = true;

        // セーブの場合
        if (dialog is SaveFileDialog)
        {
            // OverwritePrompt makes the user confirm before an existing file is replaced.
            dialog.Title = "保存先のファイルを選択してください";
            ((SaveFileDialog)dialog).OverwritePrompt = true;

        }
        else
        {
            // Open dialogs only accept files that exist.
            dialog.Title = "開くファイルを選択してください";
            dialog.CheckFileExists = true;

        }

        return dialog;
    }

    /// <summary>
    /// 保存対象シートがない場合NG
    /// </summary>
    /// <param name="books"></param>
    /// <returns></returns>
    private bool ExistsSaveSheet(params Book[] books)
    {
        // With one book this means that book has no sheets; with two, both must be empty. Every
        // caller passes at least one book.
        if (books.All(b => b.sheets.Count == 0))
        {
            MessageBox.Show(
                "対象になるシートがありません。",
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            return false;
        }
        return true;
    }

    /// <summary>
    /// 初期化
    /// </summary>
    private void InitializeForm()
    {
        // The sheet tabs are trimmed first, then both books are cleared and given fresh basic
        // info, just as on load.
        this.tabRefresh();
        this.componentBook1.ClearSheet();
        this.componentBook2.ClearSheet();

        var book1 = new BookManager(1);
        var book2 = new BookManager(2);

        this.componentBook1.SetBasicInfo(book1);
        this.componentBook2.SetBasicInfo(book2);
    }


    /// <summary>
    /// When the outer tab changes, focus moves to the selected sheet page inside it. The page-count
    /// guard matters because SelectedIndex is -1 when no page exists.
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Control[] tempControl = this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Controls.Find("tabSheets", true);
        if (tempControl.Length != 0 && ((TabControl)tempControl[0]).TabPages.Count > 0)
        {
            ((TabControl)tempControl[0]).TabPages[((TabControl)tempControl[0]).SelectedIndex].Focus();
        }
    }

    /// <summary>
    /// タブ数の取得
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public void getTabcnt(object sender, EventArgs args)
    {
        // The total counts the sheets of both books, because the limit is shared.
        var totalTabCount = 0;


        //シート数が55に達した場合、追加不可

        Control[] tempControl;
        // Each book's inner tab control is found by the name "tabSheets"; its TabCount is that
        // book's sheet count.
        tempControl = this.tabControl1.TabPages[0].Controls.Find("tabSheets", true);
        if (tempControl.Length != 0)
            totalTabCount += ((TabControl)tempControl[0]).TabCount;
        tempControl = this.tabControl1.TabPages[1].Controls.Find("tabSheets", true);
        if (tempControl.Length != 0)
            totalTabCount += ((TabControl)tempControl[0]).TabCount;

        //v1カウント0のとき、削除不可
        tempControl = this.tabControl1.TabPages[0].Controls.Find("tabSheets", true);
        // A book with no sheets has nothing to delete, so its delete button is disabled; otherwise
        // it is enabled.
        if (((TabControl)tempControl[0]).TabCount == 0)
        {
            tempControl = this.tabControl1.TabPages[0].Controls.Find("btnDelete", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = false;
        }
        else
        {
            tempControl = this.tabControl1.TabPages[0].Controls.Find("btnDelete", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = true;
        }

        //v2カウント0のとき、削除不可
        tempControl = this.tabControl1.TabPages[1].Controls.Find("tabSheets", true);
        if (((TabControl)tempControl[0]).TabCount == 0)
        {
            tempControl = this.tabControl1.TabPages[1].Controls.Find("btnDelete", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = false;
        }
        else
        {
            tempControl = this.tabControl1.TabPages[1].Controls.Find("btnDelete", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = true;
        }

        //追加ボタンの使用可否
        if (totalTabCount > 54)
        {
            // The check is greater than 54, so it triggers at 55 sheets. For example, adding the
            // 55th sheet runs this through the click handler and disables both add buttons. The
            // message appears on every call while the total stays at 55, including load, open and
            // delete clicks.
            MessageBox.Show(
            "シートの最大数は様式１と様式２の合計５５枚までです。",
            this.Text,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
            tempControl = this.tabControl1.TabPages[0].Controls.Find("btnAdd", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = false;
            tempControl = this.tabControl1.TabPages[1].Controls.Find("btnAdd", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = false;
        }
        else
        {
            // Below the limit, both add buttons are enabled again, for example after a delete
            // brings 55 down to 54.
            tempControl = this.tabControl1.TabPages[0].Controls.Find("btnAdd", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = true;
            tempControl = this.tabControl1.TabPages[1].Controls.Find("btnAdd", true);
            if (tempControl.Length != 0)
                ((Button)tempControl[0]).Enabled = true;
        }
    }


    /// <summary>
    /// シートタブの更新
    /// </summary>
    private void tabRefresh()
    {
        // Visits the outer tabs 0 and 1 in turn.
        var val = 0;

        while (val < 2)
        {
            Control[] tempControl = this.tabControl1.TabPages[val].Controls.Find("tabSheets", true);
            if (tempControl.Length != 0)
            {
                // Disposes every sheet page except index 0, going from the last page down so the
                // remaining indices stay valid. One page is left, and with zero pages the loop
                // does not run.
                if (((TabControl)tempControl[0]).TabCount != 1)
                {
                    for (int i = ((TabControl)tempControl[0]).TabCount - 1; i >= 1; i--)
                    {
                        ((TabControl)tempControl[0]).TabPages[i].Dispose();
                    }
                }
            }

            // After trimming, the total is far below the limit, so the add button is enabled
            // again.
            tempControl = this.tabControl1.TabPages[val].Controls.Find("btnAdd", true);
            if (tempControl.Length != 0)
            {
                ((Button)tempControl[0]).Enabled = true;
            }

            val = val + 1;
        }
    }
}
