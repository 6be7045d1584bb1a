/*
 * Keeps the form's caption from construction time so ComputeName can show it as "caption: name"
 * and ResetName can restore it; SetAutoRefres subscribes a client's ReadData to a master's
 * RefreshForm event.
 */
using System;
using System.Windows.Forms;
using ObreBex.Core.BusinessLogic.Interfaces;

namespace ObreBex.BusinessLogic.Helpers
{
  public class FormHelper
  {
    public string InitialName { get; set; }
    public Form CurrentForm { get; set; }

    public FormHelper(Form form)
    {
      this.InitialName = form.Text;
      this.CurrentForm = form;
    }

    public void ComputeName(string name)
    {
      // Always builds on InitialName, so repeated calls replace the earlier suffix instead of
      // stacking it.
      this.CurrentForm.Text = String.Format("{0}: {1}", InitialName, name);
    }

    public void ResetName()
    {
      this.CurrentForm.Text = InitialName;
    }


    public static void SetAutoRefres(IRefreshableMaster master, IRefreshableClient client)
    {
        master.RefreshForm += new Refreshable.RefresFormDelegate(client.ReadData);
    }
  }
}
