/*
 * A choice between two radio buttons whose title label belongs to the sheet and is handed in
 * through Initialize. InputCheck paints that label red and attaches a tooltip when a required item
 * has neither button checked. A change on either button is raised as selectChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// 2択のラジオボタン（タイトルのラベルはシート側のものを使う）
    /// </summary>
    public partial class Component_InputRadioButton : UserControl
    {
        private Model.ItemMaster item;
        /// <summary>
        /// Borrowed from the sheet; this control only changes its colour and tooltip.
        /// </summary>
        private Label labelTitle;
        private ToolTip toolTip1;

        /// <summary>
        /// どちらかのボタンの選択が変わったときのイベント
        /// </summary>
        public event EventHandler selectChanged;

        public Component_InputRadioButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        /// <param name="itm">この画面のクラスが受け持つ項目</param>
        /// <param name="title">エラー時に赤くするタイトルのラベル</param>
        public void Initialize(Model.ItemMaster itm, Label title)
        {
            // Must run before InputCheck, which reads both fields.
            item = itm;
            labelTitle = title;
        }

        public RadioButton radioBtn1()
        {
            return radioButton1;
        }

        public RadioButton radioBtn2()
        {
            return radioButton2;
        }

        /// <summary>
        /// 入力チェックのメソッド
        /// true->入力OK,false->入力NG
        /// </summary>
        public bool InputCheck()
        {
            //エラー表示を消して再表示対応
            if (toolTip1 != null)
            {
                toolTip1.Active = !toolTip1.Active;
                toolTip1.Dispose();
            }

            // Items that are not required always pass; a required one passes once either button is
            // checked.
            if (item.IsMust && !radioButton1.Checked && !radioButton2.Checked)
            {
                labelTitle.ForeColor = Color.Red;
                toolTip1 = new ToolTip();
                toolTip1.SetToolTip(labelTitle, item.ItemNameDisplaySimpleLine() + "を選択してください。");
                return false;
            }

            // Black resets a label left red by an earlier failed check.
            labelTitle.ForeColor = Color.Black;
            return true;
        }

        /// <summary>
        /// Both buttons share this handler; switching unchecks one and checks the other, so
        /// listeners receive two events per switch.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            selectChanged?.Invoke(this, e);
        }
    }
}
