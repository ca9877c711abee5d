/*
 * Collects a date as digit-only year, month and optional day text boxes, checks it against the
 * ItemMaster entries given to Initialize or InitializeAsSpan, and converts it to a DateTime. Check
 * reads itemYear and itemMonth, so one of the initializers must run first. The Date getter and
 * StrDate read the text boxes directly, and the Date setter writes them; the Year, Month and Day
 * properties are separate stored values not linked to the boxes.
 */
using System;
using System.Windows.Forms;

using BizLogic;
using Model;

namespace Components
{
    public partial class Component_Date : UserControl
    {
        //どの項目が当てはまるのかを判別するためにItemMasterクラスを入れる変数
        //下記参照。
        public ItemMaster itemYear;
        /// <summary>
        /// itemDay may be null; Date and Check guard for that, and then only the year and month
        /// rules apply.
        /// </summary>
        ItemMaster itemMonth;
        ItemMaster itemDay;

        /// <summary>
        /// Set only through InitializeAsSpan; they add a start-date or end-date prefix to Check's
        /// messages.
        /// </summary>
        bool isStart;
        bool isEnd;

        public Component_Date()
        {
            InitializeComponent();
            //各コンポーネントに対してコンテキストメニュー(右クリックから表示するコピー・貼り付けメニューのことです)無効化　
            this.textBoxYear.ContextMenu = new ContextMenu();
            // Assigning empty ContextMenus replaces the default right-click copy/paste menu on
            // each box.
            this.textBoxMonth.ContextMenu = new ContextMenu();
            this.textBoxDay.ContextMenu = new ContextMenu();
        }

        /// <summary>
        /// 初期化メソッド
        /// このまま引数に調査日をとればそれで済むようなメソッドなのに、
        /// これをもらったとしてもどの項目が当てはまるのかを判別する手段がないので、
        /// 項目を当てはめている
        /// </summary>
        /// <param name="itemY">年月日の様式だったら一つ目の項目</param>
        /// <param name="itemM"></param>
        /// <param name="itemD"></param>
        public void Initialize(ItemMaster itemY, ItemMaster itemM, ItemMaster itemD)
        {
            itemYear = itemY;
            itemMonth = itemM;
            itemDay = itemD;
        }

        /// <summary>
        /// このメソッドが呼ばれたのは期間の開始日付か終了日付かの判断用に引数をいれてる
        /// </summary>
        /// <param name="itemY"></param>
        /// <param name="itemM"></param>
        /// <param name="itemD"></param>
        /// <param name="isStart"></param>
        public void InitializeAsSpan(ItemMaster itemY, ItemMaster itemM, ItemMaster itemD, bool isStart)
        {
            // Only one flag is ever set to true, and nothing here resets it.
            if (isStart) this.isStart = true;
            else this.isEnd = true;

            Initialize(itemY, itemM, itemD);
        }


        /// <summary>
        /// 日ラベルとテキストボックスのVisibleを操作するVisibleDayのセッター
        /// Viusible=falseで日ラベルとテキストボックスを非表示にする
        /// </summary>
        public bool VisibleDay
        {
            set
            {
                // Hiding the day also makes Date default the day to 1 when it is blank, and makes
                // StrDate leave the day out.
                this.textBoxDay.Visible = value;
                this.labelDay.Visible = value;
            }
            get { return this.textBoxDay.Visible; }
        }


        /// <summary>
        /// 年のゲッター
        /// </summary>
        public int? Year
        {
            // Plain stored value; it is not read from or written to textBoxYear.
            get; set;
        }


        /// <summary>
        /// 月のゲッター
        /// </summary>
        public int? Month
        {
            get; set;
        }


