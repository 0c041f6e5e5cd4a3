/*
 * Hosts a report-parameter screen on top of a Transaction (`trans`), which every handler delegates
 * to. The constructor binds the journal list picker, subscribes to the transaction's
 * list-selection event and fills the Journals text box. OnFormLoaded can then load saved
 * parameters from an agent schedule or a process task. SetDisplay fills the style, schedule,
 * archive and book combos, loads parameters and notifies the bound controls. Toolbar keys are
 * routed to the transaction's print, preview, generate, defaults and process-task calls.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using Ice.Lib;
using Ice.Lib.Searches;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Ice.Common;
using Ice.UI.FormFunctions;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.Rpt.AnnualJournalRpt
{
	public class AnnualJournalReportForm:  Ice.Lib.Framework.EpiBaseForm
	{
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
		private MainPanel mainPanel1;
		/// <summary>
		/// Assigned only by the EpiTransaction constructor; every toolbar, grid and lifecycle
		/// handler below reads it.
		/// </summary>
		private	Transaction trans;
		private System.Data.DataTable dtSortBy;
		private System.Data.DataTable dtTokenDate;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AnnualJournalReportForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AnnualJournalReportForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AnnualJournalReportForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AnnualJournalReportForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AnnualJournalReportFormUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AnnualJournalReportFormUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AnnualJournalReportFormUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _AnnualJournalReportFormUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _AnnualJournalReportFormAutoHideControl;
		/// <summary>
		/// Filled in SetupCombos from the transaction's archive list string and used as the data
		/// behind cboArchive.
		/// </summary>
		private System.Data.DataTable dtArchiveList;

		/// <summary>
		/// Only builds the controls: no transaction is attached, the picker is not bound and no
		/// event is subscribed.
		/// </summary>
		public AnnualJournalReportForm(Ice.Lib.Framework.Win2WebArgs args)
		{		
			InitializeComponent();
		}
		
		/// <summary>
		/// Order matters: controls must exist before the status panel and picker are reached, and
		/// the selection handler is attached before UpdateSelectedJournal so a selection raised
		/// there already reaches the text box.
		/// </summary>
		public AnnualJournalReportForm(Ice.Lib.Framework.EpiTransaction iTrans):base(iTrans)
		{
			InitializeComponent();
			this.trans = (Transaction)iTrans;
			// The key must match the "sbpStatus" panel key created in InitializeComponent, or the
			// lookup finds no panel.
			this.trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
			this.SetupToolbarImages(this.baseToolbarsManager);

			//Get the Sequencer from the BaseTransaction
			this.retrieverSet = new EpiRetrievalSequencer(this.trans);
			
			this.dtSortBy = new System.Data.DataTable();
			this.dtTokenDate = new System.Data.DataTable();
			this.dtArchiveList = new System.Data.DataTable();

			// Binds the picker to the journalList source, with ID as the stored value and Desc as
			// the shown text, and to the JournalCodeList column of ReportParam.
			this.mainPanel1.journalPanel1.journalListPickerPanel1.InitDataBind("journalList",
				"ID",
				"Desc",
				'~',
				"JournalCodeList",
				"ReportParam",
				this.trans);

			//Event call for changes to list picker.
			trans.ChangeListSelection += new Transaction.listPickerChangeHandler(trans_ChangeListSelection);

			trans.UpdateSelectedJournal();
		}

		/// <summary>
		/// The two checks are independent. ReportArgs reloads parameters saved for an agent
		/// schedule and task; ProcessArgs loads them from a process task definition. The base runs
		/// last, after any parameters are in place.
		/// </summary>
		protected override void OnFormLoaded()
		{
			if(this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
			{
				//we need to load parameters
				Ice.UI.FormFunctions.ReportArgs args=(Ice.UI.FormFunctions.ReportArgs)this.LaunchFormOpts;
				trans.GetParamsFromAgent(args.agentID,args.angetSchedNum,args.agentTaskNum);
			}
			if(this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
			{
				Ice.UI.FormFunctions.ProcessArgs args = (Ice.UI.FormFunctions.ProcessArgs)this.LaunchFormOpts;
				trans.GetParamTaskDef(args.processCompany, args.processSystemCode, args.processID, args.taskNum);
			}
			base.OnFormLoaded();
		}
    
		/// <summary>
		/// Removing with a new delegate instance still detaches the handlers, because delegate
		/// equality compares target and method. Any exception while deregistering is shown with the
		/// form name, and disposal still continues.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try
				{
					this.trans.ChangeListSelection -= new Transaction.listPickerChangeHandler(trans_ChangeListSelection);
					this.Load -= new System.EventHandler(this.ReportForm_Load);
				}
				catch
				{
					EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}

				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnnualJournalReportForm));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool35 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool37 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool38 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool39 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool40 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool41 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool43 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool44 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool45 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
			this.mainPanel1 = new Erp.UI.Rpt.AnnualJournalRpt.MainPanel();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._AnnualJournalReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AnnualJournalReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AnnualJournalReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AnnualJournalReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._AnnualJournalReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel1
			// 
			this.mainPanel1.AutoScroll = true;
			this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
			this.mainPanel1.EpiSelectedSheet = null;
			this.mainPanel1.Location = new System.Drawing.Point(0, 18);
			this.mainPanel1.Name = "mainPanel1";
			this.mainPanel1.Size = new System.Drawing.Size(674, 596);
			this.mainPanel1.TabIndex = 41;
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 662);
			this.baseStatusBar.Name = "baseStatusBar";
			ultraStatusPanel1.Key = "sbpStatus";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
			ultraStatusPanel2.Key = "sbpCompany";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
			ultraStatusPanel3.Key = "sbpDate";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
			ultraStatusPanel4.Key = "sbpTime";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.baseStatusBar.Size = new System.Drawing.Size(674, 20);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool30,
            popupMenuTool31,
            popupMenuTool32,
            popupMenuTool33,
            popupMenuTool34,
            popupMenuTool35,
            popupMenuTool36});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
			buttonTool45.InstanceProps.IsFirstInGroup = true;
			buttonTool48.InstanceProps.IsFirstInGroup = true;
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
			ultraToolbar3.DockedColumn = 1;
			ultraToolbar3.DockedRow = 1;
			ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
			popupMenuTool37.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool37.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
			popupMenuTool37.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56});
			popupMenuTool37.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool38.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool38.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
			buttonTool57.InstanceProps.IsFirstInGroup = true;
			popupMenuTool38.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool57,
            buttonTool58,
            buttonTool59});
			popupMenuTool38.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool39.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool39.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
			popupMenuTool39.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool60});
			popupMenuTool39.ForceApplyResources = "SharedPropsInternal";
			appearance41.Image = 0;
			buttonTool61.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
			appearance42.Image = 0;
			buttonTool61.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
			resources.ApplyResources(buttonTool61.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
			buttonTool61.SharedPropsInternal.Enabled = false;
			buttonTool61.ForceApplyResources = "SharedPropsInternal";
			appearance43.Image = 2;
			buttonTool62.SharedPropsInternal.AppearancesLarge.Appearance = appearance43;
			appearance44.Image = 2;
			buttonTool62.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
			resources.ApplyResources(buttonTool62.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
			buttonTool62.ForceApplyResources = "SharedPropsInternal";
			appearance45.Image = 3;
			buttonTool63.SharedPropsInternal.AppearancesLarge.Appearance = appearance45;
			appearance46.Image = 3;
			buttonTool63.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
			resources.ApplyResources(buttonTool63.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
			buttonTool63.SharedPropsInternal.Enabled = false;
			buttonTool63.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			buttonTool63.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool64.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
			buttonTool64.ForceApplyResources = "SharedPropsInternal";
			appearance47.Image = 4;
			buttonTool65.SharedPropsInternal.AppearancesLarge.Appearance = appearance47;
			appearance48.Image = 4;
			buttonTool65.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
			resources.ApplyResources(buttonTool65.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
			buttonTool65.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			buttonTool65.ForceApplyResources = "SharedPropsInternal";
			appearance49.Image = 5;
			buttonTool66.SharedPropsInternal.AppearancesLarge.Appearance = appearance49;
			appearance50.Image = 5;
			buttonTool66.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
			resources.ApplyResources(buttonTool66.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
			buttonTool66.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			buttonTool66.ForceApplyResources = "SharedPropsInternal";
			appearance51.Image = 6;
			buttonTool67.SharedPropsInternal.AppearancesLarge.Appearance = appearance51;
			appearance52.Image = 6;
			buttonTool67.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
			resources.ApplyResources(buttonTool67.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
			buttonTool67.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			buttonTool67.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool68.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
			buttonTool68.ForceApplyResources = "SharedPropsInternal";
			appearance53.Image = 8;
			buttonTool69.SharedPropsInternal.AppearancesLarge.Appearance = appearance53;
			appearance54.Image = 8;
			buttonTool69.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
			resources.ApplyResources(buttonTool69.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
			buttonTool69.ForceApplyResources = "SharedPropsInternal";
			appearance55.Image = 7;
			buttonTool70.SharedPropsInternal.AppearancesLarge.Appearance = appearance55;
			appearance56.Image = 7;
			buttonTool70.SharedPropsInternal.AppearancesSmall.Appearance = appearance56;
			resources.ApplyResources(buttonTool70.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
			buttonTool70.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			buttonTool70.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool40.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool40.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
			stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			popupMenuTool40.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            buttonTool74,
            buttonTool75});
			popupMenuTool40.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool76.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
			buttonTool76.ForceApplyResources = "SharedPropsInternal";
			stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
			stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool77.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
			buttonTool77.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool78.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
			buttonTool78.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool79.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
			buttonTool79.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool80.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
			buttonTool80.ForceApplyResources = "SharedPropsInternal";
			appearance57.Image = resources.GetObject("appearance17.Image");
			buttonTool81.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
			buttonTool81.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			resources.ApplyResources(buttonTool82.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
			buttonTool82.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool41.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
			controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool42.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool42.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
			popupMenuTool42.SharedPropsInternal.Visible = false;
			popupMenuTool42.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool43.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool43.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
			popupMenuTool43.SharedPropsInternal.Visible = false;
			popupMenuTool43.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool44.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool44.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
			popupMenuTool44.SharedPropsInternal.Visible = false;
			popupMenuTool44.ForceApplyResources = "SharedPropsInternal";
			popupMenuTool45.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			popupMenuTool45.SharedPropsInternal.Visible = false;
			resources.ApplyResources(buttonTool83.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
			buttonTool83.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			buttonTool83.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool84.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
			buttonTool84.ForceApplyResources = "SharedPropsInternal";
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool37,
            popupMenuTool38,
            popupMenuTool39,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            buttonTool69,
            buttonTool70,
            popupMenuTool40,
            buttonTool76,
            stateButtonTool2,
            buttonTool77,
            buttonTool78,
            buttonTool79,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            popupMenuTool41,
            controlContainerTool2,
            popupMenuTool42,
            popupMenuTool43,
            popupMenuTool44,
            popupMenuTool45,
            buttonTool83,
            buttonTool84});
			// 
			// _AnnualJournalReportForm_Toolbars_Dock_Area_Left
			// 
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.Name = "_AnnualJournalReportForm_Toolbars_Dock_Area_Left";
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 614);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _AnnualJournalReportForm_Toolbars_Dock_Area_Right
			// 
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(674, 48);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.Name = "_AnnualJournalReportForm_Toolbars_Dock_Area_Right";
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 614);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _AnnualJournalReportForm_Toolbars_Dock_Area_Top
			// 
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.Name = "_AnnualJournalReportForm_Toolbars_Dock_Area_Top";
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(674, 48);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _AnnualJournalReportForm_Toolbars_Dock_Area_Bottom
			// 
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 662);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.Name = "_AnnualJournalReportForm_Toolbars_Dock_Area_Bottom";
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(674, 0);
			this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseDockManager
			// 
			dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.mainPanel1;
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
			dockableControlPane1.Size = new System.Drawing.Size(536, 364);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane2.Size = new System.Drawing.Size(674, 614);
			dockAreaPane2.UnfilledSize = new System.Drawing.Size(536, 429);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane2});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _AnnualJournalReportFormUnpinnedTabAreaLeft
			// 
			this._AnnualJournalReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._AnnualJournalReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._AnnualJournalReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
			this._AnnualJournalReportFormUnpinnedTabAreaLeft.Name = "_AnnualJournalReportFormUnpinnedTabAreaLeft";
			this._AnnualJournalReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._AnnualJournalReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 614);
			this._AnnualJournalReportFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _AnnualJournalReportFormUnpinnedTabAreaRight
			// 
			this._AnnualJournalReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._AnnualJournalReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._AnnualJournalReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(674, 48);
			this._AnnualJournalReportFormUnpinnedTabAreaRight.Name = "_AnnualJournalReportFormUnpinnedTabAreaRight";
			this._AnnualJournalReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._AnnualJournalReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 614);
			this._AnnualJournalReportFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _AnnualJournalReportFormUnpinnedTabAreaTop
			// 
			this._AnnualJournalReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._AnnualJournalReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._AnnualJournalReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
			this._AnnualJournalReportFormUnpinnedTabAreaTop.Name = "_AnnualJournalReportFormUnpinnedTabAreaTop";
			this._AnnualJournalReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._AnnualJournalReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(674, 0);
			this._AnnualJournalReportFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _AnnualJournalReportFormUnpinnedTabAreaBottom
			// 
			this._AnnualJournalReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._AnnualJournalReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._AnnualJournalReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 662);
			this._AnnualJournalReportFormUnpinnedTabAreaBottom.Name = "_AnnualJournalReportFormUnpinnedTabAreaBottom";
			this._AnnualJournalReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._AnnualJournalReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(674, 0);
			this._AnnualJournalReportFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _AnnualJournalReportFormAutoHideControl
			// 
			this._AnnualJournalReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._AnnualJournalReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._AnnualJournalReportFormAutoHideControl.Name = "_AnnualJournalReportFormAutoHideControl";
			this._AnnualJournalReportFormAutoHideControl.Owner = this.baseDockManager;
			this._AnnualJournalReportFormAutoHideControl.TabIndex = 10;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(674, 614);
			this.windowDockingArea1.TabIndex = 31;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.mainPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(674, 614);
			this.dockableWindow3.TabIndex = 36;
			// 
			// AnnualJournalReportForm
			// 
			this.ClientSize = new System.Drawing.Size(674, 682);
			this.Controls.Add(this._AnnualJournalReportFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._AnnualJournalReportFormUnpinnedTabAreaTop);
			this.Controls.Add(this._AnnualJournalReportFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._AnnualJournalReportFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._AnnualJournalReportFormUnpinnedTabAreaRight);
			this.Controls.Add(this._AnnualJournalReportForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._AnnualJournalReportForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._AnnualJournalReportForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.Controls.Add(this._AnnualJournalReportForm_Toolbars_Dock_Area_Top);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Name = "AnnualJournalReportForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.ReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main() 
		{
		}

		protected override void OnClickNew(string newButtonText)
		{
		}

		protected override void OnClickNew()
		{
		}

		/// <summary>
		/// Cancels the grid's own insert and asks the transaction for a new record on the grid's
		/// EpiBinding. With an empty binding, only the NewRecord event is set.
		/// </summary>
		private void beforeRowInsert(object sender,Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			e.Cancel=true;

			string binding;

			this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.NewRecord); 
			binding = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;
			if (binding.Length>0)
			{
				this.trans.GetNewRecord(binding);
			}
		}

		/// <summary>
		/// The grid never deletes rows itself; deletion goes through the transaction.
		/// </summary>
		private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			e.Cancel=true;
			this.trans.Delete();
		}

		/// <summary>
		/// Re-notifies the current row and column so bound controls refresh after a delete.
		/// </summary>
		private void grid_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			 this.trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.trans.ReportParmsView.Row, this.trans.ReportParmsView.Column));
		}

		/// <summary>
		/// Escape reaches the same Undo as the toolbar's undo button.
		/// </summary>
		private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
			{
				Undo();
			}	
		}

		private void Undo()
		{
		}

		protected override void OnClickUndo()
		{
			Undo();
		}

		///Override for the save button
		protected override void OnClickSave()
		{
		}

		///Override for the Delete button.
		protected override void OnClickDelete()
		{
			// Any exception from Delete is swallowed, so clicking while nothing is deletable has
			// no visible effect.
			try
            {
			    trans.Delete();
			}
			catch
			{
				//do nothing.  sometimes button is disabled.
			}
		}

		protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
		{
			try
			{
				// Asks the search to return its results as a rows dataset; a failure here is
				// ignored.
				options.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
			}
			catch
			{
				//do nothing.  sometimes button is disabled.
			}
		}

		///Override for the clear button.  
		///For many apps, this will put the row(s) to the empty state.
		///For some, this will clear the form to its new state.
		protected override void OnClickClear()
		{
			try
			{
				// Order matters: old values are cleared, fresh parameters are fetched, the Journals
				// box is recomputed, then Initialize tells bound controls to reload.
				trans.clearNatAccValues();
				this.trans.GetNewParameters();
				this.trans.UpdateSelectedJournal();
				this.trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, 0, Transaction.NotifyType.Initialize));
			}
			catch
			{
				//do nothing.  sometimes the button is disabled.
			}
		}

		///Code to setup the combo boxes on the form.
		private void SetupCombos()
		{
			//Setup the combo Style
			//The datasource is a BusinessObject property containing the Style
			//List.
			this.mainPanel1.detailPanel1.cboStyle.DataSource = trans.StyleList;
			mainPanel1.detailPanel1.cboStyle.DisplayMember = "StyleDescription";
			mainPanel1.detailPanel1.cboStyle.ValueMember = "StyleNum";
			this.mainPanel1.detailPanel1.cboStyle.SetColumnFilter(new string[] {"StyleDescription"});

			// Setting up combobox for user-defined schedule list
			this.mainPanel1.detailPanel1.cboSchedule.DataSource = trans.Schedules;
			this.mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
			this.mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
			this.mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new string[] {"SchedDesc"});

			// The archive list arrives as one string, which ComboFillDescrp parses into
			// dtArchiveList and binds to cboArchive.
			string strArchiveList = trans.GetRptArchiveList();
			Ice.Lib.Framework.FormFunctions.ComboFillDescrp(strArchiveList, dtArchiveList, mainPanel1.detailPanel1.cboArchive, true);
			// The default book is written before loadParams and the Notify call, so both run after
			// BookID is set.
			setDefaultBook();
			
			//Load in parameters that will go to screen.
			trans.loadParams();
			//Notified should be preformed after at the end of any code that can impact the trans.
			trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}

		/// <summary>
		/// The base displays the form first, so the combos are filled on a visible form.
		/// </summary>
		protected override void SetDisplay()
		{
			//This call to the base class will display the form
			base.SetDisplay();

			//Setup combo boxes.  Adds the dataview with content to comboboxes and combogrids.
			SetupCombos();
		}

		/// <summary>
		/// Selects the first book row whose MainBook cell is true and copies its BookID into the
		/// current parameter row. If no row matches, nothing changes.
		/// </summary>
		private void setDefaultBook()
		{
			//Set the default Books value.
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in mainPanel1.detailPanel1.cmbBook.Rows)
            {
				// Equals(true) is false for DBNull or false cells, so those rows are skipped.
				if (row.Cells["MainBook"].Value.Equals(true))
				{
					mainPanel1.detailPanel1.cmbBook.SelectedRow = row;
					this.trans.ReportParmsView.dataView[this.trans.ReportParmsView.Row]["BookID"] = row.Cells["BookID"].Value.ToString();
					break;
				}
			}
		}
		

		///This is a good place to override anything you need to in the OnClosing method.
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The Close event is set before the base runs. A BusinessObjectException from the base
			// cancels the close and keeps the form open.
			trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.Close); 
			try
			{
				base.OnClosing(e);
			}
			catch (Ice.Common.BusinessObjectException)
			{
				e.Cancel=true;
			}
		}

		private void ReportForm_Load(object sender, System.EventArgs e)
		{
			// The print buttons on the toolbar are adjusted at load time according to the
			// transaction's SsrsPrintOpt.
			EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager, trans.SsrsPrintOpt);
		}

		///Generic event handler for all of the toolbar menu buttons.
		///The ToolKey is the name of the object that was clicked.
		///See Help for Ultrawin Tool names (actually they are behavior names)
		protected override void OnClickMiscTool(string ToolKey)
		{
		         
			// Keys not listed do nothing here. The base handler runs after the switch for every
			// key, handled or not.
			switch(ToolKey)
			{					
					// Toolbar button code
				case "PrintTool":
					// The comparison is exact and case-sensitive: "Client" prints on the client,
					// and any other value takes the one-argument call.
					if (trans.SsrsPrintOpt == "Client")
					{				
						trans.RunDirect("Print", "Client");
					}
					else
                    {
						trans.RunDirect("Print");
					}
					break;
				case "PrintServerTool":
					trans.RunDirect("Print");
					break;

				case "PrintClientTool":
					trans.RunDirect("Print", "Client");
					break;

				case "PrintPreviewTool":
					trans.RunDirect("Preview");
					break;

				case "GenerateTool":
					trans.RunDirect("Generate");
					break;

				case "DefSaveTool":
					trans.SaveDefaults();
					break;
				
				case "DefGetTool":
					trans.GetDefaults();
					break;
				
				case "DefRemoveTool":
					// Passes an empty string as the argument.
					trans.RemoveDefaults("");
					break;

				case "ProcessTool":
					trans.SaveProcessTask();
					break;
			}
			base.OnClickMiscTool(ToolKey);
		}

		/// <summary>
		/// Raised by the transaction when the picker selection changes; it mirrors JournalSelection
		/// into the Journals text box.
		/// </summary>
		void trans_ChangeListSelection()
		{
			//Need to update the textbox of journal codes
			mainPanel1.detailPanel1.txtJournals.Text = trans.JournalSelection;
		}
	}
}
