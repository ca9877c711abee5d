/*
 * Extends Component_InputTextBox with a unit label at the right edge and keeps the text box
 * stretching up to it. Any change of unit text, text box X or control size reruns ArrangeTextBox.
 */
using System;
using System.Drawing;

namespace Components
{
    /// <summary>
    /// 入力欄の後ろに単位を表示する入力テキストボックス
    /// </summary>
    public partial class Component_InputTextBoxWithUnit : Component_InputTextBox
    {
        public Component_InputTextBoxWithUnit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力欄の後ろに表示する単位
        /// </summary>
        public string UnitText
        {
            get { return labelUnit.Text; }
            set
            {
                // The label sizes itself to its text, so its width changes and the layout is
                // redone.
                labelUnit.Text = value;
                ArrangeTextBox();
            }
        }

        /// <summary>
        /// 入力欄のX座標
        /// </summary>
        public int LocationXTextBox
        {
            get { return textBox.Location.X; }
            set
            {
                textBox.Location = new Point(value, textBox.Location.Y);
                ArrangeTextBox();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ArrangeTextBox();
        }

        /// <summary>
        /// 単位を右端に置き、入力欄をその手前までの幅にする
        /// </summary>
        private void ArrangeTextBox()
        {
            // Size changes can arrive before this class's InitializeComponent has created the
            // label, for example during the base class's setup.
            if (labelUnit == null)
                return;
            labelUnit.Location = new Point(this.Width - labelUnit.Width, labelUnit.Location.Y);
            // Leaves a 4 pixel gap: Width 400, label width 30 and text box X 95 put the label at X
            // 370 and give the box width 271.
            textBox.Width = labelUnit.Location.X - textBox.Location.X - 4;
        }
    }
}
