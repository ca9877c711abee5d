/*
 * A titled drop-down list input for one ItemMaster. Initialize must run before ItemID or
 * InputCheck, which read the stored item. InputCheck fails only for a required item with nothing
 * selected, and selection changes are passed on through indexChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    public partial class Component_InputComboBox : UserControl, IComponentInput
    {
        private Model.ItemMaster item;
        /// <summary>
        /// Tooltip from the last failed check, disposed by the next check and by Dispose.
        /// </summary>
        private ToolTip toolTip1;

        /// <summary>
        /// 選択が変わったときのイベント
        /// </summary>
        public event EventHandler indexChanged;

        public Component_InputComboBox()
        {
            InitializeComponent();
        }

        public string ItemID()
        {
            return item.ItemID;
        }

        public void Initialize(Model.ItemMaster itm)
        {
            // Required items get a trailing * on the title.
            labelTitle.Text = itm.ItemNameDisplay + (itm.IsMust ? "*" : "");
            item = itm;
        }

        public string Title
        {
            get { return labelTitle.Text; }
            // Setting Title replaces the text from Initialize, asterisk included.
            set { labelTitle.Text = value; }
        }

        /// <summary>
        /// 中のコンボボックスを返す
        /// </summary>
        public ComboBox ComboBox()
        {
            return comboBox;
        }

        public bool InputCheck()
        {
            //エラー表示を消して再表示対応
            if (toolTip1 != null)
            {
                toolTip1.Active = !toolTip1.Active;
                toolTip1.Dispose();
            }

            // SelectedIndex -1 means nothing is selected; items that are not required always pass.
            if (item.IsMust && comboBox.SelectedIndex == -1)
            {
                labelTitle.ForeColor = Color.Red;
                toolTip1 = new ToolTip();
                toolTip1.SetToolTip(labelTitle, item.ItemNameDisplaySimpleLine() + "を選択してください。");
                return false;
            }

            labelTitle.ForeColor = Color.Black;
            return true;
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The component, not the inner combo box, is passed as sender.
            indexChanged?.Invoke(this, e);
        }
    }
}
