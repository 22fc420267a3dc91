namespace MyAddin_new {
    partial class ComposeRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase {
        
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        public ComposeRibbon() : 
                base(Globals.Factory.GetRibbonFactory()) {
            this.InitializeComponent();
        }
            
        /// <summary> 
        /// 使用するリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定してください。</param>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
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
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
        private void InitializeComponent() {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.Test = this.Factory.CreateRibbonGroup();
            this.MyAddin_new = this.Factory.CreateRibbonCheckBox();
            this.tab1.SuspendLayout();
            this.Test.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.ControlId.OfficeId = "TabNewMailMessage";
            this.tab1.Groups.Add(this.Test);
            this.tab1.Label = "TabNewMailMessage";
            this.tab1.Name = "tab1";
            // 
            // Test
            // 
            this.Test.Items.Add(this.MyAddin_new);
            this.Test.Label = "Test";
            this.Test.Name = "Test";
            // 
            // MyAddin_new
            // 
            this.MyAddin_new.Checked = true;
            this.MyAddin_new.Label = "MyAddin_new";
            this.MyAddin_new.Name = "MyAddin_new";
            // 
            // ComposeRibbon
            // 
            this.Name = "ComposeRibbon";
            this.RibbonType = "Microsoft.Outlook.Mail.Compose";
            this.StartFromScratch = false;
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.ComposeRibbon_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.Test.ResumeLayout(false);
            this.Test.PerformLayout();

        }

        #endregion

        public Microsoft.Office.Tools.Ribbon.RibbonGroup Test;
        public Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox MyAddin_new;
    }
}
