/*
 * Collects a registrant's prefecture, municipality, section, name, phone, extension, FAX and
 * email, and converts them to and from a SheetBasic. Initialize binds each input to its ItemMaster
 * entry from a BookManager and loads the prefecture list. Choosing a prefecture fills and enables
 * the city list, and choosing a city shows its code in labelCode. GetRegisterInfo reads the inputs
 * out, SetDataToInput writes a saved sheet back in, and InputCheck runs each child's own
 * validation.
 */
using BizLogic;
using Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    public partial class ComponentRegister : UserControl
    {
        public ComponentRegister()
        {
            InitializeComponent();

            //イベント追加
            inputPrefecture.indexChanged += (sender, e) =>
            {
                // Each prefecture change rebuilds the city list from the new selection, or
                // disables the city input when the selection is cleared.
                SetInputCity();
            };

            inputCity.indexChanged += (sender, e) =>
            {                
                SetCityCode();
            };
            //右クリック不可
            this.txtNaisen.ContextMenu = new ContextMenu();
        }

        //市区町村コードのセット
        private void SetCityCode()
        {
            Model.LocalGovernment lg = inputCity.ComboBox().SelectedItem as Model.LocalGovernment;
            // With no selection, the label gets null, which a Label shows as empty text.
            labelCode.Text = (lg == null ? null : lg.Code);
        }

        /// <summary>
        /// Inputs are matched by ItemID: 1 prefecture, 2 city, 4 section, 5 name, 6 phone, 7 FAX, 8
        /// email. SingleOrDefault throws if an ID occurs twice, and the text inputs read the item's
        /// fields in their Initialize, so each ID must appear exactly once in mgr.items.
        /// </summary>
        public void Initialize(BookManager mgr)
        {
            //都道府県部位
            inputPrefecture.Initialize(
                    mgr.items.SingleOrDefault(x => x.ItemID == "1")
                );
            inputPrefecture.ComboBox().DataSource = mgr.prefectureList;
            inputPrefecture.ComboBox().ValueMember = "Code";
            inputPrefecture.ComboBox().DisplayMember = "Name";
            // Binding a DataSource selects the first item, so the index is reset to start with no
            // prefecture chosen.
            inputPrefecture.ComboBox().SelectedIndex = -1;
            inputPrefecture.ComboBox().MaxDropDownItems = 16; //ドロップダウンの表示限定

            //市区町村部位
            inputCity.Initialize(
                mgr.items.SingleOrDefault(x => x.ItemID == "2")
                );
            inputCity.ComboBox().SelectedIndex = -1;

            //担当課・班
            inputSection.Initialize(
                    mgr.items.SingleOrDefault(x => x.ItemID == "4")
                );
            //登録者名
            inputRegisterName.Initialize(
                    mgr.items.SingleOrDefault(x => x.ItemID == "5")
                );
            inputPhone.Initialize(
                    mgr.items.SingleOrDefault(x => x.ItemID == "6")
                );
            inputFAX.Initialize(
                    mgr.items.SingleOrDefault(x => x.ItemID == "7")
                );
            inputEmail.Initialize(
                    mgr.items.SingleOrDefault(x => x.ItemID == "8")
                );
        }

        /// <summary>
        /// With no prefecture selected, the city input is only disabled and keeps its previous list
        /// and selection.
        /// </summary>
        private void SetInputCity()
        {
            //都道府県が選択されていたら、市区町村部位を入力化
            if (inputPrefecture.ComboBox().SelectedIndex > -1)
            {
                Prefecture pre = (Prefecture)inputPrefecture.ComboBox().SelectedItem;
                ComboBox cb = inputCity.ComboBox();
                cb.DataSource = pre.localGovList;
                cb.ValueMember = "Code";
                cb.DisplayMember = "Name";
                // The first municipality of the new list is preselected.
                cb.SelectedIndex = 0;
                inputCity.Enabled = true;
            }
            else
            {
                inputCity.Enabled = false;
            }
        }
        

        private void comboBoxCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            Model.LocalGovernment lg = inputCity.ComboBox().SelectedItem as Model.LocalGovernment;
            labelCode.Text = (lg == null ? null : lg.Code);
        }

        /// <summary>
        /// 入力内容から登録者情報を取得
        /// </summary>
        /// <returns></returns>
        public SheetBasic GetRegisterInfo()
        {
            // Missing selections become empty strings rather than null. group_code is whatever
            // labelCode currently shows: the selected city's code, or the value loaded by
            // SetDataToInput.
            Model.SheetBasic s = new SheetBasic();
            Model.Prefecture p = inputPrefecture.ComboBox().SelectedItem as Model.Prefecture;
            s.prefecture_name = (p == null ? string.Empty : p.Name);
            s.prefecture_code = (p == null ? string.Empty : p.Code);
            Model.LocalGovernment lg = inputCity.ComboBox().SelectedItem as Model.LocalGovernment;
            s.city_name = (lg == null ? string.Empty : lg.Name);
            s.city_code = (lg == null ? string.Empty : lg.Code);
            s.group_code = labelCode.Text;
            s.register_name = inputRegisterName.Text;
            s.register_section_name = inputSection.Text;
            s.telephone = inputPhone.Text;
            s.naisen = txtNaisen.Text;
            s.fax = inputFAX.Text;
            s.email = inputEmail.Text;
            return s;
        }

        /// <summary>
        /// ログイン後入力箇所にセット
        /// </summary>
        /// <param name="sheetBasic"></param>
        public void SetDataToInput(SheetBasic sheetBasic)
        {
            // A null code leaves that combo unchanged. The prefecture is set before the city
            // because SetInputCity builds the city list from the selected prefecture.
            if (!(sheetBasic.prefecture_code == null))
            {
                inputPrefecture.ComboBox().SelectedValue = sheetBasic.prefecture_code;
            }
            if (!(sheetBasic.city_code == null))
            {
                inputCity.ComboBox().SelectedValue = sheetBasic.city_code;
            }
            // group_code is written after the city selection, so the stored value replaces any
            // code a city change just displayed.
            this.labelCode.Text = sheetBasic.group_code;
            this.inputRegisterName.Text = sheetBasic.register_name;
            this.inputSection.Text = sheetBasic.register_section_name;
            this.inputPhone.Text = sheetBasic.telephone;
            this.txtNaisen.Text = sheetBasic.naisen;
            this.inputFAX.Text = sheetBasic.fax;
            this.inputEmail.Text = sheetBasic.email;
        }

        /// <summary>
        /// No early return, so every invalid IComponentInput child gets its own red title and
        /// tooltip. Only direct children are visited, and txtNaisen is a plain TextBox, so it is
        /// not checked here.
        /// </summary>
        public bool InputCheck()
        {
            bool result = true;
            foreach (var i in this.Controls)
            {
                if (i is IComponentInput)
                {
                    if (!((IComponentInput)i).InputCheck())
                    {
                        result = false;
                    }
                }
            }
            return result;
        }
        private void txtNaisen_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数字と、バックスペース（Backspaceキー）以外の入力を無効にする場合
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // Only '0' to '9' and Backspace get through. Every other character, including '-',
                // is dropped by setting Handled.
                if (e.KeyChar != (char)Keys.Back)
                {
                    // e.Handledを True にすると文字を入力できなくなる
                    e.Handled = true;
                }
            }
        }
    }
}
