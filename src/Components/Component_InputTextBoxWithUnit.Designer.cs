namespace Components
{
    partial class Component_InputTextBoxWithUnit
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
            this.labelUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelUnit
            // 
            this.labelUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUnit.AutoSize = true;
            this.labelUnit.Location = new System.Drawing.Point(932, 7);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(0, 24);
            this.labelUnit.TabIndex = 53;
            // 
            // Component_InputTextBoxWithUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.Controls.Add(this.labelUnit);
            this.Name = "Component_InputTextBoxWithUnit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelUnit;
    }
}
