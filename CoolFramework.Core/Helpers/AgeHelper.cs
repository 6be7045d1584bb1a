/*
 * Computes a person's age in whole completed years, either as of the current local time or as of a
 * given reference date.
 */
using System;

namespace CoolFramework.Core.Helpers
{
    public class AgeHelper
    {
        public static int GetPersonAge(DateTime personBirthDate, DateTime refDate)
        {
            int age = refDate.Year - personBirthDate.Year;
            // Subtracts one if the birthday hasn't yet come in refDate's year; for example, a
            // birthday of 10 May with a reference of 9 May gives the year difference minus 1.
            if (refDate.Month < personBirthDate.Month || (refDate.Month == personBirthDate.Month && refDate.Day < personBirthDate.Day)) age--;
            return age;
        }
        public static int GetPersonAge(DateTime personBirthDate)
        {
            return GetPersonAge(personBirthDate, DateTime.Now);
        }
    }
}
