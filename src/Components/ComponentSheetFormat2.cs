/*
 * This UserControl edits one SheetFormat2 record. Initialize configures each input from
 * BookManager's item definitions by fixed item IDs "9" to "30", stores the sheet, and then fills
 * the controls through SetSheetInfo. GetData writes the control values back into that same stored
 * sheet object and returns it. InputCheck runs the register check and then CheckModule over all
 * child controls. Initialize must come before GetData, because GetData reads the stored sheet
 * without a null check.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model;
using BizLogic;


namespace Components
{
    public class ComponentSheetFormat2 : UserControl,IComponentSheet
    {
		public Control[] controls;
		ISheetFormat sheet;

		private System.ComponentModel.IContainer components = null;
		private ComponentRegister register1;
		private System.Windows.Forms.Label labelTitleDoc;
		private System.Windows.Forms.Panel panelSubmit;
		private System.Windows.Forms.Label label5;
		private Component_InputTextBox InputPurpose;
		private Component_InputTextBox InputTarget;
		private Component_InputTextBox inputAffiliate;
		private Component_InputTextBox inputBusinessName;
		private Component_InputTextBox inputsummary;
		private Component_InputTextBox inputUrl;
		private Component_InputTextBox inputCast;
		private Component_InputTextBox inputCastProfile;
		private Component_InputTextBox inputRemark;
		private Component_InputTextBox inputCastBook;
		private Component_ChoicePanel choiceClass;
		private Component_ChoicePanel choiceField;
		private Component_InputRadioButton inputRadioButtonDocExist;
		private Component_DateFromTo inputWhen;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxDays;

		public ComponentSheetFormat2()
        {
			InitializeComponent();
        }

		public ISheetFormat Sheet()
		{
			return sheet;
		}

		public void Initialize(BookManager mgr, ISheetFormat sheet)
		{
			//事業名称
			inputBusinessName.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "9"));

			//事業実施種別
			choiceClass.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "10"), mgr, BookManager.ChoiceListWithCode.Class);

			// Item 11 configures the free-text "other" input that belongs to choiceClass, using
			// classOtherList; item 13 does the same for choiceField with fieldOtherList.
			choiceClass.InitializeOterControl(mgr.items.SingleOrDefault(x => x.ItemID == "11"), mgr.classOtherList);

			//事業実施分野
			choiceField.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "12"), mgr, BookManager.ChoiceListWithCode.Field);

			choiceField.InitializeOterControl(mgr.items.SingleOrDefault(x => x.ItemID == "13"), mgr.fieldOtherList);

			// The start date takes items 14 to 16 and the end date takes items 17 to 19, and true
			// is passed to both.
			inputWhen.InitializeFrom(mgr.items.SingleOrDefault(x => x.ItemID == "14"), mgr.items.SingleOrDefault(x => x.ItemID == "15"), mgr.items.SingleOrDefault(x => x.ItemID == "16"), true);
			inputWhen.InitializeTo(mgr.items.SingleOrDefault(x => x.ItemID == "17"), mgr.items.SingleOrDefault(x => x.ItemID == "18"), mgr.items.SingleOrDefault(x => x.ItemID == "19"), true);

			// Length is read directly from the result, so a missing item 20 throws a
			// NullReferenceException here. The plain TextBox only takes its maximum length from
			// the definition.
			textBoxDays.MaxLength = mgr.items.SingleOrDefault(x => x.ItemID == "20").Length;
			inputAffiliate.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "21"));
			InputPurpose.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "22"));
			InputTarget.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "23"));
			inputsummary.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "24"));
			// labelTitleDoc sits outside panelSubmit but is passed in so the radio component can
			// use it as its title.
			inputRadioButtonDocExist.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "25"), labelTitleDoc);

			//提出物
			inputRadioButtonDocExist.radioBtn1().Text ="あり";
			// radioBtn1 means "present" and radioBtn2 means "absent"; SetSheetInfo and GetData map
			// them to submit values 1 and 2.
			inputRadioButtonDocExist.radioBtn2().Text = "なし";

			//U R L
			inputUrl.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "26"));
			//キャスト
			inputCast.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "27"));
			//キャスト略歴等
			inputCastProfile.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "28"));
			//キャスト著書等
			inputCastBook.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "29"));
			//備考
			inputRemark.Initialize(mgr.items.SingleOrDefault(x => x.ItemID == "30"));


			//日付
			register1.Initialize(mgr);

			// The sheet is stored before SetSheetInfo runs, because that method reads the field; a
			// null sheet leaves the controls untouched.
			this.sheet = sheet;
			SetSheetInfo();
		}

		public void SetSheetInfo()
		{

			if (sheet != null)
			{
				// The cast throws InvalidCastException if the sheet is another format, such as
				// SheetFormat1.
				var sheetFormat = (SheetFormat2)sheet;
				//日付
				register1.SetDataToInput(sheet.sheetBasic);
				//事業名称
				inputBusinessName.Text = sheetFormat.businessName;
				//事業実施種別
				choiceClass.SelectItems(sheetFormat.businesClass);
				choiceClass.OtherText = sheetFormat.businessClassOther;
				//事業実施分野
				choiceField.SelectItems(sheetFormat.businessField);
				choiceField.OtherText = sheetFormat.businessFieldOther;
				//実施日
				inputWhen.DateFrom().Date = sheetFormat.whenFrom;
				inputWhen.DateTo().Date = sheetFormat.whenTo;
				//実施日数
				textBoxDays.Text = sheetFormat.days;
				//ほかの美術館・文学館等の共催・協力・参加団体
				inputAffiliate.Text = sheetFormat.affiliates;
				//実施目的
				InputPurpose.Text = sheetFormat.purpose;
				//対象者
				InputTarget.Text = sheetFormat.target;
				//実施内容概要
				inputsummary.Text = sheetFormat.sumarry;
				//提出物の有無
				inputRadioButtonDocExist.radioBtn1().Checked = sheetFormat.submit == 1;
				// Any submit value other than 1 or 2, for example 0, leaves both buttons
				// unchecked.
				inputRadioButtonDocExist.radioBtn2().Checked = sheetFormat.submit == 2;

				//U R L
				inputUrl.Text = sheetFormat.url;
				//キャスト
				inputCast.Text = sheetFormat.cast;
				//キャスト略歴
				inputCastProfile.Text = sheetFormat.castProfile;
				//キャスト著書等
				inputCastBook.Text = sheetFormat.castBook;
				//備考
				inputRemark.Text = sheetFormat.remarks;
			}
		}

		public ISheetFormat GetData()
		{
			// The sheet's own object is updated in place and returned, so callers holding the
			// sheet see the new values.
			var format = (SheetFormat2)sheet;

			//日付
			sheet.sheetBasic = register1.GetRegisterInfo();
			//事業名称
			format.businessName = inputBusinessName.Text;
			//事業実施種別
			format.businesClass = choiceClass.SelectedItems();
			format.businessClassOther = choiceClass.OtherText;
			//事業実施分野
			format.businessField = choiceField.SelectedItems();
			format.businessFieldOther = choiceField.OtherText;
			//実施日
			format.whenFrom = inputWhen.DateFrom().Date;
			format.whenTo = inputWhen.DateTo().Date;
			//実施日数
			format.days = textBoxDays.Text;
			//ほかの美術館・文学館等の共催・協力・参加団体
			format.affiliates = inputAffiliate.Text;
			//実施目的
			format.purpose = InputPurpose.Text;
			//対象者
			format.target = InputTarget.Text;
			//実施内容概要
			format.sumarry = inputsummary.Text;
			//提出物の有無
			if(inputRadioButtonDocExist.radioBtn1().Checked)
			{
				// When neither button is checked, submit keeps whatever value it had before.
				format.submit = 1;
			}
			else if(inputRadioButtonDocExist.radioBtn2().Checked)
			{
				format.submit = 2;
			}

			//URL
			format.url = inputUrl.Text;
			//キャスト
			format.cast = inputCast.Text;
			//キャスト略歴
			format.castProfile = inputCastProfile.Text;
			//キャスト著書等
			format.castBook = inputCastBook.Text;

			//備考
			format.remarks = inputRemark.Text;
			
			return format;
		}
		public bool InputCheck()
		{
			// Both checks always run, so the register and the child components each get a chance
			// to flag their own errors.
			bool result = true;

			//先頭
			if (!register1.InputCheck())
				result = false;

			//共通
			if (!CheckModule.CheckChildren(this.Controls))
				result = false;

			return result;
		}

		public ComponentRegister Register()
		{
			return register1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the controls are stacked by their Y position inside the 936×1850
		/// control, and the inputs run from TabIndex 0 (register1) to 16 (inputRemark), top to
		/// bottom. Layout is suspended until all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelTitleDoc = new System.Windows.Forms.Label();
			this.panelSubmit = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxDays = new System.Windows.Forms.TextBox();
			this.inputWhen = new Components.Component_DateFromTo();
			this.choiceField = new Components.Component_ChoicePanel();
			this.choiceClass = new Components.Component_ChoicePanel();
			this.inputCastBook = new Components.Component_InputTextBox();
			this.inputRemark = new Components.Component_InputTextBox();
			this.inputCastProfile = new Components.Component_InputTextBox();
			this.inputCast = new Components.Component_InputTextBox();
			this.inputUrl = new Components.Component_InputTextBox();
			this.inputsummary = new Components.Component_InputTextBox();
			this.inputBusinessName = new Components.Component_InputTextBox();
			this.inputAffiliate = new Components.Component_InputTextBox();
			this.InputTarget = new Components.Component_InputTextBox();
			this.InputPurpose = new Components.Component_InputTextBox();
			this.inputRadioButtonDocExist = new Components.Component_InputRadioButton();
			this.register1 = new Components.ComponentRegister();
			this.panelSubmit.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTitleDoc
			// 
			this.labelTitleDoc.Location = new System.Drawing.Point(3, 1293);
			this.labelTitleDoc.Name = "labelTitleDoc";
			this.labelTitleDoc.Size = new System.Drawing.Size(138, 75);
			this.labelTitleDoc.TabIndex = 36;
			this.labelTitleDoc.Text = "外部に公開可能な記録、資料の有無";
			// 
			// panelSubmit
			// 
			this.panelSubmit.BackColor = System.Drawing.Color.White;
			this.panelSubmit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSubmit.Controls.Add(this.inputRadioButtonDocExist);
			this.panelSubmit.Controls.Add(this.label5);
			this.panelSubmit.Location = new System.Drawing.Point(178, 1293);
			this.panelSubmit.Name = "panelSubmit";
			this.panelSubmit.Size = new System.Drawing.Size(741, 86);
			this.panelSubmit.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label5.Location = new System.Drawing.Point(4, 2);
			this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(650, 24);
			this.label5.TabIndex = 23;
			this.label5.Text = "※外部に公開可能な講演録、調査報告書、記録ビデオ等に有無について御回答願います。";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(178, 806);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(410, 24);
			this.label1.TabIndex = 68;
			this.label1.Text = "※複数の実施日がある場合は、下欄に入力してください";
			// 
			// textBoxDays
			// 
			this.textBoxDays.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxDays.Location = new System.Drawing.Point(176, 833);
			this.textBoxDays.Name = "textBoxDays";
			this.textBoxDays.Size = new System.Drawing.Size(742, 31);
			this.textBoxDays.TabIndex = 5;
			// 
			// inputWhen
			// 
			this.inputWhen.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.inputWhen.Location = new System.Drawing.Point(-2, 763);
			this.inputWhen.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputWhen.Name = "inputWhen";
			this.inputWhen.Size = new System.Drawing.Size(922, 80);
			this.inputWhen.TabIndex = 4;
			this.inputWhen.VisibleToDate = true;
			// 
			// choiceField
			// 
			this.choiceField.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.choiceField.Location = new System.Drawing.Point(-2, 434);
			this.choiceField.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.choiceField.Name = "choiceField";
			this.choiceField.OtherText = "";
			this.choiceField.Size = new System.Drawing.Size(924, 317);
			this.choiceField.TabIndex = 3;
			// 
			// choiceClass
			// 
			this.choiceClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.choiceClass.Location = new System.Drawing.Point(-2, 295);
			this.choiceClass.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.choiceClass.Name = "choiceClass";
			this.choiceClass.OtherText = "";
			this.choiceClass.Size = new System.Drawing.Size(924, 124);
			this.choiceClass.TabIndex = 2;
			// 
			// inputCastBook
			// 
			this.inputCastBook.BackColor = System.Drawing.Color.Transparent;
			this.inputCastBook.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputCastBook.Location = new System.Drawing.Point(-4, 1656);
			this.inputCastBook.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputCastBook.Multi = true;
			this.inputCastBook.Name = "inputCastBook";
			this.inputCastBook.Remark = "";
			this.inputCastBook.RemarkFontsize = 12F;
			this.inputCastBook.Size = new System.Drawing.Size(925, 77);
			this.inputCastBook.TabIndex = 15;
			this.inputCastBook.Title = "タイトル";
			// 
			// inputRemark
			// 
			this.inputRemark.BackColor = System.Drawing.Color.Transparent;
			this.inputRemark.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputRemark.Location = new System.Drawing.Point(-4, 1746);
			this.inputRemark.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputRemark.Multi = true;
			this.inputRemark.Name = "inputRemark";
			this.inputRemark.Remark = "";
			this.inputRemark.RemarkFontsize = 12F;
			this.inputRemark.Size = new System.Drawing.Size(925, 93);
			this.inputRemark.TabIndex = 16;
			this.inputRemark.Title = "タイトル";
			// 
			// inputCastProfile
			// 
			this.inputCastProfile.BackColor = System.Drawing.Color.Transparent;
			this.inputCastProfile.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputCastProfile.Location = new System.Drawing.Point(-4, 1560);
			this.inputCastProfile.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputCastProfile.Multi = true;
			this.inputCastProfile.Name = "inputCastProfile";
			this.inputCastProfile.Remark = "";
			this.inputCastProfile.RemarkFontsize = 12F;
			this.inputCastProfile.Size = new System.Drawing.Size(925, 83);
			this.inputCastProfile.TabIndex = 14;
			this.inputCastProfile.Title = "タイトル";
			// 
			// inputCast
			// 
			this.inputCast.BackColor = System.Drawing.Color.Transparent;
			this.inputCast.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputCast.Location = new System.Drawing.Point(-4, 1473);
			this.inputCast.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputCast.Multi = true;
			this.inputCast.Name = "inputCast";
			this.inputCast.Remark = "";
			this.inputCast.RemarkFontsize = 12F;
			this.inputCast.Size = new System.Drawing.Size(925, 75);
			this.inputCast.TabIndex = 13;
			this.inputCast.Title = "タイトル";
			// 
			// inputUrl
			// 
			this.inputUrl.BackColor = System.Drawing.Color.Transparent;
			this.inputUrl.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputUrl.Location = new System.Drawing.Point(-4, 1395);
			this.inputUrl.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputUrl.Multi = true;
			this.inputUrl.Name = "inputUrl";
			this.inputUrl.Remark = "";
			this.inputUrl.RemarkFontsize = 12F;
			this.inputUrl.Size = new System.Drawing.Size(925, 66);
			this.inputUrl.TabIndex = 12;
			this.inputUrl.Title = "タイトル";
			// 
			// inputsummary
			// 
			this.inputsummary.BackColor = System.Drawing.Color.Transparent;
			this.inputsummary.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputsummary.Location = new System.Drawing.Point(-4, 1099);
			this.inputsummary.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputsummary.Multi = true;
			this.inputsummary.Name = "inputsummary";
			this.inputsummary.Remark = "※事業種別ごとに、おもに下記の内容について簡潔に御記述ください\n①講演会…講演テーマ、講演時間、講演会場、入場者数   ②テレビ・ラジオ放送…放送局名、放送時間、番組の概要\n③意識調査…調査対象者数、回答率、その他調査概要    ④その他啓発事業…事業の主な内容";
			this.inputsummary.RemarkFontsize = 10F;
			this.inputsummary.Size = new System.Drawing.Size(922, 172);
			this.inputsummary.TabIndex = 9;
			this.inputsummary.Title = "タイトル";
			// 
			// inputBusinessName
			// 
			this.inputBusinessName.BackColor = System.Drawing.Color.Transparent;
			this.inputBusinessName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputBusinessName.Location = new System.Drawing.Point(-4, 251);
			this.inputBusinessName.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputBusinessName.Multi = false;
			this.inputBusinessName.Name = "inputBusinessName";
			this.inputBusinessName.Remark = "";
			this.inputBusinessName.RemarkFontsize = 12F;
			this.inputBusinessName.Size = new System.Drawing.Size(925, 33);
			this.inputBusinessName.TabIndex = 1;
			this.inputBusinessName.Title = "タイトル";
			// 
			// inputAffiliate
			// 
			this.inputAffiliate.BackColor = System.Drawing.Color.Transparent;
			this.inputAffiliate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputAffiliate.Location = new System.Drawing.Point(-4, 889);
			this.inputAffiliate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.inputAffiliate.Multi = true;
			this.inputAffiliate.Name = "inputAffiliate";
			this.inputAffiliate.Remark = "";
			this.inputAffiliate.RemarkFontsize = 12F;
			this.inputAffiliate.Size = new System.Drawing.Size(925, 67);
			this.inputAffiliate.TabIndex = 6;
			this.inputAffiliate.Title = "タイトル";
			// 
			// InputTarget
			// 
			this.InputTarget.BackColor = System.Drawing.Color.Transparent;
			this.InputTarget.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InputTarget.Location = new System.Drawing.Point(-4, 1052);
			this.InputTarget.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.InputTarget.Multi = false;
			this.InputTarget.Name = "InputTarget";
			this.InputTarget.Remark = "";
			this.InputTarget.RemarkFontsize = 12F;
			this.InputTarget.Size = new System.Drawing.Size(925, 32);
			this.InputTarget.TabIndex = 8;
			this.InputTarget.Title = "タイトル";
			// 
			// InputPurpose
			// 
			this.InputPurpose.BackColor = System.Drawing.Color.Transparent;
			this.InputPurpose.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InputPurpose.Location = new System.Drawing.Point(-4, 970);
			this.InputPurpose.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			this.InputPurpose.Multi = true;
			this.InputPurpose.Name = "InputPurpose";
			this.InputPurpose.Remark = "";
			this.InputPurpose.RemarkFontsize = 12F;
			this.InputPurpose.Size = new System.Drawing.Size(925, 71);
			this.InputPurpose.TabIndex = 7;
			this.InputPurpose.Title = "タイトル";
			// 
			// inputRadioButtonDocExist
			// 
			this.inputRadioButtonDocExist.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inputRadioButtonDocExist.Location = new System.Drawing.Point(19, 36);
			this.inputRadioButtonDocExist.Name = "inputRadioButtonDocExist";
			this.inputRadioButtonDocExist.Size = new System.Drawing.Size(190, 33);
			this.inputRadioButtonDocExist.TabIndex = 11;
			// 
			// register1
			// 
			this.register1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.register1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.register1.Location = new System.Drawing.Point(1, -20);
			this.register1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
			this.register1.Name = "register1";
			this.register1.Size = new System.Drawing.Size(927, 271);
			this.register1.TabIndex = 0;
			// 
			// ComponentSheetFormat2
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.textBoxDays);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.inputWhen);
			this.Controls.Add(this.choiceField);
			this.Controls.Add(this.choiceClass);
			this.Controls.Add(this.inputCastBook);
			this.Controls.Add(this.inputRemark);
			this.Controls.Add(this.inputCastProfile);
			this.Controls.Add(this.inputCast);
			this.Controls.Add(this.inputUrl);
			this.Controls.Add(this.inputsummary);
			this.Controls.Add(this.inputBusinessName);
			this.Controls.Add(this.inputAffiliate);
			this.Controls.Add(this.InputTarget);
			this.Controls.Add(this.InputPurpose);
			this.Controls.Add(this.panelSubmit);
			this.Controls.Add(this.labelTitleDoc);
			this.Controls.Add(this.register1);
			this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "ComponentSheetFormat2";
			this.Size = new System.Drawing.Size(936, 1850);
			this.panelSubmit.ResumeLayout(false);
			this.panelSubmit.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

    }
}
