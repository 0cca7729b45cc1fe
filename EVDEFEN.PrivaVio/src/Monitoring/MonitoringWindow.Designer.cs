namespace EVDEFEN.PrivaVio.Monitoring
{
    partial class MonitoringWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoringWindow));
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripShow = new System.Windows.Forms.ToolStrip();
            this.stopToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.scroolToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripShowDialog = new System.Windows.Forms.ToolStrip();
            this.filterToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.sortedToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1.SuspendLayout();
            this.toolStripShow.SuspendLayout();
            this.toolStripShowDialog.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeaderType,
            this.columnHeader2,
            this.columnHeader3});
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeaderType
            // 
            resources.ApplyResources(this.columnHeaderType, "columnHeaderType");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // toolStripShow
            // 
            this.toolStripShow.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripShow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopToolStripButton,
            this.scroolToolStripButton});
            resources.ApplyResources(this.toolStripShow, "toolStripShow");
            this.toolStripShow.Name = "toolStripShow";
            // 
            // stopToolStripButton
            // 
            this.stopToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.stopToolStripButton, "stopToolStripButton");
            this.stopToolStripButton.Name = "stopToolStripButton";
            this.stopToolStripButton.Click += new System.EventHandler(this.toolStripButtonStop_Click);
            // 
            // scroolToolStripButton
            // 
            this.scroolToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.scroolToolStripButton, "scroolToolStripButton");
            this.scroolToolStripButton.Name = "scroolToolStripButton";
            this.scroolToolStripButton.Click += new System.EventHandler(this.toolStripButtonAutoScrool_Click);
            // 
            // toolStripShowDialog
            // 
            this.toolStripShowDialog.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripShowDialog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterToolStripComboBox,
            this.sortedToolStripComboBox});
            resources.ApplyResources(this.toolStripShowDialog, "toolStripShowDialog");
            this.toolStripShowDialog.Name = "toolStripShowDialog";
            // 
            // filterToolStripComboBox
            // 
            this.filterToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterToolStripComboBox.Items.AddRange(new object[] {
            resources.GetString("filterToolStripComboBox.Items"),
            resources.GetString("filterToolStripComboBox.Items1"),
            resources.GetString("filterToolStripComboBox.Items2"),
            resources.GetString("filterToolStripComboBox.Items3"),
            resources.GetString("filterToolStripComboBox.Items4"),
            resources.GetString("filterToolStripComboBox.Items5"),
            resources.GetString("filterToolStripComboBox.Items6")});
            this.filterToolStripComboBox.Name = "filterToolStripComboBox";
            resources.ApplyResources(this.filterToolStripComboBox, "filterToolStripComboBox");
            this.filterToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.filterToolStripComboBox_SelectedIndexChanged);
            // 
            // sortedToolStripComboBox
            // 
            this.sortedToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortedToolStripComboBox.Items.AddRange(new object[] {
            resources.GetString("sortedToolStripComboBox.Items"),
            resources.GetString("sortedToolStripComboBox.Items1")});
            this.sortedToolStripComboBox.Name = "sortedToolStripComboBox";
            resources.ApplyResources(this.sortedToolStripComboBox, "sortedToolStripComboBox");
            this.sortedToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.sortedToolStripComboBox1_SelectedIndexChanged);
            // 
            // MonitoringWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.toolStripShowDialog);
            this.Controls.Add(this.toolStripShow);
            this.Controls.Add(this.statusStrip1);
            this.Name = "MonitoringWindow";
            this.SizeChanged += new System.EventHandler(this.MonitoringWindow_SizeChanged);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripShow.ResumeLayout(false);
            this.toolStripShow.PerformLayout();
            this.toolStripShowDialog.ResumeLayout(false);
            this.toolStripShowDialog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ToolStrip toolStripShow;
        private System.Windows.Forms.ToolStrip toolStripShowDialog;
        private System.Windows.Forms.ToolStripButton scroolToolStripButton;
        private System.Windows.Forms.ToolStripButton stopToolStripButton;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripComboBox sortedToolStripComboBox;
        private System.Windows.Forms.ToolStripComboBox filterToolStripComboBox;
        private System.Windows.Forms.ColumnHeader columnHeaderType;
    }
}
