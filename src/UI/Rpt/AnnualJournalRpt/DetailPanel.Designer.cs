namespace Erp.UI.Rpt.AnnualJournalRpt
{
    public partial class DetailPanel 
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.Rpt.AnnualJournalRpt.DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grpOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.grpSelection = new Ice.Lib.Framework.EpiGroupBox();
            this.lblDateRange = new Ice.Lib.Framework.EpiLabel();
            this.radDateRange = new Ice.Lib.Framework.EpiRadioButton();
            this.lblFiscalPeriod = new Ice.Lib.Framework.EpiLabel();
            this.radFiscalPeriod = new Ice.Lib.Framework.EpiRadioButton();
            this.grpReportOpts = new Ice.Lib.Framework.EpiGroupBox();
            this.tdtEndDate = new Ice.Lib.Framework.EpiTokenDate();
            this.tdtStartDate = new Ice.Lib.Framework.EpiTokenDate();
            this.lblEndDate = new Ice.Lib.Framework.EpiLabel();
            this.lblStartDate = new Ice.Lib.Framework.EpiLabel();
            this.lblIncUnposted = new Ice.Lib.Framework.EpiLabel();
            this.chkIncUnposted = new Ice.Lib.Framework.EpiCheckBox();
            this.numEndFiscal = new Ice.Lib.Framework.EpiNumericEditor();
            this.numStartFiscal = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblEndFiscal = new Ice.Lib.Framework.EpiLabel();
            this.lblStartFiscal = new Ice.Lib.Framework.EpiLabel();
            this.txtFiscYrSuffix = new Ice.Lib.Framework.EpiTextBox();
            this.nbrFiscalYear = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblFiscalYear = new Ice.Lib.Framework.EpiLabel();
            this.lblBook = new Ice.Lib.Framework.EpiLabel();
            this.cmbBook = new Erp.UI.Controls.Combos.GLBookCombo();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtJournals = new Ice.Lib.Framework.EpiTextBox();
            this.lblJournals = new Ice.Lib.Framework.EpiLabel();
            this.grpNatAccount = new Ice.Lib.Framework.EpiGroupBox();
            this.txtNatAccToName = new Ice.Lib.Framework.EpiTextBox();
            this.txtNatAccFromName = new Ice.Lib.Framework.EpiTextBox();
            this.lblNatAccToName = new Ice.Lib.Framework.EpiLabel();
            this.lblNatAccFromName = new Ice.Lib.Framework.EpiLabel();
            this.btnNatAccTo = new Ice.Lib.Framework.EpiButton();
            this.btnNatAccFrom = new Ice.Lib.Framework.EpiButton();
            this.txtNatAccToCode = new Ice.Lib.Framework.EpiTextBox();
            this.txtNatAccFromCode = new Ice.Lib.Framework.EpiTextBox();
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblPrintSelCriteria = new Ice.Lib.Framework.EpiLabel();
            this.chkPrintSelCriteria = new Ice.Lib.Framework.EpiCheckBox();
            this.lblUserDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.txtUserDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelection)).BeginInit();
            this.grpSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportOpts)).BeginInit();
            this.grpReportOpts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncUnposted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscYrSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrFiscalYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNatAccount)).BeginInit();
            this.grpNatAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccToName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccFromName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccToCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccFromCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSelCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.grpSelection);
            this.grpOptions.Controls.Add(this.grpReportOpts);
            this.grpOptions.Controls.Add(this.grpFilter);
            this.grpOptions.Controls.Add(this.grpNatAccount);
            this.grpOptions.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.grpOptions.Location = new System.Drawing.Point(6, 6);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(664, 431);
            this.grpOptions.TabIndex = 0;
            // 
            // grpSelection
            // 
            this.grpSelection.Controls.Add(this.lblDateRange);
            this.grpSelection.Controls.Add(this.radDateRange);
            this.grpSelection.Controls.Add(this.lblFiscalPeriod);
            this.grpSelection.Controls.Add(this.radFiscalPeriod);
            this.grpSelection.EpiGuid = "64b55a67-ce4b-44f5-a1a6-79a2259a16ed";
            this.grpSelection.Location = new System.Drawing.Point(6, 6);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(650, 51);
            this.grpSelection.TabIndex = 0;
            resources.ApplyResources(this.grpSelection, "grpSelection");
            // 
            // lblDateRange
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblDateRange.Appearance = appearance1;
            this.lblDateRange.EpiGuid = "26a541af-bddd-4f3f-bd88-a83709c55679";
            this.lblDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDateRange.Location = new System.Drawing.Point(378, 24);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(144, 20);
            this.lblDateRange.TabIndex = 3;
            resources.ApplyResources(this.lblDateRange, "lblDateRange");
            // 
            // radDateRange
            // 
            this.radDateRange.DBColumn = "ReportOption";
            this.radDateRange.EpiBinding = "ReportParam.ReportOption";
            this.radDateRange.EpiGuid = "6ad3c0e8-7d9b-42a6-a827-e358e33e9efb";
            this.radDateRange.EpiLabel = "lblDateRange";
            this.radDateRange.EpiRadioText = "D";
            this.radDateRange.Location = new System.Drawing.Point(354, 24);
            this.radDateRange.Name = "radDateRange";
            this.radDateRange.Size = new System.Drawing.Size(16, 20);
            this.radDateRange.TabIndex = 2;
            resources.ApplyResources(this.radDateRange, "radDateRange");
            this.radDateRange.UseAppStyling = false;
            // 
            // lblFiscalPeriod
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblFiscalPeriod.Appearance = appearance2;
            this.lblFiscalPeriod.EpiGuid = "9a584ab7-2f83-490b-89dd-453949926695";
            this.lblFiscalPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalPeriod.Location = new System.Drawing.Point(162, 24);
            this.lblFiscalPeriod.Name = "lblFiscalPeriod";
            this.lblFiscalPeriod.Size = new System.Drawing.Size(144, 20);
            this.lblFiscalPeriod.TabIndex = 1;
            resources.ApplyResources(this.lblFiscalPeriod, "lblFiscalPeriod");
            // 
            // radFiscalPeriod
            // 
            this.radFiscalPeriod.DBColumn = "ReportOption";
            this.radFiscalPeriod.EpiBinding = "ReportParam.ReportOption";
            this.radFiscalPeriod.EpiGuid = "38422fc1-359b-4e28-9f3b-fccb345a7c1d";
            this.radFiscalPeriod.EpiLabel = "lblFiscalPeriod";
            this.radFiscalPeriod.EpiRadioText = "F";
            this.radFiscalPeriod.Location = new System.Drawing.Point(138, 24);
            this.radFiscalPeriod.Name = "radFiscalPeriod";
            this.radFiscalPeriod.Size = new System.Drawing.Size(16, 20);
            this.radFiscalPeriod.TabIndex = 0;
            resources.ApplyResources(this.radFiscalPeriod, "radFiscalPeriod");
            this.radFiscalPeriod.UseAppStyling = false;
            // 
            // grpReportOpts
            // 
            this.grpReportOpts.Controls.Add(this.tdtEndDate);
            this.grpReportOpts.Controls.Add(this.tdtStartDate);
            this.grpReportOpts.Controls.Add(this.lblEndDate);
            this.grpReportOpts.Controls.Add(this.lblStartDate);
            this.grpReportOpts.Controls.Add(this.lblIncUnposted);
            this.grpReportOpts.Controls.Add(this.chkIncUnposted);
            this.grpReportOpts.Controls.Add(this.numEndFiscal);
            this.grpReportOpts.Controls.Add(this.numStartFiscal);
            this.grpReportOpts.Controls.Add(this.lblEndFiscal);
            this.grpReportOpts.Controls.Add(this.lblStartFiscal);
            this.grpReportOpts.Controls.Add(this.txtFiscYrSuffix);
            this.grpReportOpts.Controls.Add(this.nbrFiscalYear);
            this.grpReportOpts.Controls.Add(this.lblFiscalYear);
            this.grpReportOpts.Controls.Add(this.lblBook);
            this.grpReportOpts.Controls.Add(this.cmbBook);
            this.grpReportOpts.EpiGuid = "890b7721-d2e6-4cf4-8f6f-98b40741d9ca";
            this.grpReportOpts.Location = new System.Drawing.Point(6, 63);
            this.grpReportOpts.Name = "grpReportOpts";
            this.grpReportOpts.Size = new System.Drawing.Size(650, 151);
            this.grpReportOpts.TabIndex = 1;
            resources.ApplyResources(this.grpReportOpts, "grpReportOpts");
            // 
            // tdtEndDate
            // 
            this.tdtEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtEndDate.DBColumn = null;
            this.tdtEndDate.EpiBinding = "ReportParam.EndDate";
            this.tdtEndDate.EpiBindingShowToken = "ReportParam.EndDate";
            this.tdtEndDate.EpiBindingToken = "ReportParam.EndDateToken";
            this.tdtEndDate.EpiGuid = "d718b803-8f66-4166-a1f3-c67b0b5bdb73";
            this.tdtEndDate.EpiLabel = "lblEndDate";
            this.tdtEndDate.IsBackgroundTransparent = true;
            this.tdtEndDate.Location = new System.Drawing.Point(425, 97);
            this.tdtEndDate.Name = "tdtEndDate";
            this.tdtEndDate.Size = new System.Drawing.Size(216, 22);
            this.tdtEndDate.TabIndex = 12;
            // 
            // tdtStartDate
            // 
            this.tdtStartDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtStartDate.DBColumn = null;
            this.tdtStartDate.EpiBinding = "ReportParam.StartDate";
            this.tdtStartDate.EpiBindingShowToken = "ReportParam.StartDate";
            this.tdtStartDate.EpiBindingToken = "ReportParam.StartDateToken";
            this.tdtStartDate.EpiGuid = "05a51391-f71a-4310-9cc8-169bd17f0292";
            this.tdtStartDate.EpiLabel = "lblStartDate";
            this.tdtStartDate.IsBackgroundTransparent = true;
            this.tdtStartDate.Location = new System.Drawing.Point(425, 72);
            this.tdtStartDate.Name = "tdtStartDate";
            this.tdtStartDate.Size = new System.Drawing.Size(216, 22);
            this.tdtStartDate.TabIndex = 8;
            // 
            // lblEndDate
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblEndDate.Appearance = appearance3;
            this.lblEndDate.EpiGuid = "f9ea3951-da68-4d18-ac22-b52f0e0d7aba";
            this.lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEndDate.Location = new System.Drawing.Point(305, 97);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(114, 20);
            this.lblEndDate.TabIndex = 11;
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            // 
            // lblStartDate
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblStartDate.Appearance = appearance4;
            this.lblStartDate.EpiGuid = "c719d9d8-f286-4673-8ad1-0c917af7ef7a";
            this.lblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStartDate.Location = new System.Drawing.Point(305, 72);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(114, 20);
            this.lblStartDate.TabIndex = 7;
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            // 
            // lblIncUnposted
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblIncUnposted.Appearance = appearance5;
            this.lblIncUnposted.EpiGuid = "e5b36ff3-f920-475d-9c79-1128350e0a3d";
            this.lblIncUnposted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIncUnposted.Location = new System.Drawing.Point(6, 122);
            this.lblIncUnposted.Name = "lblIncUnposted";
            this.lblIncUnposted.Size = new System.Drawing.Size(231, 20);
            this.lblIncUnposted.TabIndex = 13;
            resources.ApplyResources(this.lblIncUnposted, "lblIncUnposted");
            // 
            // chkIncUnposted
            // 
            this.chkIncUnposted.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIncUnposted.DBColumn = "IncUnposted";
            this.chkIncUnposted.EpiBinding = "ReportParam.IncUnposted";
            this.chkIncUnposted.EpiGuid = "8b6abc50-5c1c-4af5-9f07-520486f2cb25";
            this.chkIncUnposted.EpiLabel = "lblIncUnposted";
            this.chkIncUnposted.Location = new System.Drawing.Point(244, 124);
            this.chkIncUnposted.Name = "chkIncUnposted";
            this.chkIncUnposted.Size = new System.Drawing.Size(16, 16);
            this.chkIncUnposted.TabIndex = 14;
            // 
            // numEndFiscal
            // 
            this.numEndFiscal.AlwaysInEditMode = true;
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numEndFiscal.Appearance = appearance6;
            this.numEndFiscal.DBColumn = "EndFiscalPeriod";
            this.numEndFiscal.EpiBinding = "ReportParam.EndFiscalPeriod";
            this.numEndFiscal.EpiGuid = "e14b0e1c-155e-4032-8ecc-49a4fddc4fc9";
            this.numEndFiscal.EpiLabel = "lblEndFiscal";
            this.numEndFiscal.Location = new System.Drawing.Point(244, 97);
            this.numEndFiscal.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numEndFiscal.Name = "numEndFiscal";
            this.numEndFiscal.Nullable = true;
            this.numEndFiscal.PromptChar = ' ';
            this.numEndFiscal.Size = new System.Drawing.Size(55, 21);
            this.numEndFiscal.TabIndex = 10;
            // 
            // numStartFiscal
            // 
            this.numStartFiscal.AlwaysInEditMode = true;
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numStartFiscal.Appearance = appearance7;
            this.numStartFiscal.DBColumn = "StartFiscalPeriod";
            this.numStartFiscal.EpiBinding = "ReportParam.StartFiscalPeriod";
            this.numStartFiscal.EpiGuid = "59ab2357-f6f0-4ac3-b17d-e4c6d69776cc";
            this.numStartFiscal.EpiLabel = "lblStartFiscal";
            this.numStartFiscal.Location = new System.Drawing.Point(244, 72);
            this.numStartFiscal.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numStartFiscal.Name = "numStartFiscal";
            this.numStartFiscal.Nullable = true;
            this.numStartFiscal.PromptChar = ' ';
            this.numStartFiscal.Size = new System.Drawing.Size(55, 21);
            this.numStartFiscal.TabIndex = 6;
            // 
            // lblEndFiscal
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblEndFiscal.Appearance = appearance8;
            this.lblEndFiscal.EpiGuid = "dc58df5b-f7b0-46a2-81e9-c40e8a78fc41";
            this.lblEndFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEndFiscal.Location = new System.Drawing.Point(6, 96);
            this.lblEndFiscal.Name = "lblEndFiscal";
            this.lblEndFiscal.Size = new System.Drawing.Size(231, 20);
            this.lblEndFiscal.TabIndex = 9;
            resources.ApplyResources(this.lblEndFiscal, "lblEndFiscal");
            // 
            // lblStartFiscal
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblStartFiscal.Appearance = appearance9;
            this.lblStartFiscal.EpiGuid = "0bc5fe88-bc26-4d3c-b340-d86d057db26e";
            this.lblStartFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStartFiscal.Location = new System.Drawing.Point(6, 71);
            this.lblStartFiscal.Name = "lblStartFiscal";
            this.lblStartFiscal.Size = new System.Drawing.Size(232, 20);
            this.lblStartFiscal.TabIndex = 5;
            resources.ApplyResources(this.lblStartFiscal, "lblStartFiscal");
            // 
            // txtFiscYrSuffix
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.txtFiscYrSuffix.Appearance = appearance10;
            this.txtFiscYrSuffix.AutoSize = false;
            this.txtFiscYrSuffix.DBColumn = "FiscalYearSuffix";
            this.txtFiscYrSuffix.EpiBinding = "ReportParam.FiscalYearSuffix";
            this.txtFiscYrSuffix.EpiGuid = "3ce9eedb-664b-450d-99a8-f5771193e26a";
            this.txtFiscYrSuffix.Location = new System.Drawing.Point(305, 46);
            this.txtFiscYrSuffix.Name = "txtFiscYrSuffix";
            this.txtFiscYrSuffix.Size = new System.Drawing.Size(114, 21);
            this.txtFiscYrSuffix.TabIndex = 4;
            // 
            // nbrFiscalYear
            // 
            this.nbrFiscalYear.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nbrFiscalYear.Appearance = appearance11;
            this.nbrFiscalYear.DBColumn = "FiscalYear";
            this.nbrFiscalYear.EpiBinding = "ReportParam.FiscalYear";
            this.nbrFiscalYear.EpiGuid = "ae2f7c07-637e-4cdb-85d7-3564099b40eb";
            this.nbrFiscalYear.EpiLabel = "lblFiscalYear";
            this.nbrFiscalYear.Location = new System.Drawing.Point(244, 46);
            this.nbrFiscalYear.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nbrFiscalYear.Name = "nbrFiscalYear";
            this.nbrFiscalYear.Nullable = true;
            this.nbrFiscalYear.PromptChar = ' ';
            this.nbrFiscalYear.Size = new System.Drawing.Size(55, 21);
            this.nbrFiscalYear.TabIndex = 3;
            // 
            // lblFiscalYear
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblFiscalYear.Appearance = appearance12;
            this.lblFiscalYear.EpiGuid = "eb8ae2ba-a068-4379-986e-b054efa96d73";
            this.lblFiscalYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFiscalYear.Location = new System.Drawing.Point(6, 45);
            this.lblFiscalYear.Name = "lblFiscalYear";
            this.lblFiscalYear.Size = new System.Drawing.Size(232, 20);
            this.lblFiscalYear.TabIndex = 2;
            resources.ApplyResources(this.lblFiscalYear, "lblFiscalYear");
            // 
            // lblBook
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblBook.Appearance = appearance13;
            this.lblBook.EpiGuid = "d6e862ff-2e90-42e8-9d28-af1f51f6486c";
            this.lblBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBook.Location = new System.Drawing.Point(6, 19);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(231, 20);
            this.lblBook.TabIndex = 0;
            resources.ApplyResources(this.lblBook, "lblBook");
            // 
            // cmbBook
            // 
            this.cmbBook.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbBook.DBColumn = "BookID";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbBook.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbBook.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbBook.EpiAltSearchMethod = null;
            this.cmbBook.EpiBinding = "ReportParam.BookID";
            this.cmbBook.EpiGuid = "c762a5dc-eac4-4f7e-aac3-ca976d7c32b4";
            this.cmbBook.EpiLabel = "lblBook";
            this.cmbBook.Location = new System.Drawing.Point(244, 19);
            this.cmbBook.Name = "cmbBook";
            this.cmbBook.Size = new System.Drawing.Size(175, 22);
            this.cmbBook.TabIndex = 1;
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtJournals);
            this.grpFilter.Controls.Add(this.lblJournals);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 363);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(650, 63);
            this.grpFilter.TabIndex = 3;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // txtJournals
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.txtJournals.Appearance = appearance14;
            this.txtJournals.AutoSize = false;
            this.txtJournals.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtJournals.EpiLabel = "lblJournals";
            this.txtJournals.Location = new System.Drawing.Point(168, 24);
            this.txtJournals.Name = "txtJournals";
            this.txtJournals.ReadOnly = true;
            this.txtJournals.Size = new System.Drawing.Size(144, 20);
            this.txtJournals.TabIndex = 1;
            resources.ApplyResources(this.txtJournals, "txtJournals");
            // 
            // lblJournals
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblJournals.Appearance = appearance15;
            this.lblJournals.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblJournals.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblJournals.Location = new System.Drawing.Point(6, 24);
            this.lblJournals.Name = "lblJournals";
            this.lblJournals.Size = new System.Drawing.Size(160, 20);
            this.lblJournals.TabIndex = 0;
            resources.ApplyResources(this.lblJournals, "lblJournals");
            // 
            // grpNatAccount
            // 
            this.grpNatAccount.Controls.Add(this.txtNatAccToName);
            this.grpNatAccount.Controls.Add(this.txtNatAccFromName);
            this.grpNatAccount.Controls.Add(this.lblNatAccToName);
            this.grpNatAccount.Controls.Add(this.lblNatAccFromName);
            this.grpNatAccount.Controls.Add(this.btnNatAccTo);
            this.grpNatAccount.Controls.Add(this.btnNatAccFrom);
            this.grpNatAccount.Controls.Add(this.txtNatAccToCode);
            this.grpNatAccount.Controls.Add(this.txtNatAccFromCode);
            this.grpNatAccount.EpiGuid = "c3b56895-db51-4375-80f3-80367e472556";
            this.grpNatAccount.Location = new System.Drawing.Point(6, 220);
            this.grpNatAccount.Name = "grpNatAccount";
            this.grpNatAccount.Size = new System.Drawing.Size(650, 137);
            this.grpNatAccount.TabIndex = 2;
            resources.ApplyResources(this.grpNatAccount, "grpNatAccount");
            // 
            // txtNatAccToName
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.txtNatAccToName.Appearance = appearance16;
            this.txtNatAccToName.AutoSize = false;
            this.txtNatAccToName.DBColumn = "SegmentName";
            this.txtNatAccToName.EpiBinding = "NatAccTo.SegmentName";
            this.txtNatAccToName.EpiGuid = "ca97e1b9-e846-4632-896b-5d4c35385be0";
            this.txtNatAccToName.EpiLabel = "lblNatAccToName";
            this.txtNatAccToName.Location = new System.Drawing.Point(204, 103);
            this.txtNatAccToName.Name = "txtNatAccToName";
            this.txtNatAccToName.Size = new System.Drawing.Size(300, 21);
            this.txtNatAccToName.TabIndex = 7;
            // 
            // txtNatAccFromName
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.txtNatAccFromName.Appearance = appearance17;
            this.txtNatAccFromName.AutoSize = false;
            this.txtNatAccFromName.DBColumn = "SegmentName";
            this.txtNatAccFromName.EpiBinding = "NatAccFrom.SegmentName";
            this.txtNatAccFromName.EpiGuid = "b282321f-252e-43bf-968f-6b4dc77a1259";
            this.txtNatAccFromName.EpiLabel = "lblNatAccFromName";
            this.txtNatAccFromName.Location = new System.Drawing.Point(204, 53);
            this.txtNatAccFromName.Name = "txtNatAccFromName";
            this.txtNatAccFromName.Size = new System.Drawing.Size(300, 21);
            this.txtNatAccFromName.TabIndex = 3;
            // 
            // lblNatAccToName
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblNatAccToName.Appearance = appearance18;
            this.lblNatAccToName.EpiGuid = "d3cb91a3-9480-4c40-9e7c-698e9ef3447c";
            this.lblNatAccToName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNatAccToName.Location = new System.Drawing.Point(17, 103);
            this.lblNatAccToName.Name = "lblNatAccToName";
            this.lblNatAccToName.Size = new System.Drawing.Size(185, 20);
            this.lblNatAccToName.TabIndex = 6;
            resources.ApplyResources(this.lblNatAccToName, "lblNatAccToName");
            // 
            // lblNatAccFromName
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblNatAccFromName.Appearance = appearance19;
            this.lblNatAccFromName.EpiGuid = "3fb8a7e3-afc0-48c3-b851-843c15741303";
            this.lblNatAccFromName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNatAccFromName.Location = new System.Drawing.Point(17, 53);
            this.lblNatAccFromName.Name = "lblNatAccFromName";
            this.lblNatAccFromName.Size = new System.Drawing.Size(185, 20);
            this.lblNatAccFromName.TabIndex = 2;
            resources.ApplyResources(this.lblNatAccFromName, "lblNatAccFromName");
            // 
            // btnNatAccTo
            // 
            this.btnNatAccTo.DBColumn = "BtnNatAccTo";
            this.btnNatAccTo.EpiBinding = "ReportParam.BtnNatAccTo";
            this.btnNatAccTo.EpiGuid = "1a7c17c6-4547-4140-811b-bb29fcb06dd2";
            this.btnNatAccTo.Location = new System.Drawing.Point(17, 78);
            this.btnNatAccTo.Name = "btnNatAccTo";
            this.btnNatAccTo.Size = new System.Drawing.Size(185, 22);
            this.btnNatAccTo.TabIndex = 4;
            resources.ApplyResources(this.btnNatAccTo, "btnNatAccTo");
            // 
            // btnNatAccFrom
            // 
            this.btnNatAccFrom.DBColumn = "BtnNatAccFrom";
            this.btnNatAccFrom.EpiBinding = "ReportParam.BtnNatAccFrom";
            this.btnNatAccFrom.EpiGuid = "e243d86b-6206-40ac-bc6a-bff51b1c6bd2";
            this.btnNatAccFrom.Location = new System.Drawing.Point(17, 28);
            this.btnNatAccFrom.Name = "btnNatAccFrom";
            this.btnNatAccFrom.Size = new System.Drawing.Size(181, 22);
            this.btnNatAccFrom.TabIndex = 0;
            resources.ApplyResources(this.btnNatAccFrom, "btnNatAccFrom");
            // 
            // txtNatAccToCode
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.txtNatAccToCode.Appearance = appearance20;
            this.txtNatAccToCode.AutoSize = false;
            this.txtNatAccToCode.DBColumn = "NatAccTo";
            this.txtNatAccToCode.EpiBinding = "ReportParam.NatAccTo";
            this.txtNatAccToCode.EpiGuid = "fc297cc5-a8d9-43c6-909b-bfa5616d3ea8";
            this.txtNatAccToCode.EpiLabel = "btnNatAccTo";
            this.txtNatAccToCode.Location = new System.Drawing.Point(204, 79);
            this.txtNatAccToCode.Name = "txtNatAccToCode";
            this.txtNatAccToCode.Size = new System.Drawing.Size(150, 21);
            this.txtNatAccToCode.TabIndex = 5;
            // 
            // txtNatAccFromCode
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.txtNatAccFromCode.Appearance = appearance21;
            this.txtNatAccFromCode.AutoSize = false;
            this.txtNatAccFromCode.DBColumn = "NatAccFrom";
            this.txtNatAccFromCode.EpiBinding = "ReportParam.NatAccFrom";
            this.txtNatAccFromCode.EpiGuid = "415bfb49-6e9a-4ee9-bef1-03c892dd32d0";
            this.txtNatAccFromCode.EpiLabel = "btnNatAccFrom";
            this.txtNatAccFromCode.Location = new System.Drawing.Point(204, 29);
            this.txtNatAccFromCode.Name = "txtNatAccFromCode";
            this.txtNatAccFromCode.Size = new System.Drawing.Size(150, 21);
            this.txtNatAccFromCode.TabIndex = 1;
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.lblPrintSelCriteria);
            this.grbSched.Controls.Add(this.chkPrintSelCriteria);
            this.grbSched.Controls.Add(this.lblUserDesc);
            this.grbSched.Controls.Add(this.lblArchive);
            this.grbSched.Controls.Add(this.cboArchive);
            this.grbSched.Controls.Add(this.txtUserDesc);
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.Controls.Add(this.lblReportStyle);
            this.grbSched.Controls.Add(this.cboStyle);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(6, 438);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(664, 127);
            this.grbSched.TabIndex = 4;
            // 
            // lblPrintSelCriteria
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblPrintSelCriteria.Appearance = appearance22;
            this.lblPrintSelCriteria.EpiGuid = "1a901586-3b2a-4a60-a0d6-4b89f14dfc9e";
            this.lblPrintSelCriteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPrintSelCriteria.Location = new System.Drawing.Point(444, 10);
            this.lblPrintSelCriteria.Name = "lblPrintSelCriteria";
            this.lblPrintSelCriteria.Size = new System.Drawing.Size(179, 31);
            this.lblPrintSelCriteria.TabIndex = 3;
            resources.ApplyResources(this.lblPrintSelCriteria, "lblPrintSelCriteria");
            // 
            // chkPrintSelCriteria
            // 
            this.chkPrintSelCriteria.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPrintSelCriteria.DBColumn = "PrintSelCriteria";
            this.chkPrintSelCriteria.EpiBinding = "ReportParam.PrintSelCriteria";
            this.chkPrintSelCriteria.EpiGuid = "eeea21a2-cba9-47f1-8233-d4680fd84436";
            this.chkPrintSelCriteria.EpiLabel = "lblPrintSelCriteria";
            this.chkPrintSelCriteria.Location = new System.Drawing.Point(426, 20);
            this.chkPrintSelCriteria.Name = "chkPrintSelCriteria";
            this.chkPrintSelCriteria.Size = new System.Drawing.Size(16, 16);
            this.chkPrintSelCriteria.TabIndex = 2;
            // 
            // lblUserDesc
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.lblUserDesc.Appearance = appearance23;
            this.lblUserDesc.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblUserDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUserDesc.Location = new System.Drawing.Point(6, 88);
            this.lblUserDesc.Name = "lblUserDesc";
            this.lblUserDesc.Size = new System.Drawing.Size(204, 20);
            this.lblUserDesc.TabIndex = 10;
            resources.ApplyResources(this.lblUserDesc, "lblUserDesc");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblArchive.Appearance = appearance24;
            this.lblArchive.EpiGuid = "1b6312cb-3800-4341-95a6-0c9dd5586315";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(6, 64);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(204, 20);
            this.lblArchive.TabIndex = 8;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboArchive.DBColumn = "ArchiveCode";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboArchive.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboArchive.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(210, 64);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(204, 22);
            this.cboArchive.TabIndex = 9;
            // 
            // txtUserDesc
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.txtUserDesc.Appearance = appearance25;
            this.txtUserDesc.AutoSize = false;
            this.txtUserDesc.DBColumn = "TaskNote";
            this.txtUserDesc.EpiBinding = "ReportParam.TaskNote";
            this.txtUserDesc.EpiGuid = "2bf3e2ef-683f-4345-a688-74feb9223065";
            this.txtUserDesc.EpiLabel = "lblUserDesc";
            this.txtUserDesc.Location = new System.Drawing.Point(210, 88);
            this.txtUserDesc.Name = "txtUserDesc";
            this.txtUserDesc.Size = new System.Drawing.Size(300, 20);
            this.txtUserDesc.TabIndex = 11;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblRecurring.Appearance = appearance26;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(444, 40);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(205, 16);
            this.lblRecurring.TabIndex = 7;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblShedule.Appearance = appearance27;
            this.lblShedule.EpiGuid = "12b81853-3295-4654-ae39-e1904a034b44";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(6, 40);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(202, 20);
            this.lblShedule.TabIndex = 4;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "a2447d43-9fd1-44ac-b8a5-784d7c478738";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(210, 40);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(204, 22);
            this.cboSchedule.TabIndex = 5;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(426, 40);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 6;
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.lblReportStyle.Appearance = appearance28;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(6, 16);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(202, 20);
            this.lblReportStyle.TabIndex = 0;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStyle.DBColumn = "ReportStyleNum";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStyle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboStyle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(210, 16);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(204, 22);
            this.cboStyle.TabIndex = 1;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.grpOptions);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(675, 571);
            this.Controls.SetChildIndex(this.grpOptions, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSelection)).EndInit();
            this.grpSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpReportOpts)).EndInit();
            this.grpReportOpts.ResumeLayout(false);
            this.grpReportOpts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncUnposted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscYrSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbrFiscalYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJournals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNatAccount)).EndInit();
            this.grpNatAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccToName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccFromName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccToCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNatAccFromCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSelCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ice.Lib.Framework.EpiLabel lblReportStyle;
        public Ice.Lib.Framework.EpiUltraCombo cboStyle;

        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblUserDesc;
        private Ice.Lib.Framework.EpiLabel lblArchive;
        public Ice.Lib.Framework.EpiUltraCombo cboArchive;
        public Ice.Lib.Framework.EpiTextBox txtUserDesc;
        private Ice.Lib.Framework.EpiGroupBox grpOptions;
        private Ice.Lib.Framework.EpiGroupBox grbSched;
        private Ice.Lib.Framework.EpiGroupBox grpNatAccount;
        private Ice.Lib.Framework.EpiTextBox txtNatAccToCode;
        private Ice.Lib.Framework.EpiTextBox txtNatAccFromCode;
        private Ice.Lib.Framework.EpiButton btnNatAccFrom;
        private Ice.Lib.Framework.EpiButton btnNatAccTo;
        private Ice.Lib.Framework.EpiLabel lblNatAccFromName;
        private Ice.Lib.Framework.EpiLabel lblNatAccToName;
        private Ice.Lib.Framework.EpiTextBox txtNatAccToName;
        private Ice.Lib.Framework.EpiTextBox txtNatAccFromName;
        private Ice.Lib.Framework.EpiLabel lblPrintSelCriteria;
        private Ice.Lib.Framework.EpiCheckBox chkPrintSelCriteria;
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        public Ice.Lib.Framework.EpiTextBox txtJournals;
        private Ice.Lib.Framework.EpiLabel lblJournals;
        private Ice.Lib.Framework.EpiGroupBox grpSelection;
        private Ice.Lib.Framework.EpiLabel lblDateRange;
        private Ice.Lib.Framework.EpiRadioButton radDateRange;
        private Ice.Lib.Framework.EpiLabel lblFiscalPeriod;
        private Ice.Lib.Framework.EpiRadioButton radFiscalPeriod;
        private Ice.Lib.Framework.EpiGroupBox grpReportOpts;
        private Ice.Lib.Framework.EpiNumericEditor numEndFiscal;
        private Ice.Lib.Framework.EpiNumericEditor numStartFiscal;
        private Ice.Lib.Framework.EpiLabel lblEndFiscal;
        private Ice.Lib.Framework.EpiLabel lblStartFiscal;
        private Ice.Lib.Framework.EpiTextBox txtFiscYrSuffix;
        private Ice.Lib.Framework.EpiNumericEditor nbrFiscalYear;
        private Ice.Lib.Framework.EpiLabel lblFiscalYear;
        private Ice.Lib.Framework.EpiLabel lblBook;
        public Erp.UI.Controls.Combos.GLBookCombo cmbBook;
        public Ice.Lib.Framework.EpiTokenDate tdtEndDate;
        public Ice.Lib.Framework.EpiTokenDate tdtStartDate;
        private Ice.Lib.Framework.EpiLabel lblEndDate;
        private Ice.Lib.Framework.EpiLabel lblStartDate;
        private Ice.Lib.Framework.EpiLabel lblIncUnposted;
        private Ice.Lib.Framework.EpiCheckBox chkIncUnposted;

    }
}
