namespace Components
{
    partial class ComponentRegister
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelCodeTitle = new System.Windows.Forms.Label();
            this.labelCode = new System.Windows.Forms.Label();
            this.lblNaisen = new System.Windows.Forms.Label();
            this.txtNaisen = new System.Windows.Forms.TextBox();
            this.inputCity = new Component_InputComboBox();
            this.inputPrefecture = new Component_InputComboBox();
            this.inputEmail = new Component_InputTextBox();
            this.inputFAX = new Component_InputTextBox();
            this.inputPhone = new Component_InputTextBox();
            this.inputRegisterName = new Component_InputTextBox();
            this.inputSection = new Component_InputTextBox();
            this.SuspendLayout();
            // 
            // labelCodeTitle
            // 
            this.labelCodeTitle.AutoSize = true;
            this.labelCodeTitle.Location = new System.Drawing.Point(700, 47);
            this.labelCodeTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCodeTitle.Name = "labelCodeTitle";
            this.labelCodeTitle.Size = new System.Drawing.Size(106, 24);
            this.labelCodeTitle.TabIndex = 4;
            this.labelCodeTitle.Text = "自治体コード";
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(837, 47);
            this.labelCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(0, 24);
            this.labelCode.TabIndex = 16;
            // 
            // lblNaisen
            // 
            this.lblNaisen.AutoSize = true;
            this.lblNaisen.Location = new System.Drawing.Point(367, 190);
            this.lblNaisen.Name = "lblNaisen";
            this.lblNaisen.Size = new System.Drawing.Size(42, 24);
            this.lblNaisen.TabIndex = 22;
            this.lblNaisen.Text = "内線";
            // 
            // txtNaisen
            // 
            this.txtNaisen.BackColor = System.Drawing.Color.White;
            this.txtNaisen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNaisen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNaisen.Location = new System.Drawing.Point(418, 185);
            this.txtNaisen.MaxLength = 5;
            this.txtNaisen.Name = "txtNaisen";
            this.txtNaisen.Size = new System.Drawing.Size(100, 31);
            this.txtNaisen.TabIndex = 20;
            this.txtNaisen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNaisen_KeyPress);
            // 
            // inputCity
            // 
            this.inputCity.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inputCity.Location = new System.Drawing.Point(288, 37);
            this.inputCity.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputCity.Name = "inputCity";
            this.inputCity.Size = new System.Drawing.Size(377, 34);
            this.inputCity.TabIndex = 1;
            this.inputCity.Title = "市区町村※";
            // 
            // inputPrefecture
            // 
            this.inputPrefecture.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.inputPrefecture.Location = new System.Drawing.Point(11, 37);
            this.inputPrefecture.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputPrefecture.Name = "inputPrefecture";
            this.inputPrefecture.Size = new System.Drawing.Size(232, 34);
            this.inputPrefecture.TabIndex = 0;
            this.inputPrefecture.Title = "都道府県";
            // 
            // inputEmail
            // 
            this.inputEmail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputEmail.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputEmail.Location = new System.Drawing.Point(-5, 229);
            this.inputEmail.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputEmail.Multi = false;
            this.inputEmail.Name = "inputEmail";
            this.inputEmail.Remark = "";
            this.inputEmail.RemarkFontsize = 12F;
            this.inputEmail.Size = new System.Drawing.Size(925, 32);
            this.inputEmail.TabIndex = 22;
            this.inputEmail.Title = "タイトル";
            // 
            // inputFAX
            // 
            this.inputFAX.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputFAX.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputFAX.Location = new System.Drawing.Point(569, 185);
            this.inputFAX.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputFAX.Multi = false;
            this.inputFAX.Name = "inputFAX";
            this.inputFAX.Remark = "";
            this.inputFAX.RemarkFontsize = 12F;
            this.inputFAX.Size = new System.Drawing.Size(350, 32);
            this.inputFAX.TabIndex = 21;
            this.inputFAX.Title = "タイトル";
            // 
            // inputPhone
            // 
            this.inputPhone.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputPhone.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputPhone.Location = new System.Drawing.Point(-5, 185);
            this.inputPhone.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputPhone.Multi = false;
            this.inputPhone.Name = "inputPhone";
            this.inputPhone.Remark = "";
            this.inputPhone.RemarkFontsize = 12F;
            this.inputPhone.Size = new System.Drawing.Size(350, 32);
            this.inputPhone.TabIndex = 19;
            this.inputPhone.Title = "タイトル";
            // 
            // inputRegisterName
            // 
            this.inputRegisterName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputRegisterName.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputRegisterName.Location = new System.Drawing.Point(-5, 140);
            this.inputRegisterName.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputRegisterName.Multi = false;
            this.inputRegisterName.Name = "inputRegisterName";
            this.inputRegisterName.Remark = "";
            this.inputRegisterName.RemarkFontsize = 12F;
            this.inputRegisterName.Size = new System.Drawing.Size(925, 32);
            this.inputRegisterName.TabIndex = 18;
            this.inputRegisterName.Title = "タイトル";
            // 
            // inputSection
            // 
            this.inputSection.BackColor = System.Drawing.Color.WhiteSmoke;
            this.inputSection.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputSection.Location = new System.Drawing.Point(-5, 95);
            this.inputSection.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.inputSection.Multi = false;
            this.inputSection.Name = "inputSection";
            this.inputSection.Remark = "";
            this.inputSection.RemarkFontsize = 12F;
            this.inputSection.Size = new System.Drawing.Size(925, 32);
            this.inputSection.TabIndex = 17;
            this.inputSection.Title = "タイトル";
            // 
            // ComponentRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.txtNaisen);
            this.Controls.Add(this.lblNaisen);
            this.Controls.Add(this.inputCity);
            this.Controls.Add(this.inputPrefecture);
            this.Controls.Add(this.inputEmail);
            this.Controls.Add(this.inputFAX);
            this.Controls.Add(this.inputPhone);
            this.Controls.Add(this.inputRegisterName);
            this.Controls.Add(this.inputSection);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.labelCodeTitle);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ComponentRegister";
            this.Size = new System.Drawing.Size(933, 282);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelCodeTitle;
        private System.Windows.Forms.Label labelCode;
        private Component_InputTextBox inputSection;
        private Component_InputTextBox inputRegisterName;
        private Component_InputTextBox inputPhone;
        private Component_InputTextBox inputFAX;
        private Component_InputTextBox inputEmail;
        private Component_InputComboBox inputPrefecture;
        private Component_InputComboBox inputCity;
        private System.Windows.Forms.Label lblNaisen;
        private System.Windows.Forms.TextBox txtNaisen;
    }
}
