namespace Components
{
    partial class Component_Date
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
            this.labelMonth = new System.Windows.Forms.Label();
            this.labelYear = new System.Windows.Forms.Label();
            this.textBoxYear = new System.Windows.Forms.TextBox();
            this.textBoxMonth = new System.Windows.Forms.TextBox();
            this.labelDay = new System.Windows.Forms.Label();
            this.textBoxDay = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelMonth
            // 
            this.labelMonth.AutoSize = true;
            this.labelMonth.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelMonth.Location = new System.Drawing.Point(175, 11);
            this.labelMonth.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Size = new System.Drawing.Size(26, 24);
            this.labelMonth.TabIndex = 31;
            this.labelMonth.Text = "月";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelYear.Location = new System.Drawing.Point(79, 11);
            this.labelYear.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(26, 24);
            this.labelYear.TabIndex = 29;
            this.labelYear.Text = "年";
            // 
            // textBoxYear
            // 
            this.textBoxYear.BackColor = System.Drawing.Color.White;
            this.textBoxYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxYear.Location = new System.Drawing.Point(0, 8);
            this.textBoxYear.Margin = new System.Windows.Forms.Padding(7, 10, 7, 10);
            this.textBoxYear.MaxLength = 4;
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(74, 31);
            this.textBoxYear.TabIndex = 28;
            this.textBoxYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_KeyPress);
            // 
            // textBoxMonth
            // 
            this.textBoxMonth.BackColor = System.Drawing.Color.White;
            this.textBoxMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxMonth.Location = new System.Drawing.Point(119, 8);
            this.textBoxMonth.Margin = new System.Windows.Forms.Padding(7, 10, 7, 10);
            this.textBoxMonth.MaxLength = 2;
            this.textBoxMonth.Name = "textBoxMonth";
            this.textBoxMonth.Size = new System.Drawing.Size(52, 31);
            this.textBoxMonth.TabIndex = 30;
            this.textBoxMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMonth_KeyDown);
            this.textBoxMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_KeyPress);
            // 
            // labelDay
            // 
            this.labelDay.AutoSize = true;
            this.labelDay.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDay.Location = new System.Drawing.Point(277, 11);
            this.labelDay.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.labelDay.Name = "labelDay";
            this.labelDay.Size = new System.Drawing.Size(26, 24);
            this.labelDay.TabIndex = 33;
            this.labelDay.Text = "日";
            // 
            // textBoxDay
            // 
            this.textBoxDay.BackColor = System.Drawing.Color.White;
            this.textBoxDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxDay.Location = new System.Drawing.Point(216, 8);
            this.textBoxDay.Margin = new System.Windows.Forms.Padding(7, 10, 7, 10);
            this.textBoxDay.MaxLength = 2;
            this.textBoxDay.Name = "textBoxDay";
            this.textBoxDay.Size = new System.Drawing.Size(49, 31);
            this.textBoxDay.TabIndex = 32;
            this.textBoxDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDay_KeyDown);
            this.textBoxDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textbox_KeyPress);
            // 
            // Component_Date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDay);
            this.Controls.Add(this.textBoxDay);
            this.Controls.Add(this.labelMonth);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.textBoxYear);
            this.Controls.Add(this.textBoxMonth);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Component_Date";
            this.Size = new System.Drawing.Size(310, 51);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelMonth;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.TextBox textBoxYear;
        private System.Windows.Forms.TextBox textBoxMonth;
        private System.Windows.Forms.Label labelDay;
        private System.Windows.Forms.TextBox textBoxDay;
    }
}
