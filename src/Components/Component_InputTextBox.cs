/*
 * Shows one labeled text field configured from an ItemMaster entry, and validates it. Initialize
 * must run first: it stores the item, sets the title (adding "*" when required), the length limit,
 * the IME mode and, for some titles, a vertical scrollbar. InputCheck then picks its rules from
 * the stored item and the current title text. On the first failure it turns the title red and
 * attaches a tooltip, and on success it turns the title black again. Title, Remark, Multi,
 * RemarkFontsize and Text forward to the inner labels and text box.
 */
using System;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;

namespace Components
{
    public partial class Component_InputTextBox : UserControl, IComponentInput
    {
        /// <summary>
        /// Null until Initialize, and both ItemID and InputCheck dereference it.
        /// </summary>
        private Model.ItemMaster item;
        private ToolTip toolTip1;
        
        public Component_InputTextBox()
        {
            InitializeComponent();
        }

        public string ItemID()
        {
            return item.ItemID;
        }

        public void Initialize(Model.ItemMaster itm)
        {
            // The added "*" becomes part of the title text, which InputCheck and textbox_KeyPress
            // later compare against.
            labelTitle.Text = itm.ItemNameDisplay + (itm.IsMust ? "*" : "");
            item = itm;
            textBox.MaxLength = itm.Length;
            // Data types other than these three keep the IME mode set in the designer.
            if (item.DataType == "半角英数字" || item.DataType == "半角数字")
            {
                //半角モードに固定
                textBox.ImeMode = ImeMode.Disable;
            }
            else if (item.DataType == "文字")
            {
                // 全角モードに固定
                textBox.ImeMode = ImeMode.On;
            }
            // 縦スクロールバー表示部分
            if (Title.IndexOf("主な配布時期") != -1 || Title.IndexOf("あらすじ・内容") != -1 
                || Title.IndexOf("主催・共催・後援等") != -1 || Title.IndexOf("目的") != -1 
                || Title.IndexOf("事業の概要") != -1 || Title.IndexOf("事業の広報URL") != -1
                || Title.IndexOf("登壇者・出演者") != -1 || Title == "配布方法" || Title == "備考")
            {
                // Most titles are matched as substrings, so they still match with a trailing "*".
                // "配布方法" and "備考" must equal the whole title.
                textBox.ScrollBars = ScrollBars.Vertical;
            }
        }

        public string Title { 
            get { return labelTitle.Text; }
            set {
                // A literal backslash followed by n in the value becomes a real line break.
                labelTitle.Text = value.Replace("\\n", "\n");
            }
        }

        public bool Multi { 
            get { return textBox.Multiline; }
            set { textBox.Multiline = value; }
        }

        public string Remark
        {
            get { return labelRemark.Text; }
            set
            {
                // Multi must be set before Remark, because the height is reduced only when the box
                // is already multiline. Example: with a 24-pixel remark label, the box moves to Y
                // = 29, and in a 100-pixel control a multiline box shrinks to 71.
                var t = value.Replace("\\n", "\n");
                labelRemark.Text = t;

                if (t.Equals(string.Empty))
                {
                    //備考は空文字、つまり自分位置調整「しない」
                    textBox.Location = new Point(textBox.Location.X, 0);
                }
                else
                {
                    //備考があるので、備考分下に下げる
                    textBox.Location = new Point(textBox.Location.X, labelRemark.Height + 5);

                    if (textBox.Multiline)
                    {
                        //テキストBOX高さ減らす
                        textBox.Height = this.Height - labelRemark.Height - 5;
                    }
                }
            }
        }

        public float RemarkFontsize {
            get { return this.labelRemark.Font.Size;}
            // The new Font keeps only the family and uses the given size with regular style.
            set { this.labelRemark.Font = new Font(labelRemark.Font.FontFamily, value); }
        }
        
        /// <summary>
        /// Callers such as ComponentRegister read and write the inner text box through this.
        /// </summary>
        public override string Text { 
            get { return textBox.Text;}
            set { textBox.Text = value;}
        }

