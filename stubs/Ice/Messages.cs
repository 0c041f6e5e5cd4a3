// Stand-in for the client framework's messages, strings and report toolbar (Ice.Lib,
// Ice.Lib.Framework, Ice.Lib.Report): message boxes are shown as windows that do not block the
// program, and each text shown is kept in EpiMessageBox.Shown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex) => Ice.Lib.Framework.EpiMessageBox.Show(ex.Message);
    }
}

namespace Ice.Lib.Framework
{
    public static class EpiMessageBox
    {
        /// <summary>Every text shown, in order.</summary>
        public static readonly List<string> Shown = new List<string>();

        public static void Show(string text)
        {
            Shown.Add(text);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var box = new Form { Text = Application.ProductName, Width = 420, Height = 140, AcceptButton = ok, StartPosition = FormStartPosition.CenterScreen };
            box.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) });
            box.Controls.Add(ok);
            ok.Click += (sender, e) => box.Close();
            box.Show();
        }
    }

    public static class EpiString
    {
        /// <summary>The text of key in the calling assembly's Strings resource.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            var assembly = Assembly.GetCallingAssembly();
            var resource = assembly.GetManifestResourceNames().First(n => n.EndsWith(".Strings.resources"));
            return new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), assembly).GetString(key);
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>The report tools: key, caption, and the tool they stand before on every menu and toolbar that holds it.</summary>
        static readonly string[][] reportTools =
        {
            new[] { "PrintClientTool", "Print &Client", "PrintPreviewTool" }, new[] { "PrintServerTool", "Print &Server", "PrintPreviewTool" },
            new[] { "ClearTool", "C&lear", "CutTool" }, new[] { "DefSaveTool", "Save De&faults", "ExitTool" },
            new[] { "DefGetTool", "&Get Defaults", "ExitTool" }, new[] { "DefRemoveTool", "&Remove Defaults", "ExitTool" },
            new[] { "ProcessTool", "Save Process &Task", "ExitTool" },
        };

        /// <summary>Adds the report tools and shows PrintTool alone, or Print Client and Print Server in its place when printOption is "Both".</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager, string printOption)
        {
            var holders = manager.Tools.OfType<PopupMenuTool>().Select(p => p.Tools).Concat(manager.Toolbars.Select(t => t.NonInheritedTools)).ToList();
            foreach (var reportTool in reportTools.Where(t => !manager.Tools.Contains(t[0])))
            {
                var tool = new ButtonTool(reportTool[0]);
                tool.SharedPropsInternal.Caption = reportTool[1];
                manager.Tools.Add(tool);
                foreach (var tools in holders.Where(h => h.Contains(reportTool[2])))
                    tools.Insert(tools.IndexOf(tools[reportTool[2]]), new ButtonTool(tool.Key));
            }
            bool both = printOption == "Both";
            manager.Tools["PrintTool"].SharedPropsInternal.Visible = !both;
            manager.Tools["PrintClientTool"].SharedPropsInternal.Visible = both;
            manager.Tools["PrintServerTool"].SharedPropsInternal.Visible = both;
            manager.Rebuild();
        }
    }
}
