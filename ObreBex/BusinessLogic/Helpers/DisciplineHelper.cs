/*
 * Opens the member-entry window that fits a discipline's type. Team and person-team types get the
 * team form, and person types get the person form, each shown as a child of the root MDI window.
 * Any other type shows a warning instead.
 */
using CoolFramework.Core.Helpers;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core;
using ObreBex.Core.Security;
using ObreBex.Discipline;

namespace ObreBex.BusinessLogic.Helpers
{
    public class DisciplineHelper
    {
        public static void ShowDisciplineMembersForm(DISCIPLINE lDiscipline)
        {
            // The type's Members number is cast to the enum, so a value outside the named cases
            // falls to the default warning.
            switch ((DisciplineMembersEnum)lDiscipline.DISCIPLINE_TYPE.Members)
            {
                case DisciplineMembersEnum.Team:
                case DisciplineMembersEnum.PersonTeam:

                    frmDisciplineMembersTeam DMS = new frmDisciplineMembersTeam(lDiscipline);
                    DMS.MdiParent = Credentials.RootMDIForm;
                    DMS.Show();

                    break;

                case DisciplineMembersEnum.Person:

                    frmDisciplineMembersPerson DMP = new frmDisciplineMembersPerson(lDiscipline);
                    DMP.MdiParent = Credentials.RootMDIForm;
                    DMP.Show();

                    break;

                default:

                    MsgHelper.WarningMessage("Typ disciplíny neumožňuje zadání týmů ani jednotlivců");
                    break;
            }
        }
    }
}
