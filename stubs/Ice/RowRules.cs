// Stand-in for the client framework's row rules (Ice.Lib.ExtendedProps): while a rule's condition
// holds on a view's current row, its actions make the controls bound to their bindings read-only.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals, NotEqual }
    public enum SettingStyle { ReadOnly }

    public class RuleAction
    {
        internal string Binding;

        public static RuleAction AddControlSettings(Ice.Lib.Framework.EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding };
        }
    }

    public class RowRule
    {
        readonly string column;
        readonly RuleCondition condition;
        readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action) => Actions.Add(action);

        internal bool Holds(DataRowView row)
        {
            object cell = row[column];
            bool equal = IsNumber(cell) && IsNumber(value)
                ? Convert.ToDecimal(cell) == Convert.ToDecimal(value)
                : Convert.ToString(cell) == Convert.ToString(value);
            return condition == RuleCondition.Equals ? equal : !equal;
        }

        static bool IsNumber(object o) => o is IConvertible c && c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.Decimal;
    }
}
