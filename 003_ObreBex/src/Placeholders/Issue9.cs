// TEMPORARY compile placeholders for issue 9; replaced by the real forms and print objects.
using System.Linq;
using System.Windows.Forms;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.Reports
{
    public class frmPrinter : Form { public void Print(IPrintObject po) { } }
}
namespace ObreBex.Print
{
    public class frmPrintList : Form { }
}
namespace ObreBex.BusinessLogic.PrintObjects
{
    public class SportsmanPO : IPrintObject
    {
        public SportsmanPO(IQueryable<SPORTSMAN> s) { }
        public string GetFileToPrint() { return null; }
        public string FormHeader { get { return null; } }
    }
    public class SportsmanBestListPO : IPrintObject
    {
        public string GetFileToPrint() { return null; }
        public string FormHeader { get { return null; } }
    }
    public class PrintListIndividualPO : IPrintObject
    {
        public PrintListIndividualPO(PRINTLIST p) { }
        public string GetFileToPrint() { return null; }
        public string FormHeader { get { return null; } }
    }
}
namespace ObreBex.BusinessLogic.Helpers
{
    public class ScoreHelper { public static string FormatScoreValue(DISCIPLINE d, decimal? v) { return null; } }
}
