/*
 * Edits one SheetFormat1 sheet through a user control. Initialize binds each input to the
 * BookManager item with a fixed ItemID, sets the starting enabled state, stores the sheet and then
 * calls SetSheetInfo to copy saved values into the inputs. GetData writes the inputs back into
 * that same stored sheet object and returns it, so Initialize must have stored a SheetFormat1
 * first. Event handlers keep dependent inputs enabled only when their controlling choice allows
 * it: the standard "other" box, the not-submitted reason, the publishing panel, the URL group and
 * the URL box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Model;
using BizLogic;

namespace Components {
    public partial class ComponentSheetFormat1 : UserControl, IComponentSheet {
        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls must exist first.
        /// The "other" box is enabled only when the last combo item is selected. For example, with
        /// 4 items only index 3 enables it, and index -1 (nothing selected) disables it.
        /// </summary>
        public ComponentSheetFormat1() {
            InitializeComponent();
            ComboBox c = inputStandard.ComboBox();
            inputStandard.indexChanged += (sender, e) => {
                inputStandardOther.Enabled = c.SelectedIndex == (c.Items.Count - 1);
            };
            inputRadioButtonDocExist.selectChanged += (sender, e) => {
                inputRadioButtonDocExist_Changed();
            };
            inputRadioButtonAdmit.selectChanged += (sender, e) => {
                inputRadioButtonAdmit_Changed();
            };
        }

        public Control[] controls;

        /// <summary>
        /// Set only by Initialize. SetSheetInfo reads it, and GetData changes it in place and
        /// returns it.
        /// </summary>
        private ISheetFormat sheet;

        public ISheetFormat Sheet() {
            return sheet;
        }

        /// <summary>
        /// Each input is paired with an item from mgr.items by ItemID. SingleOrDefault passes null
        /// when an ID is absent and throws when an ID appears more than once.
        /// </summary>
        public void Initialize(BookManager mgr, ISheetFormat sheet) {
            //基本情報の初期化
            register1.Initialize(mgr);

            //タイトル
            inputDocumentName.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "9"));

            //資料の類型
            choiceClass.Initialize(
                mgr.items.SingleOrDefault(x => x.ItemID == "10"),
                mgr,
                BookManager.ChoiceListWithCode.Class
                );
            // The second item and its list feed the free-text "other" part of the same choice
            // panel. ItemID 13 does the same for choiceField.
            choiceClass.InitializeOterControl(
                mgr.items.SingleOrDefault(x => x.ItemID == "11"),
                mgr.classOtherList
                );

            //分野
            choiceField.Initialize(
                mgr.items.SingleOrDefault(x => x.ItemID == "12"),
                mgr,
                BookManager.ChoiceListWithCode.Field
                );
            choiceField.InitializeOterControl(
                mgr.items.SingleOrDefault(x => x.ItemID == "13"),
                mgr.fieldOtherList
                );

            //作成課
            inputCreateSection.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "14"));

            //規格等
            inputStandard.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "15"));
            // Binding a DataSource usually selects the first entry. Resetting the index to -1
            // afterward makes the combo start empty, which also leaves the "other" box disabled.
            inputStandard.ComboBox().DataSource = mgr.standardList;
            inputStandard.ComboBox().SelectedIndex = -1;
            inputStandardOther.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "16"));
            inputPage.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "17"));
            inputAmount.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "18"));
            inputTime.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "19"));
            inputSlogan.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "20"));

            //資料御提出の有無
            inputRadioButtonDocExist.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "21"), labelTitleDocSubmit);
            // radioBtn1 stands for value 1 and radioBtn2 for value 2 in the sheet's submit and
            // admit fields. See SetSheetInfo and GetData.
            inputRadioButtonDocExist.radioBtn1().Text = "あり";
            inputRadioButtonDocExist.radioBtn2().Text = "なし";
            inputNotSubmitReason.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "22"));

            //御提出いただいた資料のホームページでの承諾
            inputRadioButtonAdmit.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "23"), labelTitlePublish);
            inputRadioButtonAdmit.radioBtn1().Text = "承諾する";
            inputRadioButtonAdmit.radioBtn2().Text = "承諾しない";
            inputUrl.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "25"));
            // This runs after Initialize, so the final label is this prefix whatever the item
            // supplied.
            inputUrl.Title = "http://";

            //制作時期
            inputDate.InitializeFrom(mgr.items.SingleOrDefault(x => x.ItemID == "26"), mgr.items.SingleOrDefault(x => x.ItemID == "27"), null, false);
            //資料の説明の初期化
            inputSubscriptSpan.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "28"));
            inputSubscriptWay.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "29"));
            inputContents.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "30"));
            inputRemark.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "31"));

            //入力せいぎょ
            groupBoxURL.Enabled = false;
            // These are the starting states before any saved data is shown. inputUrl sits inside
            // groupBoxURL, so it is disabled too until the group is enabled.
            inputNotSubmitReason.Enabled = false;

            // The sheet must be stored before SetSheetInfo, which reads it. A null sheet leaves
            // every input blank.
            this.sheet = sheet;
            //初期化完了後、情報が存在していたら表示する
            SetSheetInfo();
        }

        public void SetSheetInfo() {
            if (sheet != null) {
                // The sheet must be a SheetFormat1, or this cast throws InvalidCastException.
                SheetFormat1 s = (SheetFormat1)sheet;

                //基本情報の表示
                register1.SetDataToInput(sheet.sheetBasic);

                inputDocumentName.Text = s.document_name;

                choiceClass.SelectItems(s.document_class);
                // An empty string leaves the panel's other text as it was.
                if (s.document_class_other != "") {
                    choiceClass.OtherText = s.document_class_other;
                }
                choiceField.SelectItems(s.document_field);
                if (s.document_field_other != "") {
                    choiceField.OtherText = s.document_field_other;
                }

                inputCreateSection.Text = s.create_section;
                inputStandard.ComboBox().SelectedItem = s.standard;
                inputStandardOther.Text = s.standard_other;
                // A null count shows as an empty box.
                inputPage.Text = s.page_number.HasValue ? s.page_number.ToString() : string.Empty;
                inputAmount.Text = s.amount.HasValue ? s.amount.ToString() : string.Empty;
                inputSlogan.Text = s.slogan;
                inputTime.Text = s.create_time;
                // Only 1 or 2 checks a button. Any other value, such as 0, leaves both unchecked.
                inputRadioButtonDocExist.radioBtn1().Checked = s.submit == 1;
                inputRadioButtonDocExist.radioBtn2().Checked = s.submit == 2;
                inputRadioButtonAdmit.radioBtn1().Checked = s.admit == 1;
                inputRadioButtonAdmit.radioBtn2().Checked = s.admit == 2;
                inputNotSubmitReason.Text = s.notSubmitReason;
                checkBoxIsPublish.Checked = s.isPublish;
                inputUrl.Text = s.url;

                inputDate.DateFrom().Year = s.createYear;
                inputDate.DateFrom().Month = s.createMonth;
                inputDate.DateFrom().Day = 49;
                // The date is set only when year and month are both present and non-zero. The two
                // values are joined as "year/month/01" and parsed, which gives the first day of
                // that month.
                if (s.createYear != null && s.createMonth != null) {
                    if (s.createYear != 0 && s.createMonth != 0) {
                        inputDate.DateFrom().Date = DateTime.Parse(s.createYear.ToString() + "/" + s.createMonth.ToString() + "/01");
                    }
                }
               
                inputSubscriptSpan.Text = s.subscriptSpan;
                inputSubscriptWay.Text = s.subscriptWay;
                inputContents.Text = s.contents;
                inputRemark.Text = s.remarks;
            }
        }

        /// <summary>
        /// The object returned is the same one stored by Initialize, so any caller holding it sees
        /// these changes.
        /// </summary>
        public ISheetFormat GetData() {

            SheetFormat1 data = (SheetFormat1)sheet;

            data.sheetBasic = register1.GetRegisterInfo();
            data.document_name = inputDocumentName.Text;
            data.document_class = choiceClass.SelectedItems();
            data.document_class_other = choiceClass.OtherText;
            data.document_field = choiceField.SelectedItems();
            data.document_field_other = choiceField.OtherText;
            data.create_section = inputCreateSection.Text;
            data.standard = inputStandard.ComboBox().Text;
            data.standard_other = inputStandardOther.Text;
            // An empty, non-numeric or out-of-range entry such as "12p" becomes null. "12" becomes
            // 12.
            int a;
            if (!inputPage.Text.Equals(string.Empty) && int.TryParse(inputPage.Text, out a)) {
                data.page_number = int.Parse(inputPage.Text);
            } else {
                data.page_number = null;
            }
            if (!inputAmount.Text.Equals(string.Empty) && int.TryParse(inputAmount.Text, out a)) {
                data.amount = int.Parse(inputAmount.Text);
            } else {
                data.amount = null;
            }
            data.slogan = inputSlogan.Text;
            data.create_time = inputTime.Text;
            // When neither button is checked, submit keeps its previous value. admit, below, is
            // reset to 0 in that case instead.
            if (inputRadioButtonDocExist.radioBtn1().Checked) {
                data.submit = 1;
            } else if (inputRadioButtonDocExist.radioBtn2().Checked) {
                data.submit = 2;
            }
            data.notSubmitReason = inputNotSubmitReason.Text;
            if (inputRadioButtonAdmit.radioBtn1().Checked) {
                data.admit = 1;
            } else if (inputRadioButtonAdmit.radioBtn2().Checked){
                data.admit = 2;
            } else {
                data.admit = 0;
            }
            data.isPublish = checkBoxIsPublish.Checked;
            data.url = inputUrl.Text;
            // With no date, both fields become 0. SetSheetInfo skips zeros, so reloading that
            // sheet leaves the date empty.
            data.createYear = inputDate.DateFrom().Date.HasValue ? inputDate.DateFrom().Date.Value.Year : 0;
            data.createMonth = inputDate.DateFrom().Date.HasValue ? inputDate.DateFrom().Date.Value.Month : 0;
           data.subscriptSpan = inputSubscriptSpan.Text;
            data.subscriptWay = inputSubscriptWay.Text;
            data.contents = inputContents.Text;
            data.remarks = inputRemark.Text;
            return data;
        }

        /// <summary>
        /// Both checks run even when the first one fails. The result is true only if both pass.
        /// </summary>
        public bool InputCheck() {
            bool check = true;
            if (!register1.InputCheck()) {
                check = false;
            }
            if (!CheckModule.CheckChildren(Controls)) {
                check = false;
            }
            return check;
        }

        public ComponentRegister Register() {
            return register1;
        }

        /// <summary>
        /// The URL box follows the checkbox, but it is editable only when groupBoxURL is also
        /// enabled.
        /// </summary>
        private void checkBoxIsPublish_CheckedChanged(object sender, EventArgs e) {
            inputUrl.Enabled = checkBoxIsPublish.Checked;
        }

        /// <summary>
        /// Choosing "なし" enables the reason box, disables the publishing panel and forces "承諾しない".
        /// Choosing "あり" reverses the reason and panel states. With neither chosen, both the reason
        /// box and the panel are disabled.
        /// </summary>
        private void inputRadioButtonDocExist_Changed() {
            inputNotSubmitReason.Enabled = inputRadioButtonDocExist.radioBtn2().Checked;
            panelOpenDoc.Enabled = inputRadioButtonDocExist.radioBtn1().Checked;
            inputRadioButtonAdmit.radioBtn2().Checked = inputRadioButtonDocExist.radioBtn2().Checked;
        }

        /// <summary>
        /// The URL group is enabled only when "承諾する" is checked.
        /// </summary>
        private void inputRadioButtonAdmit_Changed() {
            groupBoxURL.Enabled = inputRadioButtonAdmit.radioBtn1().Checked;
        }

        /// <summary>
        /// A plain Tab key moves focus to the next control in tab order.
        /// </summary>
        private void ComponentSheetFormat1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Tab) {
                ProcessTabKey(true);
            }
        }
    }
}