        /// <summary>
        /// 日のゲッター
        /// </summary>
        public int? Day
        {
            get; set;
        }
        /// <summary>
        /// 年月日を"yyyy年MM月dd日"の形式で返すメソッド
        /// </summary>
        /// <returns></returns>
        public string StrDate()
        {
            // Uses the raw box text, so nothing is zero-padded. Example: "2020" and "3" with the
            // day hidden give "2020年3月".
            if (!this.Date.HasValue) return string.Empty;
            //年月日のゲッターから年月日をとって文字列で返す
            string dt = this.textBoxYear.Text + "年" + this.textBoxMonth.Text + "月";
            string stDay = "";
            if (this.textBoxDay.Visible) stDay = this.textBoxDay.Text + "日";
            return(dt+stDay);
        }
        /// <summary>
        /// yyyy,MM,ddのゲッター。
        /// ただゲッター。
        /// </summary>
        public DateTime? Date
        {
            get
            {
                //日のtextが空で、日の項目が非表示もしくは日の項目が必須ではない場合は日の値を１日にしている
                string date = this.textBoxYear.Text + "/" + this.textBoxMonth.Text;
                // The day defaults to 1 when its box is blank and either hidden or optional.
                // Example: "2020", "3", "" gives "2020/3/1".
                string day = "/" + this.textBoxDay.Text;
                if ((!this.textBoxDay.Visible && this.textBoxDay.Text.Equals(string.Empty))
                    || (itemDay != null && !itemDay.IsMust && this.textBoxDay.Text.Equals(string.Empty))) 
                    day = "/1";
                DateTime dt;
                // Text that cannot be parsed as a date, such as "2020/2/30", makes the getter
                // return null.
                if (DateTime.TryParse(date + day, out dt)) return dt;
                return null;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.textBoxYear.Text = String.Empty;
                    this.textBoxMonth.Text = String.Empty;
                    this.textBoxDay.Text = String.Empty;
                    return;
                }
                this.textBoxYear.Text = value.Value.Year.ToString();
                this.textBoxMonth.Text = value.Value.Month.ToString();
                // Writes unpadded numbers to the boxes and leaves the Year, Month and Day
                // properties unchanged.
                this.textBoxDay.Text = value.Value.Day.ToString();
            }
        }


        /// <summary>
        /// 年月日の入力チェックのメソッド
        /// </summary>
        /// <returns>空文字&null->入力OK それ以外->エラーメッセージ</returns>
        public string Check()
        {
            // Prefix for span dates; it stays empty for a control set up with Initialize.
            string str = string.Empty;

            if (this.isStart) str = "開始日付について、";
            else if (this.isEnd) str = "終了日付について、";

            //もし日の項目が必須項目で未入力ならば
            if (itemDay != null && this.itemDay.IsMust && this.textBoxDay.Text.Equals(string.Empty))
            {
                // Checks run in a fixed order (missing required day, then missing required year or
                // month, then an unparseable date), and only the first failing message is
                // returned.
                return this.itemYear.ItemNameDisplaySimpleLine() + "の" + str + "年月日を全て入力してください。";
            }

            //もし年か月の項目が必須項目で未入力ならば
            if ((this.itemYear.IsMust && this.textBoxYear.Text.Equals(string.Empty))
                || (this.itemMonth.IsMust && this.textBoxMonth.Text.Equals(string.Empty)))
            {
                return this.itemYear.ItemNameDisplaySimpleLine() + "の" + str + "年と月の値を入力してください。";
            }

            //どこかが空じゃないならば
            if ((!this.textBoxYear.Text.Equals(string.Empty) || !this.textBoxMonth.Text.Equals(string.Empty) 
                || !this.textBoxDay.Text.Equals(string.Empty)))
            {
                //入力値が日付として解釈できなかったときはDateがnullになる
                if (this.Date == null)
                {
                    // Applies only when at least one box has text; all-blank optional input
                    // passes.
                    return this.itemYear.ItemNameDisplaySimpleLine() + "の" + str + "値に誤りがあります。正しい日付を入力してください。";
                }
            }
            //エラーメッセージない→入力OK
            return string.Empty;
        }

        //年月日の数値のテキストボックスのキーイベント
        //0~9と、バックキー以外を入力できないようにする
        private void textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every character except the digits 0 to 9 and backspace (0x08).
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != 0x08) //バックキー
                    e.Handled = true;
            }
        }

        //日付のテキストボックスが空のときにバックスペースで前のテキストボックスへ移動する

        private void textBoxDay_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace in an empty day box moves focus back to the month box.
            if (e.KeyData == Keys.Back && textBoxDay.Text == string.Empty)
                textBoxMonth.Focus();
        }
        private void textBoxMonth_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace in an empty month box moves focus back to the year box.
            if (e.KeyData == Keys.Back && textBoxMonth.Text == string.Empty)
                textBoxYear.Focus();
        }
    }
}
