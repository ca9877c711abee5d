namespace Components
{
    partial class Component_ChoicePanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (toolTip1 != null))
            {
                toolTip1.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panelField = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.labelDetail = new System.Windows.Forms.Label();
            this.labelFieldOther = new System.Windows.Forms.Label();
            this.comboBoxOther = new System.Windows.Forms.ComboBox();
            this.textBoxOther = new System.Windows.Forms.TextBox();
            this.labelTitleField = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panelField.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(-623, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 24);
            this.label1.TabIndex = 13;
            this.label1.Text = "（複数選択可）";
            // 
            // panelField
            // 
            this.panelField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelField.BackColor = System.Drawing.Color.White;
            this.panelField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelField.Controls.Add(this.splitContainer1);
            this.panelField.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panelField.Location = new System.Drawing.Point(179, 1);
            this.panelField.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.panelField.Name = "panelField";
            this.panelField.Size = new System.Drawing.Size(731, 441);
            this.panelField.TabIndex = 12;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(306, 374);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.labelDetail);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelFieldOther);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxOther);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxOther);
            this.splitContainer1.Size = new System.Drawing.Size(424, 66);
            this.splitContainer1.SplitterDistance = 69;
            this.splitContainer1.TabIndex = 20;
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSize = true;
            this.labelDetail.Location = new System.Drawing.Point(-4, 6);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(74, 24);
            this.labelDetail.TabIndex = 30;
            this.labelDetail.Text = "具体的に";
            // 
            // labelFieldOther
            // 
            this.labelFieldOther.AutoSize = true;
            this.labelFieldOther.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFieldOther.Location = new System.Drawing.Point(2, 38);
            this.labelFieldOther.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.labelFieldOther.Name = "labelFieldOther";
            this.labelFieldOther.Size = new System.Drawing.Size(334, 20);
            this.labelFieldOther.TabIndex = 17;
            this.labelFieldOther.Text = "※その他の場合は詳細を選択または入力してください。";
            // 
            // comboBoxOther
            // 
            this.comboBoxOther.Enabled = false;
            this.comboBoxOther.FormattingEnabled = true;
            this.comboBoxOther.Location = new System.Drawing.Point(6, 2);
            this.comboBoxOther.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.comboBoxOther.Name = "comboBoxOther";
            this.comboBoxOther.Size = new System.Drawing.Size(337, 32);
            this.comboBoxOther.TabIndex = 32;
            // 
            // textBoxOther
            // 
            this.textBoxOther.BackColor = System.Drawing.Color.White;
            this.textBoxOther.Location = new System.Drawing.Point(6, 3);
            this.textBoxOther.Name = "textBoxOther";
            this.textBoxOther.Size = new System.Drawing.Size(335, 31);
            this.textBoxOther.TabIndex = 31;
            // 
            // labelTitleField
            // 
            this.labelTitleField.AutoSize = true;
            this.labelTitleField.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleField.Location = new System.Drawing.Point(-623, -38);
            this.labelTitleField.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.labelTitleField.Name = "labelTitleField";
            this.labelTitleField.Size = new System.Drawing.Size(58, 24);
            this.labelTitleField.TabIndex = 11;
            this.labelTitleField.Text = "分野※";
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.Location = new System.Drawing.Point(15, 10);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(74, 24);
            this.labelTitle.TabIndex = 51;
            this.labelTitle.Text = "タイトル";
            // 
            // Component_ChoicePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelField);
            this.Controls.Add(this.labelTitleField);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Component_ChoicePanel";
            this.Size = new System.Drawing.Size(912, 442);
            this.panelField.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelField;
        private System.Windows.Forms.Label labelFieldOther;
        private System.Windows.Forms.ComboBox comboBoxOther;
        private System.Windows.Forms.Label labelTitleField;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label labelDetail;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox textBoxOther;
    }
}
