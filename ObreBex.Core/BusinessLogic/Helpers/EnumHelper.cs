/*
 * Turns stored enum values into Czech display labels for a sportsman's sex, print-list settings
 * and discipline settings. Each translation keeps its switch in the enum overload. Most also have
 * an int or nullable int overload that casts the stored number to the enum and hands it on, so
 * callers can pass raw column values. A value with no case never throws: it reaches a fallback
 * label after the switch. That label is "???" everywhere except for sex.
 */
using CoolFramework.Core.Validation;

namespace ObreBex.Core.BusinessLogic.Helpers
{
    /// <summary>
    /// Holds only static methods and keeps no state, so the translations can be called in any order
    /// and from anywhere.
    /// </summary>
    public class EnumHelper
    {

        /// <summary>
        /// Returns the Czech label for a sex, with "Neznámé" for any other value.
        /// </summary>
        public static string TranslateSex(Sex sex)
        {
            // Only Male and Female have labels. Any other Sex value, including a number cast into
            // the enum, leaves the switch and reaches the return below.
            switch(sex)
            {
                case Sex.Male:
                    return "Muž";
                case Sex.Female:
                    return "Žena";
            }

            return "Neznámé";
        }

        /// <summary>
        /// The int overloads cast the stored value straight to the enum, so an unknown number falls
        /// through to "???" instead of throwing.
        /// </summary>
        public static string TranslatePrintListAverageTypeEnum(int printListAverageTypeEnum, int? value)
        {
            return TranslatePrintListAverageTypeEnum((Enums.PrintListAverageTypeEnum)printListAverageTypeEnum, value);
        }

        /// <summary>
        /// value is used only by MinimumMembersFixed, where it fills the displayed minimum; a null
        /// value shows as an empty number.
        /// </summary>
        public static string TranslatePrintListAverageTypeEnum(Enums.PrintListAverageTypeEnum printListAverageTypeEnum, int? value)
        {
            switch(printListAverageTypeEnum)
            {
                case Enums.PrintListAverageTypeEnum.MinimumMembersFixed:
                    // The number is put into the sentence with string.Format. For value 3 the
                    // label ends in "stanoven na 3".
                    return string.Format("Minimální počet členů pro výpočet je stanoven na {0}", value);
                case Enums.PrintListAverageTypeEnum.MinumumMembersExpeditionLimit:
                    return "Minimální počet členů pro výpočet je limit výpravy";
                case Enums.PrintListAverageTypeEnum.RealMembersCount:
                    return "Reálný počet členů výpravy";
            }

            return "???";
        }

        /// <summary>
        /// Follows the same cast-and-delegate pattern as the average-type overload above.
        /// </summary>
        public static string TranslatePrintListEvaluate(int printListEvaluate)
        {
            return TranslatePrintListEvaluate((Enums.PrintListEvaluateEnum)printListEvaluate);
        }

        public static string TranslatePrintListEvaluate(Enums.PrintListEvaluateEnum printListEvaluate)
        {
            switch(printListEvaluate)
            {
                // These are the only two evaluation modes with labels. The returned text says
                // whether a print list ranks by total points or by average points.
                case Enums.PrintListEvaluateEnum.TotalPoits:
                    return "Celkový počet bodů";
                case Enums.PrintListEvaluateEnum.AveragePoints:
                    return "Průměrný počet bodů";
            }

            return "???";
        }

        public static string TranslatePrintListMembers(int membersEnum)
        {
            return TranslatePrintListMembers((Enums.PrintListMembersEnum) membersEnum);
        }

        public static string TranslatePrintListMembers(Enums.PrintListMembersEnum membersEnum)
        {
            switch(membersEnum)
            {
                // Individual and Expeditions are the only labelled member kinds. Any other number
                // cast in here gives "???".
                case Enums.PrintListMembersEnum.Individual:
                    return "Jednotlivci";
                case Enums.PrintListMembersEnum.Expeditions:
                    return "Výpravy";
            }

            return "???";
        }

        /// <summary>
        /// A null ID becomes -1, which matches no case and so gives "???".
        /// </summary>
        public static string TranslateDisciplineEvaluate(int? evaluateId)
        {
            int laEvaluate = evaluateId.HasValue ? (int)evaluateId : -1;
            return TranslateDisciplineEvaluate((Enums.DisciplineEvaluateEnum)laEvaluate);
        }

        public static string TranslateDisciplineEvaluate(Enums.DisciplineEvaluateEnum evaluate)
        {
            switch (evaluate)
            {
                case Enums.DisciplineEvaluateEnum.Average:
                    return "Průměrná hodnota";
                case Enums.DisciplineEvaluateEnum.Best:
                    return "Nejvyšší hodnota";
                case Enums.DisciplineEvaluateEnum.Manual:
                    return "Manuální";
                case Enums.DisciplineEvaluateEnum.Worst:
                    return "Nejmenší hodnota";
                // None has its own label, so a discipline that deliberately records no evaluation
                // shows "Neeviduje se". A null ID ends at "???" instead.
                case Enums.DisciplineEvaluateEnum.None:
                    return "Neeviduje se";
            }

            return "???";
        }

        /// <summary>
        /// A null value becomes -1, which matches no case and so gives "???".
        /// </summary>
        public static string TranslateDisciplineMemberShip(int? members)
        {
            int laMembers = members.HasValue ? (int)members : -1;
            return TranslateDisciplineMemberShip((Enums.DisciplineMembersEnum)laMembers);
        }

        public static string TranslateDisciplineMemberShip(Enums.DisciplineMembersEnum members)
        {
            switch(members)
            {
                // Team and PersonTeam both read as teams. Only the Team label adds that members
                // are not recorded, and that note is what tells the two apart on screen.
                case Enums.DisciplineMembersEnum.Team:
                    return "Družstva (členové se neevidují)";
                case Enums.DisciplineMembersEnum.Person:
                    return "Jednotlivci";
                case Enums.DisciplineMembersEnum.PersonTeam:
                    return "Družstva";
            }

            return "???";
        }

        /// <summary>
        /// Unlike the other translations, a null metric gives an empty string, not "???".
        /// </summary>
        public static string TranslateDisciplineMetrics(int? metricId)
        {
            if (metricId.HasValue)
                return TranslateDisciplineMetrics((Enums.DisciplineMetricsEnum)metricId.Value);

            return "";
        }

        public static string TranslateDisciplineMetrics(Enums.DisciplineMetricsEnum metric)
        {
            switch (metric)
            {
                // Each label names only the kind of quantity. It does not include the unit in the
                // enum member's name, so centimetres and seconds are never shown.
                case Enums.DisciplineMetricsEnum.LengthInCentimetres:
                    return "Vzdálenost";
                case Enums.DisciplineMetricsEnum.Score:
                    return "Body";
                case Enums.DisciplineMetricsEnum.TimeInSeconds:
                    return "Čas";
            }

            return "???";
        }
    }
}
