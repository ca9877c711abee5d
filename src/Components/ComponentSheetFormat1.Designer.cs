namespace Components {
    partial class ComponentSheetFormat1 {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.labelTitleDocSubmit = new System.Windows.Forms.Label();
            this.panelSubmit = new System.Windows.Forms.Panel();
            this.inputRadioButtonDocExist = new Components.Component_InputRadioButton();
            this.inputNotSubmitReason = new Components.Component_InputTextBoxWithUnit();
            this.label5 = new System.Windows.Forms.Label();
            this.labelTitleStandardGroup = new System.Windows.Forms.Label();
            this.groupBoxStandard = new System.Windows.Forms.GroupBox();
            this.inputStandard = new Components.Component_InputComboBox();
            this.inputAmount = new Components.Component_InputTextBoxWithUnit();
            this.inputStandardOther = new Components.Component_InputTextBoxWithUnit();
            this.inputPage = new Components.Component_InputTextBoxWithUnit();
            this.inputSlogan = new Components.Component_InputTextBoxWithUnit();
            this.inputTime = new Components.Component_InputTextBoxWithUnit();
            this.labelTitlePublish = new System.Windows.Forms.Label();
            this.panelOpenDoc = new System.Windows.Forms.Panel();
            this.inputRadioButtonAdmit = new Components.Component_InputRadioButton();
            this.groupBoxURL = new System.Windows.Forms.GroupBox();
            this.inputUrl = new Components.Component_InputTextBoxWithUnit();
            this.checkBoxIsPublish = new System.Windows.Forms.CheckBox();
            this.labelAboutURL = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.inputDate = new Components.Component_DateFromTo();
            this.choiceField = new Components.Component_ChoicePanel();
            this.choiceClass = new Components.Component_ChoicePanel();
            this.inputRemark = new Components.Component_InputTextBox();
            this.inputContents = new Components.Component_InputTextBox();
            this.inputSubscriptWay = new Components.Component_InputTextBox();
            this.inputCreateSection = new Components.Component_InputTextBox();
            this.inputSubscriptSpan = new Components.Component_InputTextBox();
            this.inputDocumentName = new Components.Component_InputTextBox();
            this.register1 = new Components.ComponentRegister();
            this.inputNotAdmitReason = new Components.Component_InputTextBoxWithUnit();
            this.panelSubmit.SuspendLayout();
            this.groupBoxStandard.SuspendLayout();
            this.panelOpenDoc.SuspendLayout();
            this.groupBoxURL.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitleDocSubmit
            // 
            this.labelTitleDocSubmit.Location = new System.Drawing.Point(14, 1197);
            this.labelTitleDocSubmit.Name = "labelTitleDocSubmit";
            this.labelTitleDocSubmit.Size = new System.Drawing.Size(155, 61);
            this.labelTitleDocSubmit.TabIndex = 36;
            this.labelTitleDocSubmit.Text = "資料御提出の有無";
            // 
            // panelSubmit
            // 
            this.panelSubmit.BackColor = System.Drawing.Color.White;
            this.panelSubmit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSubmit.Controls.Add(this.inputRadioButtonDocExist);
            this.panelSubmit.Controls.Add(this.inputNotSubmitReason);
            this.panelSubmit.Controls.Add(this.label5);
            this.panelSubmit.Location = new System.Drawing.Point(177, 1183);
            this.panelSubmit.Name = "panelSubmit";
            this.panelSubmit.Size = new System.Drawing.Size(744, 109);
            this.panelSubmit.TabIndex = 12;
            // 
            // inputRadioButtonDocExist
            // 
            this.inputRadioButtonDocExist.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputRadioButtonDocExist.Location = new System.Drawing.Point(18, 9);
            this.inputRadioButtonDocExist.Name = "inputRadioButtonDocExist";
            this.inputRadioButtonDocExist.Size = new System.Drawing.Size(170, 33);
            this.inputRadioButtonDocExist.TabIndex = 13;
            // 
            // inputNotSubmitReason
            // 
            this.inputNotSubmitReason.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputNotSubmitReason.Location = new System.Drawing.Point(190, 10);
            this.inputNotSubmitReason.LocationXTextBox = 127;
            this.inputNotSubmitReason.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputNotSubmitReason.Multi = false;
            this.inputNotSubmitReason.Name = "inputNotSubmitReason";
            this.inputNotSubmitReason.Remark = "";
            this.inputNotSubmitReason.RemarkFontsize = 12F;
            this.inputNotSubmitReason.Size = new System.Drawing.Size(531, 32);
            this.inputNotSubmitReason.TabIndex = 14;
            this.inputNotSubmitReason.Title = "なしの理由";
            this.inputNotSubmitReason.UnitText = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(4, 53);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(666, 48);
            this.label5.TabIndex = 23;
            this.label5.Text = "※資料提出に当たっては上の「調査票印刷」ボタンにより印刷した帳票を貼付願います。\r\n※御提出いただいた資料は、本年度の法務省人権啓発資料表彰の選定対象作品となります。" +
                "";
            // 
            // labelTitleStandardGroup
            // 
            this.labelTitleStandardGroup.Location = new System.Drawing.Point(14, 896);
            this.labelTitleStandardGroup.Name = "labelTitleStandardGroup";
            this.labelTitleStandardGroup.Size = new System.Drawing.Size(138, 75);
            this.labelTitleStandardGroup.TabIndex = 65;
            this.labelTitleStandardGroup.Text = "規格、ページ数、\r\n作成数、時間等";
            // 
            // groupBoxStandard
            // 
            this.groupBoxStandard.BackColor = System.Drawing.Color.White;
            this.groupBoxStandard.Controls.Add(this.inputStandard);
            this.groupBoxStandard.Controls.Add(this.inputAmount);
            this.groupBoxStandard.Controls.Add(this.inputStandardOther);
            this.groupBoxStandard.Controls.Add(this.inputPage);
            this.groupBoxStandard.Controls.Add(this.inputSlogan);
            this.groupBoxStandard.Controls.Add(this.inputTime);
            this.groupBoxStandard.Location = new System.Drawing.Point(177, 886);
            this.groupBoxStandard.Name = "groupBoxStandard";
            this.groupBoxStandard.Size = new System.Drawing.Size(744, 278);
            this.groupBoxStandard.TabIndex = 5;
            this.groupBoxStandard.TabStop = false;
            this.groupBoxStandard.Text = "※資料の種類に応じてご記入ください";
            // 
            // inputStandard
            // 
            this.inputStandard.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inputStandard.Location = new System.Drawing.Point(43, 28);
            this.inputStandard.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputStandard.Name = "inputStandard";
            this.inputStandard.Size = new System.Drawing.Size(177, 34);
            this.inputStandard.TabIndex = 6;
            this.inputStandard.Title = "規格*";
            // 
            // inputAmount
            // 
            this.inputAmount.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputAmount.Location = new System.Drawing.Point(28, 114);
            this.inputAmount.LocationXTextBox = 127;
            this.inputAmount.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputAmount.Multi = false;
            this.inputAmount.Name = "inputAmount";
            this.inputAmount.Remark = "";
            this.inputAmount.RemarkFontsize = 12F;
            this.inputAmount.Size = new System.Drawing.Size(210, 32);
            this.inputAmount.TabIndex = 9;
            this.inputAmount.Title = "作成数：";
            this.inputAmount.UnitText = "";
            // 
            // inputStandardOther
            // 
            this.inputStandardOther.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputStandardOther.Location = new System.Drawing.Point(324, 28);
            this.inputStandardOther.LocationXTextBox = 127;
            this.inputStandardOther.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputStandardOther.Multi = false;
            this.inputStandardOther.Name = "inputStandardOther";
            this.inputStandardOther.Remark = "";
            this.inputStandardOther.RemarkFontsize = 12F;
            this.inputStandardOther.Size = new System.Drawing.Size(385, 35);
            this.inputStandardOther.TabIndex = 7;
            this.inputStandardOther.Title = "その他の場合";
            this.inputStandardOther.UnitText = "";
            // 
            // inputPage
            // 
            this.inputPage.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputPage.Location = new System.Drawing.Point(28, 74);
            this.inputPage.LocationXTextBox = 127;
            this.inputPage.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputPage.Multi = false;
            this.inputPage.Name = "inputPage";
            this.inputPage.Remark = "";
            this.inputPage.RemarkFontsize = 12F;
            this.inputPage.Size = new System.Drawing.Size(260, 32);
            this.inputPage.TabIndex = 8;
            this.inputPage.Title = "ページ数：";
            this.inputPage.UnitText = "ページ";
            // 
            // inputSlogan
            // 
            this.inputSlogan.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputSlogan.Location = new System.Drawing.Point(28, 196);
            this.inputSlogan.LocationXTextBox = 127;
            this.inputSlogan.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputSlogan.Multi = true;
            this.inputSlogan.Name = "inputSlogan";
            this.inputSlogan.Remark = "";
            this.inputSlogan.RemarkFontsize = 12F;
            this.inputSlogan.Size = new System.Drawing.Size(702, 70);
            this.inputSlogan.TabIndex = 11;
            this.inputSlogan.Title = "記載標語等：";
            this.inputSlogan.UnitText = "";
            // 
            // inputTime
            // 
            this.inputTime.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputTime.Location = new System.Drawing.Point(28, 154);
            this.inputTime.LocationXTextBox = 127;
            this.inputTime.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputTime.Multi = false;
            this.inputTime.Name = "inputTime";
            this.inputTime.Remark = "";
            this.inputTime.RemarkFontsize = 12F;
            this.inputTime.Size = new System.Drawing.Size(260, 32);
            this.inputTime.TabIndex = 10;
            this.inputTime.Title = "時間等：";
            this.inputTime.UnitText = "";
            // 
            // labelTitlePublish
            // 
            this.labelTitlePublish.Location = new System.Drawing.Point(14, 1314);
            this.labelTitlePublish.Name = "labelTitlePublish";
            this.labelTitlePublish.Size = new System.Drawing.Size(155, 102);
            this.labelTitlePublish.TabIndex = 73;
            this.labelTitlePublish.Text = "提出いただいた資料の人権ライブラリーホームページでの公開について";
            // 
            // panelOpenDoc
            // 
            this.panelOpenDoc.BackColor = System.Drawing.Color.White;
            this.panelOpenDoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOpenDoc.Controls.Add(this.inputRadioButtonAdmit);
            this.panelOpenDoc.Controls.Add(this.groupBoxURL);
            this.panelOpenDoc.Controls.Add(this.label1);
            this.panelOpenDoc.Location = new System.Drawing.Point(177, 1311);
            this.panelOpenDoc.Name = "panelOpenDoc";
            this.panelOpenDoc.Size = new System.Drawing.Size(744, 356);
            this.panelOpenDoc.TabIndex = 15;
            // 
            // inputRadioButtonAdmit
            // 
            this.inputRadioButtonAdmit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputRadioButtonAdmit.Location = new System.Drawing.Point(29, 93);
            this.inputRadioButtonAdmit.Name = "inputRadioButtonAdmit";
            this.inputRadioButtonAdmit.Size = new System.Drawing.Size(280, 33);
            this.inputRadioButtonAdmit.TabIndex = 16;
            // 
            // groupBoxURL
            // 
            this.groupBoxURL.Controls.Add(this.inputUrl);
            this.groupBoxURL.Controls.Add(this.checkBoxIsPublish);
            this.groupBoxURL.Controls.Add(this.labelAboutURL);
            this.groupBoxURL.Location = new System.Drawing.Point(27, 145);
            this.groupBoxURL.Name = "groupBoxURL";
            this.groupBoxURL.Size = new System.Drawing.Size(702, 185);
            this.groupBoxURL.TabIndex = 27;
            this.groupBoxURL.TabStop = false;
            this.groupBoxURL.Text = "◆承諾するを選択した場合のみ御記入ください。";
            // 
            // inputUrl
            // 
            this.inputUrl.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputUrl.Location = new System.Drawing.Point(5, 101);
            this.inputUrl.LocationXTextBox = 124;
            this.inputUrl.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputUrl.Multi = true;
            this.inputUrl.Name = "inputUrl";
            this.inputUrl.Remark = "";
            this.inputUrl.RemarkFontsize = 12F;
            this.inputUrl.Size = new System.Drawing.Size(689, 64);
            this.inputUrl.TabIndex = 18;
            this.inputUrl.Title = "http://";
            this.inputUrl.UnitText = "";
            // 
            // checkBoxIsPublish
            // 
            this.checkBoxIsPublish.AutoSize = true;
            this.checkBoxIsPublish.Location = new System.Drawing.Point(13, 35);
            this.checkBoxIsPublish.Name = "checkBoxIsPublish";
            this.checkBoxIsPublish.Size = new System.Drawing.Size(333, 28);
            this.checkBoxIsPublish.TabIndex = 17;
            this.checkBoxIsPublish.Text = "資料は現在ホームページで公開している。";
            this.checkBoxIsPublish.UseVisualStyleBackColor = true;
            this.checkBoxIsPublish.CheckedChanged += new System.EventHandler(this.checkBoxIsPublish_CheckedChanged);
            // 
            // labelAboutURL
            // 
            this.labelAboutURL.AutoSize = true;
            this.labelAboutURL.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAboutURL.Location = new System.Drawing.Point(9, 66);
            this.labelAboutURL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAboutURL.Name = "labelAboutURL";
            this.labelAboutURL.Size = new System.Drawing.Size(659, 20);
            this.labelAboutURL.TabIndex = 28;
            this.labelAboutURL.Text = "※人権ライブラリーのホームページへのリンクを許可していただける場合は、下にアドレスを御記入ください。";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(740, 89);
            this.label1.TabIndex = 15;
            this.label1.Text = "・冊子の表紙、ポスター、新聞、啓発物品等の画像データは、各自治体による人権教育啓発の取組に\r\n　関する参考事例として、人権ライブラリーのホームページ等で公開します。\r\n・人権ライブラリーのホームページで公開することに承諾しますか。";
            // 
            // inputDate
            // 
            this.inputDate.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inputDate.Location = new System.Drawing.Point(0, 1676);
            this.inputDate.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputDate.Name = "inputDate";
            this.inputDate.Size = new System.Drawing.Size(903, 61);
            this.inputDate.TabIndex = 19;
            this.inputDate.VisibleToDate = false;
            // 
            // choiceField
            // 
            this.choiceField.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.choiceField.Location = new System.Drawing.Point(-2, 505);
            this.choiceField.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.choiceField.Name = "choiceField";
            this.choiceField.OtherText = "";
            this.choiceField.Size = new System.Drawing.Size(924, 320);
            this.choiceField.TabIndex = 3;
            // 
            // choiceClass
            // 
            this.choiceClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.choiceClass.Location = new System.Drawing.Point(-2, 292);
            this.choiceClass.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.choiceClass.Name = "choiceClass";
            this.choiceClass.OtherText = "";
            this.choiceClass.Size = new System.Drawing.Size(924, 201);
            this.choiceClass.TabIndex = 2;
            // 
            // inputRemark
            // 
            this.inputRemark.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputRemark.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputRemark.Location = new System.Drawing.Point(-4, 2015);
            this.inputRemark.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputRemark.Multi = true;
            this.inputRemark.Name = "inputRemark";
            this.inputRemark.Remark = "";
            this.inputRemark.RemarkFontsize = 12F;
            this.inputRemark.Size = new System.Drawing.Size(925, 110);
            this.inputRemark.TabIndex = 23;
            this.inputRemark.Title = "タイトル";
            // 
            // inputContents
            // 
            this.inputContents.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputContents.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputContents.Location = new System.Drawing.Point(-4, 1885);
            this.inputContents.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputContents.Multi = true;
            this.inputContents.Name = "inputContents";
            this.inputContents.Remark = "";
            this.inputContents.RemarkFontsize = 12F;
            this.inputContents.Size = new System.Drawing.Size(925, 114);
            this.inputContents.TabIndex = 22;
            this.inputContents.Title = "タイトル";
            // 
            // inputSubscriptWay
            // 
            this.inputSubscriptWay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputSubscriptWay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputSubscriptWay.Location = new System.Drawing.Point(-4, 1816);
            this.inputSubscriptWay.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputSubscriptWay.Multi = true;
            this.inputSubscriptWay.Name = "inputSubscriptWay";
            this.inputSubscriptWay.Remark = "";
            this.inputSubscriptWay.RemarkFontsize = 12F;
            this.inputSubscriptWay.Size = new System.Drawing.Size(925, 58);
            this.inputSubscriptWay.TabIndex = 21;
            this.inputSubscriptWay.Title = "タイトル";
            // 
            // inputCreateSection
            // 
            this.inputCreateSection.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputCreateSection.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputCreateSection.Location = new System.Drawing.Point(-4, 837);
            this.inputCreateSection.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputCreateSection.Multi = false;
            this.inputCreateSection.Name = "inputCreateSection";
            this.inputCreateSection.Remark = "";
            this.inputCreateSection.RemarkFontsize = 4F;
            this.inputCreateSection.Size = new System.Drawing.Size(925, 37);
            this.inputCreateSection.TabIndex = 4;
            this.inputCreateSection.Title = "タイトル";
            // 
            // inputSubscriptSpan
            // 
            this.inputSubscriptSpan.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputSubscriptSpan.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputSubscriptSpan.Location = new System.Drawing.Point(-4, 1749);
            this.inputSubscriptSpan.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputSubscriptSpan.Multi = true;
            this.inputSubscriptSpan.Name = "inputSubscriptSpan";
            this.inputSubscriptSpan.Remark = "";
            this.inputSubscriptSpan.RemarkFontsize = 12F;
            this.inputSubscriptSpan.Size = new System.Drawing.Size(925, 58);
            this.inputSubscriptSpan.TabIndex = 20;
            this.inputSubscriptSpan.Title = "タイトル";
            // 
            // inputDocumentName
            // 
            this.inputDocumentName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputDocumentName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputDocumentName.Location = new System.Drawing.Point(-4, 251);
            this.inputDocumentName.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputDocumentName.Multi = false;
            this.inputDocumentName.Name = "inputDocumentName";
            this.inputDocumentName.Remark = "";
            this.inputDocumentName.RemarkFontsize = 12F;
            this.inputDocumentName.Size = new System.Drawing.Size(925, 33);
            this.inputDocumentName.TabIndex = 1;
            this.inputDocumentName.Title = "タイトル";
            // 
            // register1
            // 
            this.register1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.register1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.register1.Location = new System.Drawing.Point(1, -20);
            this.register1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.register1.Name = "register1";
            this.register1.Size = new System.Drawing.Size(925, 271);
            this.register1.TabIndex = 0;
            // 
            // inputNotAdmitReason
            // 
            this.inputNotAdmitReason.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputNotAdmitReason.Location = new System.Drawing.Point(190, 10);
            this.inputNotAdmitReason.LocationXTextBox = 127;
            this.inputNotAdmitReason.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputNotAdmitReason.Multi = false;
            this.inputNotAdmitReason.Name = "inputNotAdmitReason";
            this.inputNotAdmitReason.Remark = "";
            this.inputNotAdmitReason.RemarkFontsize = 12F;
            this.inputNotAdmitReason.Size = new System.Drawing.Size(531, 32);
            this.inputNotAdmitReason.TabIndex = 70;
            this.inputNotAdmitReason.Title = "なしの理由";
            this.inputNotAdmitReason.UnitText = "";
            // 
            // ComponentSheetFormat1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.inputDate);
            this.Controls.Add(this.choiceField);
            this.Controls.Add(this.choiceClass);
            this.Controls.Add(this.panelOpenDoc);
            this.Controls.Add(this.labelTitlePublish);
            this.Controls.Add(this.groupBoxStandard);
            this.Controls.Add(this.labelTitleStandardGroup);
            this.Controls.Add(this.inputRemark);
            this.Controls.Add(this.inputContents);
            this.Controls.Add(this.inputSubscriptWay);
            this.Controls.Add(this.inputCreateSection);
            this.Controls.Add(this.inputSubscriptSpan);
            this.Controls.Add(this.inputDocumentName);
            this.Controls.Add(this.panelSubmit);
            this.Controls.Add(this.labelTitleDocSubmit);
            this.Controls.Add(this.register1);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ComponentSheetFormat1";
            this.Size = new System.Drawing.Size(936, 2150);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComponentSheetFormat1_KeyDown);
            this.panelSubmit.ResumeLayout(false);
            this.panelSubmit.PerformLayout();
            this.groupBoxStandard.ResumeLayout(false);
            this.panelOpenDoc.ResumeLayout(false);
            this.groupBoxURL.ResumeLayout(false);
            this.groupBoxURL.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentRegister register1;
        private System.Windows.Forms.Label labelTitleDocSubmit;
        private System.Windows.Forms.Panel panelSubmit;
        private System.Windows.Forms.Label label5;
        private Component_InputTextBox inputDocumentName;
        private Component_InputTextBox inputSubscriptSpan;
        private Component_InputTextBox inputCreateSection;
        private Component_InputTextBox inputSubscriptWay;
        private Component_InputTextBox inputContents;
        private Component_InputTextBox inputRemark;
        private System.Windows.Forms.Label labelTitleStandardGroup;
        private Component_InputTextBoxWithUnit inputPage;
        private Component_InputTextBoxWithUnit inputAmount;
        private Component_InputTextBoxWithUnit inputTime;
        private Component_InputTextBoxWithUnit inputSlogan;
        private Component_InputTextBoxWithUnit inputStandardOther;
        private System.Windows.Forms.GroupBox groupBoxStandard;
        private System.Windows.Forms.Label labelTitlePublish;
        private System.Windows.Forms.Panel panelOpenDoc;
        private System.Windows.Forms.Label label1;
        private Component_ChoicePanel choiceField;
        private Component_ChoicePanel choiceClass;
        private System.Windows.Forms.GroupBox groupBoxURL;
        private Component_InputTextBoxWithUnit inputUrl;
        private System.Windows.Forms.CheckBox checkBoxIsPublish;
        private System.Windows.Forms.Label labelAboutURL;
        private Component_InputComboBox inputStandard;
        private Component_InputTextBoxWithUnit inputNotSubmitReason;
        private Component_InputTextBoxWithUnit inputNotAdmitReason;
        private Component_InputRadioButton inputRadioButtonAdmit;
        private Component_InputRadioButton inputRadioButtonDocExist;
        private Component_DateFromTo inputDate;
    }
}
