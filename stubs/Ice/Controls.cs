// Stand-in for the client framework's Epi controls (Ice.Lib.Framework), on System.Windows.Forms
// controls: each bound one shows its column and writes the user's edit back (text fields on
// leaving, a check, a radio choice, a combo pick); a row rule makes it read-only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiTextBox : TextBox, System.ComponentModel.ISupportInitialize, IEpiBound
    {
        readonly EpiBinder binder;
        public EpiTextBox() { binder = new EpiBinder(this, () => EpiBinding, () => Text = Convert.ToString(binder.Value), ro => ReadOnly = ro); }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        IEnumerable<EpiBinder> IEpiBound.Binders => new[] { binder };
        /// <summary>The value written into the column when the user leaves the field.</summary>
        protected virtual object EditedValue => Text;
        protected override void OnValidated(EventArgs e) { base.OnValidated(e); binder.Write(EditedValue); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiNumericEditor : EpiTextBox
    {
        public bool AlwaysInEditMode { get; set; }
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        protected override object EditedValue => Nullable && Text.Trim() == "" ? DBNull.Value : (object)Text.Trim();
    }

    public class EpiCheckBox : CheckBox, System.ComponentModel.ISupportInitialize, IEpiBound
    {
        readonly EpiBinder binder;
        public EpiCheckBox() { binder = new EpiBinder(this, () => EpiBinding, () => Checked = binder.Value is bool b && b, ro => Enabled = !ro); }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        IEnumerable<EpiBinder> IEpiBound.Binders => new[] { binder };
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); binder.Write(Checked); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiRadioButton : RadioButton, IEpiBound
    {
        readonly EpiBinder binder;
        public EpiRadioButton() { binder = new EpiBinder(this, () => EpiBinding, () => Checked = Convert.ToString(binder.Value) == EpiRadioText, ro => Enabled = !ro); }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        /// <summary>The value this radio writes into its column when chosen.</summary>
        public string EpiRadioText { get; set; }
        public bool UseAppStyling { get; set; }
        IEnumerable<EpiBinder> IEpiBound.Binders => new[] { binder };
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); if (Checked) binder.Write(EpiRadioText); }
    }

    public class EpiButton : Button, IEpiBound
    {
        readonly EpiBinder binder;
        public EpiButton() { binder = new EpiBinder(this, () => EpiBinding, () => { }, ro => Enabled = !ro); }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        IEnumerable<EpiBinder> IEpiBound.Binders => new[] { binder };
        /// <summary>A click goes to the transaction's OnButtonClick with this button's binding.</summary>
        protected override void OnClick(EventArgs e) { base.OnClick(e); binder.Trans?.OnButtonClick(EpiBinding); }
    }

    public class EpiUltraCombo : UltraCombo, IEpiBound
    {
        readonly EpiBinder binder;
        public EpiUltraCombo() { binder = new EpiBinder(this, () => EpiBinding, () => { FillItems(); Value = binder.Value; }, ro => Enabled = !ro); }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        IEnumerable<EpiBinder> IEpiBound.Binders => new[] { binder };
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (!Quiet) binder.Write(Value); }
    }

    /// <summary>
    /// The stub's grid is a plain control that only stores its binding and shows no rows, unlike
    /// the framework's grid, which displays and edits the rows of the view it is bound to.
    /// </summary>
    public class EpiUltraGrid : Control
    {
        public string EpiBinding { get; set; }
    }

    /// <summary>A date (EpiBinding) typed in, beside a date token (EpiBindingToken) chosen from the transaction's token list.</summary>
    public class EpiTokenDate : UserControl, IEpiBound
    {
        readonly TextBox date = new TextBox { Name = "txtDate", Dock = DockStyle.Fill };
        readonly ComboBox token = new ComboBox { Name = "cboToken", Dock = DockStyle.Right, Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly EpiBinder dateBinder, tokenBinder;

        public EpiTokenDate()
        {
            Controls.Add(date);
            Controls.Add(token);
            dateBinder = new EpiBinder(this, () => EpiBinding, () => date.Text = dateBinder.Value is DateTime d ? d.ToShortDateString() : "", SetReadOnly);
            tokenBinder = new EpiBinder(this, () => EpiBindingToken, ShowToken, SetReadOnly);
            date.Validated += (sender, e) => dateBinder.Write(date.Text.Trim() == "" ? DBNull.Value : (object)date.Text.Trim());
            token.SelectedIndexChanged += (sender, e) => tokenBinder.Write(token.Text);
        }

        public string EpiBinding { get; set; }
        public string EpiBindingToken { get; set; }
        public string EpiBindingShowToken { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool IsBackgroundTransparent { get; set; }
        IEnumerable<EpiBinder> IEpiBound.Binders => new[] { dateBinder, tokenBinder };

        void ShowToken()
        {
            if (token.Items.Count == 0 && tokenBinder.Trans is EpiReportTransaction trans)
                token.Items.AddRange(new[] { "" }.Concat(trans.GetTokenList("Date").Split('~')).ToArray());
            token.SelectedItem = Convert.ToString(tokenBinder.Value);
        }

        void SetReadOnly(bool readOnly)
        {
            date.ReadOnly = readOnly;
            token.Enabled = !readOnly;
        }
    }
}
