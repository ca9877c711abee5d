partial class MainForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem menuCreateNew;
    private System.Windows.Forms.ToolStripMenuItem menuOpenFile;
    private System.Windows.Forms.ToolStripMenuItem menuCheck;
    private System.Windows.Forms.ToolStripMenuItem menuCheckCurrent;
    private System.Windows.Forms.ToolStripMenuItem menuCheckAll;
    private System.Windows.Forms.ToolStripMenuItem menuPrint;
    private System.Windows.Forms.ToolStripMenuItem menuCreateSendData;
    private System.Windows.Forms.ToolStripMenuItem menuSave;
    private System.Windows.Forms.ToolStripMenuItem menuOverwriteSave;
    private System.Windows.Forms.ToolStripMenuItem menuSaveAnotherName;
    private System.Windows.Forms.TabPage tabPage2;
    private Components.ComponentBook componentBook2;
    private System.Windows.Forms.TabPage tabPage1;
    private Components.ComponentBook componentBook1;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.Label label1;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.panel1 = new System.Windows.Forms.Panel();
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.menuCreateNew = new System.Windows.Forms.ToolStripMenuItem();
        this.menuOpenFile = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
        this.menuOverwriteSave = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSaveAnotherName = new System.Windows.Forms.ToolStripMenuItem();
        this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCreateSendData = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCheck = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCheckCurrent = new System.Windows.Forms.ToolStripMenuItem();
        this.menuCheckAll = new System.Windows.Forms.ToolStripMenuItem();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.label1 = new System.Windows.Forms.Label();
        this.componentBook1 = new Components.ComponentBook();
        this.componentBook2 = new Components.ComponentBook();
        this.panel1.SuspendLayout();
        this.menuStrip1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tabControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.panel1.BackColor = System.Drawing.Color.Transparent;
        this.panel1.Controls.Add(this.menuStrip1);
        this.panel1.Location = new System.Drawing.Point(0, 1);
        this.panel1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1030, 39);
        this.panel1.TabIndex = 1;
        // 
        // menuStrip1
        // 
        this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
        this.menuStrip1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCreateNew,
            this.menuOpenFile,
            this.menuSave,
            this.menuPrint,
            this.menuCreateSendData,
            this.menuCheck});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Padding = new System.Windows.Forms.Padding(10, 4, 0, 4);
        this.menuStrip1.Size = new System.Drawing.Size(1030, 36);
        this.menuStrip1.TabIndex = 0;
        this.menuStrip1.Text = "menuStrip1";
        // 
        // menuCreateNew
        // 
        this.menuCreateNew.Name = "menuCreateNew";
        this.menuCreateNew.Size = new System.Drawing.Size(134, 28);
        this.menuCreateNew.Text = "回答を新規作成";
        this.menuCreateNew.Click += new System.EventHandler(this.menuCreateNew_Click);
        // 
        // menuOpenFile
        // 
        this.menuOpenFile.Name = "menuOpenFile";
        this.menuOpenFile.Size = new System.Drawing.Size(150, 28);
        this.menuOpenFile.Text = "保存データを開く";
        this.menuOpenFile.Click += new System.EventHandler(this.menuOpenFile_Click);
        // 
        // menuSave
        // 
        this.menuSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOverwriteSave,
            this.menuSaveAnotherName});
        this.menuSave.Name = "menuSave";
        this.menuSave.Size = new System.Drawing.Size(86, 28);
        this.menuSave.Text = "\u3000保存\u3000";
        this.menuSave.DropDownClosed += new System.EventHandler(this.menuSave_DropDownClosed);
        // 
        // menuOverwriteSave
        // 
        this.menuOverwriteSave.Name = "menuOverwriteSave";
        this.menuOverwriteSave.Size = new System.Drawing.Size(208, 28);
        this.menuOverwriteSave.Text = "上書き保存";
        this.menuOverwriteSave.Click += new System.EventHandler(this.menuSaveOverwrite_Click);
        // 
        // menuSaveAnotherName
        // 
        this.menuSaveAnotherName.Name = "menuSaveAnotherName";
        this.menuSaveAnotherName.Size = new System.Drawing.Size(208, 28);
        this.menuSaveAnotherName.Text = "名前をつけて保存";
        this.menuSaveAnotherName.Click += new System.EventHandler(this.menuSaveAnotherName_Click);
        // 
        // menuPrint
        // 
        this.menuPrint.AutoToolTip = true;
        this.menuPrint.Name = "menuPrint";
        this.menuPrint.Size = new System.Drawing.Size(102, 28);
        this.menuPrint.Text = "調査票印刷";
        this.menuPrint.ToolTipText = "テスト";
        this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
        // 
        // menuCreateSendData
        // 
        this.menuCreateSendData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.menuCreateSendData.Name = "menuCreateSendData";
        this.menuCreateSendData.Size = new System.Drawing.Size(134, 28);
        this.menuCreateSendData.Text = "送信データ作成";
        this.menuCreateSendData.Click += new System.EventHandler(this.menuCreateSendData_Click);
        // 
        // menuCheck
        // 
        this.menuCheck.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.menuCheck.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCheckCurrent,
            this.menuCheckAll});
        this.menuCheck.Name = "menuCheck";
        this.menuCheck.Size = new System.Drawing.Size(118, 28);
        this.menuCheck.Text = "入力チェック";
        this.menuCheck.DropDownClosed += new System.EventHandler(this.menuCheck_DropDownClosed);
        // 
        // menuCheckCurrent
        // 
        this.menuCheckCurrent.Name = "menuCheckCurrent";
        this.menuCheckCurrent.Size = new System.Drawing.Size(320, 28);
        this.menuCheckCurrent.Text = "表示中のシートのみチェックする";
        this.menuCheckCurrent.Click += new System.EventHandler(this.menuCheckCurrent_Click);
        // 
        // menuCheckAll
        // 
        this.menuCheckAll.Name = "menuCheckAll";
        this.menuCheckAll.Size = new System.Drawing.Size(320, 28);
        this.menuCheckAll.Text = "全てのシートをチェックする";
        this.menuCheckAll.Click += new System.EventHandler(this.menuCheckAll_Click);
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.Color.MistyRose;
        this.tabPage2.Controls.Add(this.componentBook2);
        this.tabPage2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.tabPage2.Location = new System.Drawing.Point(4, 44);
        this.tabPage2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.tabPage2.Size = new System.Drawing.Size(993, 602);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "様式２";
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.Color.LightCyan;
        this.tabPage1.Controls.Add(this.componentBook1);
        this.tabPage1.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.tabPage1.Location = new System.Drawing.Point(4, 44);
        this.tabPage1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.tabPage1.Size = new System.Drawing.Size(993, 602);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "様式１";
        // 
        // tabControl1
        // 
        this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.tabControl1.ItemSize = new System.Drawing.Size(120, 40);
        this.tabControl1.Location = new System.Drawing.Point(14, 52);
        this.tabControl1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(1001, 650);
        this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.tabControl1.TabIndex = 2;
        this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
        this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.White;
        this.label1.Location = new System.Drawing.Point(43, 706);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(823, 24);
        this.label1.TabIndex = 3;
        this.label1.Text = "データ提出の際は「送信データ作成」で作成したファイルをinfo@sample.exampleに添付ファイルでお送りください。";
        // 
        // componentBook1
        // 
        this.componentBook1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
        this.componentBook1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
        this.componentBook1.BackColor = System.Drawing.Color.LightCyan;
        this.componentBook1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.componentBook1.Location = new System.Drawing.Point(-6, 0);
        this.componentBook1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.componentBook1.Name = "componentBook1";
        this.componentBook1.Size = new System.Drawing.Size(999, 602);
        this.componentBook1.TabIndex = 0;
        // 
        // componentBook2
        // 
        this.componentBook2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
        this.componentBook2.BackColor = System.Drawing.Color.MistyRose;
        this.componentBook2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.componentBook2.Location = new System.Drawing.Point(-6, 0);
        this.componentBook2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.componentBook2.Name = "componentBook2";
        this.componentBook2.Size = new System.Drawing.Size(999, 602);
        this.componentBook2.TabIndex = 0;
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(1029, 730);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.panel1);
        this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.Name = "MainForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "サンプル財団\u3000資料展システム";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabControl1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