        /// <summary>
        /// The checks run in order: required, then email, then phone or FAX. The first failure
        /// returns false and leaves the red title and its new tooltip in place.
        /// </summary>
        public bool InputCheck()
        {
            //エラー表示を消して再表示対応
            if (toolTip1 != null)
            {
                toolTip1.Active = !toolTip1.Active;
                toolTip1.Dispose();
            }

            // Trim makes input that is only spaces count as empty.
            if (item.IsMust && textBox.Text.Trim().Equals(string.Empty))
            {
                labelTitle.ForeColor = Color.Red;
                toolTip1 = new ToolTip();
                toolTip1.SetToolTip(labelTitle, item.ItemNameDisplaySimpleLine() + "を入力してください。");
                return false;
            }

            // Runs only when the title is exactly this string, so a required item, whose title
            // ends in "*", does not reach it. Empty text is skipped because MailAddress rejects it
            // with an ArgumentException, which this catch does not handle.
            if (labelTitle.Text == "連絡先ﾒｰﾙｱﾄﾞﾚｽ" && !textBox.Text.Equals(string.Empty))
            {
                //メールチェック
                try
                {
                    new MailAddress(textBox.Text);
                }
                catch (System.FormatException)
                {
                    //エラーの時は、エラー表示したまま戻る

                    labelTitle.ForeColor = Color.Red;
                    toolTip1 = new ToolTip();
                    toolTip1.SetToolTip(labelTitle, item.ItemNameDisplaySimpleLine() + "は、abcd@sample.exampleのようなメールアドレス形式で入力してください。");
                    return false;
                }
            }
            // 電話番号・FAX番号に「-」が2回使われていなかったらエラー
            if (labelTitle.Text == "連絡先電話番号*" || labelTitle.Text == "連絡先FAX*")
            {
                //エラー処理
                string[] str = this.textBox.Text.Split('-');
                // 電話番号・FAX番号に「-」が2回使われていたらつまり3つに分割されていたら
                if (str.Length == 3)
                {
                   // Example: "03-1234-5678" splits into three numeric parts and passes.
                   // "03--5678" has an empty middle part and gets the format message.
                   // "03-12a4-5678" gets the digits-only message. "0312345678" is a single part
                   // and fails in the else branch.
                   foreach (var i in str)
                   {
                       long z = 0;
                       //数字以外の文字が入力されていたらエラー
                       if (!long.TryParse(i, out z))
                       {
                           labelTitle.ForeColor = Color.Red;
                           toolTip1 = new ToolTip();
                           if (string.IsNullOrEmpty(i)) //数値なし（nullもしくは空文字）のとき
                           {
                               toolTip1.SetToolTip(this.labelTitle, item.ItemNameDisplaySimpleLine() + "は、「XXXX-XXXX-XXXX」のような形式で入力してください。");
                           }
                           else // 数字以外のとき
                           {
                               toolTip1.SetToolTip(this.labelTitle, item.ItemNameDisplaySimpleLine() + "は、数値または「-」のみ入力してください。");
                           }
                           return false;
                       }
                   }
                }
                else // 「-」が 2ないとき
                {
                    //形式エラー
                    labelTitle.ForeColor = Color.Red;
                    toolTip1 = new ToolTip();
                    toolTip1.SetToolTip(this.labelTitle, item.ItemNameDisplaySimpleLine() + "は、「XXXX-XXXX-XXXX」のような形式で入力してください。");
                    return false;
                }
            }
                
            // Reached only after every check passed, so a title that was red from an earlier
            // failure turns black.
            labelTitle.ForeColor = Color.Black;

            if (toolTip1 != null)
            {
                toolTip1.Active = !toolTip1.Active;
                toolTip1.Dispose();
            }
            //エラーになったらここには来ない
            return true;
        }

        // 電話番号・FAXの入力を数値と「-」のみに限定する
        private void textbox_KeyPress(object sender, KeyPressEventArgs e)
        {

            //タイトルに電話番号・FAXが含まれていたら
            if (this.labelTitle.Text.IndexOf("連絡先電話番号") != -1 || this.labelTitle.Text.IndexOf("連絡先FAX") != -1)
            {
                //数値でない、削除キーでないかつ-でないとき
                if (e.KeyChar < '0' || '9' < e.KeyChar)
                {
                    // The title test uses substrings, so this filter applies whether or not the
                    // item is required. Digits, Backspace and '-' pass, and every other key is
                    // dropped.
                    if (e.KeyChar != (char)Keys.Back && e.KeyChar != '-')
                    {
                        // e.Handledを True にすると文字を入力できなくなる
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
