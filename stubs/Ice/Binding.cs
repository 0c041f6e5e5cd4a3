// Stand-in for the client framework's data binding (Ice.Lib.Framework): an Epi control's EpiBinding
// ("View.Column") ties it to a column of the current row of a transaction view. A user's edit
// writes dataView[Row][Column], so the transaction's column handlers run; a UIException (or a value
// the column cannot hold) rejects it, and the control shows the stored value again.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Ice.Lib.Framework
{
    internal interface IEpiBound
    {
        IEnumerable<EpiBinder> Binders { get; }
    }

    internal class EpiBinder
    {
        readonly Func<string> binding;
        readonly Action show;
        readonly Action<bool> setReadOnly;
        bool quiet;

        internal EpiBinder(Control control, Func<string> binding, Action show, Action<bool> setReadOnly)
        {
            Control = control;
            this.binding = binding;
            this.show = show;
            this.setReadOnly = setReadOnly;
        }

        internal Control Control { get; }
        internal EpiTransaction Trans { get; private set; }
        internal EpiDataView View { get; private set; }
        internal string Binding => binding() ?? "";
        string Column => Binding.Substring(Binding.IndexOf('.') + 1);
        internal bool HasColumn => View?.dataView?.Table?.Columns.Contains(Column) == true;
        internal object Value => HasColumn && View.HasRow ? View.dataView[View.Row][Column] : null;

        internal void Bind(EpiTransaction trans)
        {
            if (Trans != null || Binding == "") return;
            Trans = trans;
            trans.EpiDataViews.TryGetValue(Binding.Split('.')[0], out var view);
            View = view;
            view?.Binders.Add(this);
            Show();
        }

        /// <summary>Shows the stored value; the control's change events write nothing meanwhile.</summary>
        internal void Show()
        {
            quiet = true;
            try { show(); }
            finally { quiet = false; }
        }

        internal void SetReadOnly(bool readOnly) => setReadOnly(readOnly);

        internal void Write(object value)
        {
            if (quiet || !HasColumn || !View.HasRow || Convert.ToString(Value) == Convert.ToString(value)) return;
            try { View.dataView[View.Row][Column] = value ?? DBNull.Value; }
            catch (Exception ex) when (ex is UIException || ex is FormatException || ex is ArgumentException || ex is InvalidCastException) { }
            View.Notify(new EpiNotifyArgs(this, View.Row, 0));
        }
    }

    public static class UIControlsParser
    {
        /// <summary>The form's bound controls and their values, as XML.</summary>
        public static string GetUIControlsXML(EpiBaseForm form, bool includeHidden, string layer, string product)
        {
            return new XElement("UIControls", EpiBaseForm.Binders(form).Where(b => b.HasColumn).Select(b => new XElement("Control",
                new XAttribute("Name", b.Control.Name), new XAttribute("Binding", b.Binding), new XAttribute("Value", Convert.ToString(b.Value)))))
                .ToString(SaveOptions.DisableFormatting);
        }
    }
}
