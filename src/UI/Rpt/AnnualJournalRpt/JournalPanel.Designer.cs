namespace Erp.UI.Rpt.AnnualJournalRpt
{
    
    
    public partial class journalPanel
    {
        public Ice.Lib.Framework.EpiListPickerPanel journalListPickerPanel1;

 

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(journalPanel));
            this.journalListPickerPanel1 = new Ice.Lib.Framework.EpiListPickerPanel();
            this.SuspendLayout();
            // 
            // journalListPickerPanel1
            // 
            this.journalListPickerPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.journalListPickerPanel1.EpiGuid = "c234e402-d3f7-4a2d-9785-3c52bed00570";
            this.journalListPickerPanel1.Location = new System.Drawing.Point(0, 0);
            this.journalListPickerPanel1.Name = "journalListPickerPanel1";
            this.journalListPickerPanel1.PreserveSourceList = false;
            this.journalListPickerPanel1.Size = new System.Drawing.Size(552, 296);
            resources.ApplyResources(this.journalListPickerPanel1, "journalListPickerPanel1");
            this.journalListPickerPanel1.TabIndex = 1;
            // 
            // journalPanel
            // 
            this.Controls.Add(this.journalListPickerPanel1);
            this.Name = "journalPanel";
            this.Size = new System.Drawing.Size(552, 296);
            this.Controls.SetChildIndex(this.journalListPickerPanel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
