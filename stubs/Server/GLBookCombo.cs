// Stand-in for the book combo of the client's Erp controls (Erp.UI.Controls.Combos): a grid combo
// of the company's books (BookID, Description, MainBook) whose value is the BookID.
using Ice.Core;

namespace Erp.UI.Controls.Combos
{
    public class GLBookCombo : Ice.Lib.Framework.EpiUltraCombo
    {
        public GLBookCombo()
        {
            DataSource = CompanyData.Table("Book");
            ValueMember = "BookID";
            DisplayMember = "Description";
        }

        public string EpiAltSearchMethod { get; set; }
    }
}
