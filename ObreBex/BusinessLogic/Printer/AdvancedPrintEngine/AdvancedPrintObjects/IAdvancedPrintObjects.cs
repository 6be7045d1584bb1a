/*
 * Contract for objects that build a SportsGameElement tree for advanced printing.
 */
using ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintData;

namespace ObreBex.BusinessLogic.Printer.AdvancedPrintEngine.AdvancedPrintObjects
{
  public interface IAdvancedPrintObjects
  {
    SportsGameElement GetPrintElement();
  }
}
