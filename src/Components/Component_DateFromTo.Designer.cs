namespace Components
{
    partial class Component_DateFromTo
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.dateFrom = new Components.Component_Date();
            this.labelTilde = new System.Windows.Forms.Label();
            this.dateTo = new Components.Component_Date();
            this.SuspendLayout();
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
            // dateFrom
            // 
            this.dateFrom.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateFrom.Location = new System.Drawing.Point(180, 0);
            this.dateFrom.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(310, 51);
            this.dateFrom.TabIndex = 0;
            this.dateFrom.VisibleDay = true;
            // 
            // labelTilde
            // 
            this.labelTilde.AutoSize = true;
            this.labelTilde.Location = new System.Drawing.Point(495, 11);
            this.labelTilde.Name = "labelTilde";
            this.labelTilde.Size = new System.Drawing.Size(26, 24);
            this.labelTilde.TabIndex = 52;
            this.labelTilde.Text = "～";
            // 
            // dateTo
            // 
            this.dateTo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTo.Location = new System.Drawing.Point(530, 0);
            this.dateTo.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(310, 51);
            this.dateTo.TabIndex = 1;
            this.dateTo.VisibleDay = true;
            // 
            // Component_DateFromTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.labelTilde);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Component_DateFromTo";
            this.Size = new System.Drawing.Size(903, 61);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private Component_Date dateFrom;
        private System.Windows.Forms.Label labelTilde;
        private Component_Date dateTo;
    }
}
