/*
 * Shows a titled date span: a start date, a tilde and an end date, each end a Component_Date.
 * InitializeFrom sets the title from the year item and the start date, while InitializeTo sets up
 * only the end. InputCheck validates the start and, while the end is shown, the end, and reports
 * the first message as a red title with a tooltip.
 */
using System.Windows.Forms;

using Model;

namespace Components
{
    public partial class Component_DateFromTo : UserControl
    {
        //終了日付を表示するか（親が非表示でも判断できるように保持する）
        bool visibleToDate = true;
        /// <summary>
        /// Tooltip from the last failed check; null until a check fails, and disposed by the next
        /// check and by Dispose.
        /// </summary>
        ToolTip toolTip1 = null;

        public Component_DateFromTo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 開始日付の初期化メソッド
        /// </summary>
        /// <param name="itemY">年の項目。タイトルにも使う</param>
        /// <param name="itemM">月の項目</param>
        /// <param name="itemD">日の項目（無い場合はnull）</param>
        /// <param name="visibleDay">日を表示するか</param>
        public void InitializeFrom(ItemMaster itemY, ItemMaster itemM, ItemMaster itemD, bool visibleDay)
        {
            // The year item names the whole span; a trailing * marks it as required.
            labelTitle.Text = itemY.ItemNameDisplay + (itemY.IsMust ? "*" : "");
            // The last argument is true for the start date here and false for the end date in
            // InitializeTo.
            dateFrom.InitializeAsSpan(itemY, itemM, itemD, true);
            dateFrom.VisibleDay = visibleDay;
        }

        /// <summary>
        /// 終了日付の初期化メソッド
        /// </summary>
        public void InitializeTo(ItemMaster itemY, ItemMaster itemM, ItemMaster itemD, bool visibleDay)
        {
            dateTo.InitializeAsSpan(itemY, itemM, itemD, false);
            dateTo.VisibleDay = visibleDay;
        }

        /// <summary>
        /// 「～」と終了日付の表示・非表示
        /// </summary>
        public bool VisibleToDate
        {
            get { return visibleToDate; }
            set
            {
                // The tilde and the end date are shown or hidden together.
                visibleToDate = value;
                labelTilde.Visible = value;
                dateTo.Visible = value;
            }
        }

        /// <summary>
        /// Returns the inner control itself, so callers read and set its values directly.
        /// </summary>
        public Component_Date DateFrom()
        {
            return dateFrom;
        }

        public Component_Date DateTo()
        {
            return dateTo;
        }

        /// <summary>
        /// 入力チェックのメソッド
        /// true->入力OK,false->入力NG
        /// </summary>
        public bool InputCheck()
        {
            //まず、前のチェック時に画面に表示されている警告を消す
            if (toolTip1 != null)
            {
                toolTip1.Active = !toolTip1.Active;
                toolTip1.Dispose();
            }

            // The end date is checked only when the start date passed and the end is shown, so at
            // most one message results, the start's taking precedence.
            string errMessage = dateFrom.Check();
            if (string.IsNullOrEmpty(errMessage) && visibleToDate)
            {
                errMessage = dateTo.Check();
            }

            // A null or empty message means valid; the title goes back to black to clear an
            // earlier red.
            if (string.IsNullOrEmpty(errMessage))
            {
                labelTitle.ForeColor = System.Drawing.Color.Black;
                return true;
            }

            labelTitle.ForeColor = System.Drawing.Color.Red;
            // A new tooltip for each failure, hung on the title label so the message shows on
            // hover.
            toolTip1 = new ToolTip();
            toolTip1.SetToolTip(labelTitle, errMessage);
            return false;
        }
    }
}
