/*
 * Builds a grid of radio buttons (when the list kind is Class) or check boxes (for any other kind)
 * from a code-to-text dictionary supplied by BookManager, with a "detail" area (splitContainer1)
 * for the "other" answer placed beside the last choice. Initialize must run before SelectedItems,
 * SelectItems, SetChoiceList or InputCheck, since they read controls, choiceList and item, which
 * it fills. InitializeOterControl decides whether the detail is picked from a combo box or typed
 * into a text box. Checking the last choice enables the detail area. SelectedItems maps the
 * checked texts back to dictionary entries, and InputCheck validates a required item, marking the
 * title red with a tooltip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using BizLogic;
using Model;

namespace Components
{
    public partial class Component_ChoicePanel : UserControl
    {
        /// <summary>
        /// One control per choiceList entry, in the dictionary's enumeration order; the last
        /// element is treated as the "other" choice that enables the detail area.
        /// </summary>
        Control[] controls;
        /// <summary>
        /// Maps code to display text; SelectedItems looks entries up by display text, not by code.
        /// </summary>
        Dictionary<string, string> choiceList;

        ItemMaster item;
        /// <summary>
        /// Decides whether SetChoiceList creates RadioButtons (single choice) or CheckBoxes
        /// (multiple choice).
        /// </summary>
        BookManager.ChoiceListWithCode listKind;
        /// <summary>
        /// Created only when InputCheck fails, to show the error message on the title label.
        /// </summary>
        ToolTip toolTip1 = null;

        public Component_ChoicePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ItemIDのゲッター
        /// </summary>
        /// <returns>ItemID</returns>
        public string ItemID()
        {
            // item stays null until Initialize has run.
            return item.ItemID;
        }

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        /// <param name="itm">この画面のクラスが受け持つ項目</param>
        /// <param name="mgr">bookmanegerクラス</param>
        /// <param name="listKind">通常/codeリストの選択</param>
        public void Initialize(ItemMaster itm, BookManager mgr, BookManager.ChoiceListWithCode listKind)
        {
            this.listKind = listKind;
            // A required item gets "*" appended to its title.
            labelTitle.Text = itm.ItemName + ((itm.IsMust) ? "*" : "");
            this.item = itm;

            // Class lists use mgr.classList; every other kind falls back to mgr.fieldList.
            if (listKind == BookManager.ChoiceListWithCode.Class) choiceList = mgr.classList;
            else choiceList = mgr.fieldList;

            // SetChoiceList reads listKind and choiceList, so both assignments above must come
            // first.
            this.SetChoiceList();
            //その他寄せ書きのリストがマウスホイールによってスクロールするのを防ぐ
            comboBoxOther.MouseWheel += Other_MouseWheel;
        }

        /// <summary>
        /// Marking the HandledMouseEventArgs as handled stops the wheel from changing the combo box
        /// selection; the cast relies on WinForms passing that subtype.
        /// </summary>
        private void Other_MouseWheel(object sender, MouseEventArgs e)
        {
            (e as HandledMouseEventArgs).Handled = true;
        }

        /// <summary>
        /// 項目分野・活動分野・図書分類・文書区分の選択画面における「その他」のテキストボックスの初期化メソッド
        /// </summary>
        /// <param name="item">項目。最大文字数の設定に使う</param>
        /// <param name="lst">その他の場合に表示するボックスで表示する文字列のリスト。nullもしくは空だったらTextBoxが使われる</param>
        public void InitializeOterControl(ItemMaster item, List<string> lst)
        {
            // The combo box is used only for a non-empty list; a null or empty list falls back to
            // the free-text box.
            if (lst != null && lst.Count > 0)
            {
                this.comboBoxOther.DataSource = lst;
                // Clears the selection that binding a DataSource would otherwise apply to the
                // first entry.
                this.comboBoxOther.SelectedIndex = -1;
                this.textBoxOther.Visible = false;
                this.textBoxOther.Enabled = false;
                this.comboBoxOther.MaxLength = item.Length;
                this.comboBoxOther.ImeMode = ImeMode.On;
            }
            else
            {
                this.comboBoxOther.Visible = false;
                this.comboBoxOther.Enabled = false;
                this.textBoxOther.MaxLength = item.Length;
                this.textBoxOther.ImeMode = ImeMode.On;
            }

            // The detail area starts disabled and is turned on by the CheckedChanged handlers when
            // the last choice is checked.
            this.splitContainer1.Enabled = false;
        }


        /// <summary>
        /// その他の場合の文字列(OtherValueのゲッター・セッター)
        /// </summary>
        /// <returns></returns>
        public string OtherText
        {
            set
            {
                // Writes to whichever control InitializeOterControl left visible and enables only
                // that one, so OtherText's getter reads the same control.
                if (this.comboBoxOther.Visible)
                {
                    this.comboBoxOther.Text = value;
                    this.comboBoxOther.Enabled = true;
                    this.textBoxOther.Enabled = false;
                }
                else
                {
                    this.textBoxOther.Text = value;
                    this.textBoxOther.Enabled = true;
                    this.comboBoxOther.Enabled = false;
                }
            }
            get
            {
                string str;
                // Combo text wins only when the combo is enabled and not empty; otherwise the text
                // box text is returned.
                if (this.comboBoxOther.Enabled && !this.comboBoxOther.Text.Equals(string.Empty))
                {
                    str = this.comboBoxOther.Text;
                }
                else
                {
                    str = this.textBoxOther.Text;
                }
                return str;
            }
        }

        public Dictionary<string, string> SelectedItems()
        {
            // For a checked control, every entry whose value equals its text is merged in.
            // Example: choiceList {"01":"A","02":"B"} with "B" checked gives {"02":"B"}. A radio
            // list stops at its first checked button.
            var items = new Dictionary<string, string>();

            foreach (var c in controls)
            {
                if (c is RadioButton)
                {
                    if (((RadioButton)c).Checked)
                    {
                        items = items.Concat(choiceList.Where(x => x.Value.Equals(c.Text))).ToDictionary(x => x.Key, x => x.Value);
                        break;
                    }
                }
                else if (c is CheckBox)
                {
                    if (((CheckBox)c).Checked)
                    {
                        items = items.Concat(choiceList.Where(x => x.Value.Equals(c.Text))).ToDictionary(x => x.Key, x => x.Value);
                    }
                }
            }
            
            return items;
        }

        public void SelectItems(Dictionary<string,string> items)
        {
            // A null argument leaves the current checks untouched; existing checks are never
            // cleared here.
            if (items == null) return;

            // Each value checks the first control whose text matches; values with no matching
            // control are ignored.
            foreach(string s in items.Values)
            {
                foreach(Control c in this.controls)
                {
                    if (c is RadioButton)
                    {
                        if (((RadioButton)c).Text == s)
                        {
                            ((RadioButton)c).Checked = true;
                            break;
                        }
                    }
                    else if (c is CheckBox)
                    {
                        if (((CheckBox)c).Text == s)
                        {
                            ((CheckBox)c).Checked = true;
                            break;
                        }
                    }
                }
            }
        }


        private void SetChoiceList()
        {
            if (this.listKind == BookManager.ChoiceListWithCode.Class)this.controls = new RadioButton[choiceList.Count()];
            else this.controls = new CheckBox[choiceList.Count()];

            // Layout is suspended while the buttons are created and positioned, and resumed at the
            // end of this method.
            this.SuspendLayout();

            //ラジオボタンの大きさの計算
            //y座標
            int y = 10;
            //x座標
            int move = 10;
            //幅(活動分野は長い)
            int size=240;

            for (int i = 0; i < this.controls.Length; i++)
            {
                //リストの型によって動的に当てはめる型を変えている

                if (this.listKind == BookManager.ChoiceListWithCode.Class) controls[i] = new RadioButton();
                else
                {
                    // Check boxes are sized by text length: a 4-character label gives 80 + 4 * 15
                    // = 140 pixels. Radio buttons keep the fixed width of 240.
                    controls[i] = new CheckBox();
                    //活動分野の長さによって、サイズを変える
                    size = 80 + (choiceList.ElementAt(i).Value.Length) * 15;
                }

                controls[i].Name = "ControlSelect" + i.ToString();
                controls[i].Text = choiceList.ElementAt(i).Value;
                controls[i].Size = new System.Drawing.Size(size, 30);

                //2つ目以降のボタンは一つ手前のボタンの位置を引数に入れる
                if (i > 0)
                {
                    // Advances x by the previous control's width and wraps to a new row 40 pixels
                    // lower when the next control would pass panelField's width. Example with
                    // width 731 and 240-wide radios: x = 10, 250, 490, then 730 + 240 > 731, so
                    // the fourth goes to (10, 50).
                    move += controls[i - 1].Size.Width;
                    //次のボタンがパネルの幅に収まらないなら、次の行に移動する
                    if (move + controls[i].Size.Width > panelField.Size.Width)
                    {
                        //移動させる
                        y += 40; move = 10;
                    }
                }

                controls[i].Location = new System.Drawing.Point(move, y);
                //ラジオボタン・チェックボタンの選択イベントに、その他のドロップダウンか具体的に記入するためのテキストボックスの活性不活性を操作するイベントを設定
                if (this.listKind == BookManager.ChoiceListWithCode.Class) ((RadioButton)controls[i]).CheckedChanged += RadioButton_Checked;
                else ((CheckBox)controls[i]).CheckedChanged += CheckBox_CheckedChanged;
            }

            //パネルにラジオボタン・チェックボタンを追加して、その他のドロップダウンか具体的に記入するためのテキストボックスの位置を修正
            panelField.Controls.AddRange(controls);
            // Passes the last control as the "other" choice; this indexing needs choiceList to
            // hold at least one entry.
            this.ReLocateOtherControls(controls[controls.Length - 1]);

            this.ResumeLayout(false);
        }


        /// <summary>
        /// Moves the "other" control to the start of a new row unless it is already at x = 10, then
        /// puts the detail area to its right. Example: last control at (490, 10) with width 240
        /// moves to (10, 50), and splitContainer1 moves to (250, 50). For radio lists, Panel1
        /// (labelDetail) is collapsed.
        /// </summary>
        private void ReLocateOtherControls(Control otherControl)
        {
            if (!(otherControl is CheckBox))
            {
                this.splitContainer1.Panel1Collapsed = true;
            }

            if (otherControl.Location.X != 10)
            {
                otherControl.Location = new System.Drawing.Point(10, otherControl.Location.Y + 40);
            }

            this.splitContainer1.Location = new System.Drawing.Point(otherControl.Location.X + otherControl.Width, otherControl.Location.Y);
        }


        /// <summary>
        /// Runs on every button's CheckedChanged, but looks only at the last button, so the detail
        /// area is enabled exactly while "other" is checked.
        /// </summary>
        private void RadioButton_Checked(object sender, EventArgs e)
        {
            this.splitContainer1.Enabled = ((RadioButton)controls[controls.Length - 1]).Checked;
        }


        /// <summary>
        /// Same rule for check boxes: other boxes may be checked too, but only the last one
        /// controls the detail area.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.splitContainer1.Enabled = ((CheckBox)controls[controls.Length - 1]).Checked;
        }

        /// <summary>
        /// 入力チェックのメソッド
        /// true->入力OK,false->入力NG
        /// </summary>
        /// <returns></returns>
        public bool InputCheck()
        {
            //まず、前のチェック時に画面に表示されている警告を消す
            if (this.toolTip1 != null)
            {
                // Hides and disposes the tooltip from the previous check before validating again.
                this.toolTip1.Active = !this.toolTip1.Active;
                this.toolTip1.Dispose();
            }

            // An optional item always passes, without touching the title colour or creating a
            // tooltip.
            if (item.IsMust)
            {
                bool select = false;

                // A single checked control of either type is enough.
                foreach (Control c in this.controls)
                {
                    if (c is RadioButton)
                    {
                        if (((RadioButton)c).Checked)
                        {
                            select = true;
                            break;
                        }
                    }
                    else if (c is CheckBox)
                    {
                        if (((CheckBox)c).Checked)
                        {
                            select = true;
                            break;
                        }
                    }
                }

                //エラーメッセージを入れる変数・下記のメッセージ表示処理で使われる
                string errMessage = string.Empty;

                //1ボタンでも選ばれてなかったら選んでくださいのメッセージを表示する
                if (!select)
                {
                    //メッセージの箱に、選んでくれという文言を入れる
                    errMessage = item.ItemNameDisplay + "を選択してください。";
                }

                //「その他」を選んだ場合は詳細を入力してくださいと表示する
                else if ((this.comboBoxOther.Enabled && this.comboBoxOther.Text.Trim().Equals(string.Empty))
                    || (this.textBoxOther.Enabled && this.textBoxOther.Text.Trim().Equals(string.Empty)))
                {
                    // A child's Enabled reads false while splitContainer1 is disabled, so this
                    // blank-detail error only fires when "other" is checked and the active detail
                    // control is blank after trimming.
                    errMessage = "その他の場合は詳細を入力してください。";
                }

                //チェックが通ったから、タイトルの色を戻しエラーメッセージを削除し、チェックをTRUEにして返す
                if (errMessage.Equals(string.Empty))
                {
                    // Success restores the title colour and removes any tooltip before returning
                    // true.
                    this.labelTitle.ForeColor = System.Drawing.Color.Black;
                    if (this.toolTip1 != null)
                    {
                        this.toolTip1.Active = !this.toolTip1.Active;
                        this.toolTip1.Dispose();
                    }
                    return true;
                }
                //チェックが通らなかったら、タイトルを赤くしてツールチップを表示してFALSEを返す
                else
                {
                    // Failure marks the title red and attaches the message as a hover tooltip on
                    // the title.
                    this.labelTitle.ForeColor = System.Drawing.Color.Red;
                    this.toolTip1 = new ToolTip();
                    this.toolTip1.SetToolTip(this.labelTitle, errMessage);
                    return false;
                }
            }
            return true;
        }
    }
}
