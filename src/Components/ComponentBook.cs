/*
 * Hosts one book of input sheets as tabs, one tab per sheet, and keeps the tabs in step with the
 * BookManager's sheet list. SetBasicInfo must run first, because it stores the manager that every
 * later call uses and builds a tab for each sheet already in the book. Each tab made here holds
 * one sheet control as Controls[0], and CurrentSheet, GetBook and both checks cast it back to
 * IComponentSheet. The add and delete buttons change the model list and the tabs together, and
 * GetBook rebuilds the model list from the tabs in tab order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BizLogic;
using Model;

namespace Components
{
    /// <summary>
    /// 様式１／様式２の入力シート一式（シート１枚をタブ１つで表示する）
    /// </summary>
    public partial class ComponentBook : UserControl
    {
        /// <summary>
        /// Must be set by SetBasicInfo before any other member that reads it runs.
        /// </summary>
        private BookManager mgr;

        public ComponentBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ブックの情報を受け取り、シートごとにタブを作る
        /// </summary>
        /// <param name="mgr">bookmanegerクラス</param>
        public void SetBasicInfo(BookManager mgr)
        {
            this.mgr = mgr;
            // Tabs are appended after any already present; nothing here removes old ones.
            foreach (ISheetFormat sheet in mgr.book.sheets)
            {
                this.AddSheetTab(sheet);
            }
        }

        /// <summary>
        /// シートの入力画面をタブに追加する
        /// </summary>
        /// <param name="sheet"></param>
        private void AddSheetTab(ISheetFormat sheet)
        {
            IComponentSheet component;
            // formatID 1 selects the format 1 screen; every other value falls to the format 2
            // screen.
            if (mgr.formatID == 1)
            {
                component = new ComponentSheetFormat1();
            }
            else
            {
                component = new ComponentSheetFormat2();
            }
            // The sheet control is filled from the model before it is placed on the page.
            component.Initialize(mgr, sheet);

            // The tab title is the sheet number padded to three digits, so sheetNumber 3 gives
            // 入力003; it follows the number, not the tab position.
            TabPage page = new TabPage(string.Format("入力{0:000}", sheet.sheetNumber));
            page.AutoScroll = true;
            // The sheet control is the page's only control, which is why other methods can read it
            // back as Controls[0].
            page.Controls.Add((Control)component);
            tabSheets.TabPages.Add(page);
        }

        /// <summary>
        /// 表示中のシートの入力画面
        /// </summary>
        private IComponentSheet CurrentSheet()
        {
            // Requires a selected tab; the button handlers call HasSheet before reaching here.
            return (IComponentSheet)tabSheets.SelectedTab.Controls[0];
        }

        /// <summary>
        /// 入力内容を反映したブックを返す
        /// </summary>
        public Book GetBook()
        {
            // Replaces the model list with fresh GetData results in tab order, so deleted tabs
            // drop out and the order on screen becomes the order returned.
            mgr.book.sheets = tabSheets.TabPages.Cast<TabPage>()
                .Select(p => ((IComponentSheet)p.Controls[0]).GetData())
                .ToList();
            // The same Book object the manager holds is returned, now carrying the rebuilt list.
            return mgr.book;
        }

        public bool HasSheet()
        {
            return tabSheets.TabCount > 0;
        }

        /// <summary>
        /// 表示中のシートをチェックする
        /// </summary>
        public bool InputCheck()
        {
            return CurrentSheet().InputCheck();
        }

        /// <summary>
        /// 全てのシートをチェックする（エラーがあっても最後までチェックする）
        /// </summary>
        public bool InputCheckAll()
        {
            bool result = true;
            // No early exit: every sheet runs its check so each one refreshes its red marks, even
            // after an earlier sheet failed.
            foreach (TabPage page in tabSheets.TabPages)
            {
                if (!((IComponentSheet)page.Controls[0]).InputCheck())
                    result = false;
            }
            return result;
        }

        /// <summary>
        /// 全てのシートを消す
        /// </summary>
        public void ClearSheet()
        {
            // Copied to an array first because Clear empties the collection that the loop would
            // otherwise walk.
            TabPage[] pages = tabSheets.TabPages.Cast<TabPage>().ToArray();
            tabSheets.TabPages.Clear();
            foreach (TabPage page in pages)
            {
                // Removing a page does not dispose it; disposing here releases the sheet control
                // and the tooltips its inputs hold.
                page.Dispose();
            }
            mgr.ClearSheets();
        }

        /// <summary>
        /// 入力シート追加（表示中のシートの登録者情報を引き継ぐ）
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Register info comes from the shown sheet, or a blank SheetBasic when there is no
            // tab.
            SheetBasic basic = HasSheet() ? CurrentSheet().Register().GetRegisterInfo() : new SheetBasic();

            // AddNewSheetFormat returns the list, which is assigned back; the new sheet is taken
            // as its last element.
            mgr.book.sheets = mgr.AddNewSheetFormat();
            ISheetFormat sheet = mgr.book.sheets.Last();
            // Cloned so the new sheet does not share one SheetBasic object with the sheet it was
            // copied from.
            sheet.sheetBasic = (SheetBasic)basic.Clone();
            this.AddSheetTab(sheet);
            // The new tab is selected, so later reads of the shown sheet see the new one.
            tabSheets.SelectedIndex = tabSheets.TabCount - 1;
        }

        /// <summary>
        /// 表示中の入力シートを削除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!HasSheet())
                return;

            // The model sheet is removed by the reference the shown control returns, before the
            // tab goes and the selection moves.
            mgr.book.sheets.Remove(CurrentSheet().Sheet());
            TabPage page = tabSheets.SelectedTab;
            tabSheets.TabPages.Remove(page);
            // Disposed explicitly, since removing a tab page leaves it alive.
            page.Dispose();
        }
    }
}
