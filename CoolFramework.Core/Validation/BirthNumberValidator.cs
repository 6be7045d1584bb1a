/*
 * Checks birth numbers of the form YYMMDD, an optional '/', three digits and an optional check
 * digit, and extracts the birth date and sex from them. GetBirthDate reads only the leading six
 * digits and returns a date or null. Validate matches the whole string, checks the check digit and
 * fills a BirthNumber inside a Result, copying the final Status into Data.IsValid. Both methods
 * strip month offsets of 20, 50 or 70 and place the two-digit year in the 1900s or 2000s.
 */
using System;
using System.Text.RegularExpressions;
using CoolFramework.Core.Results;

namespace CoolFramework.Core.Validation
{
    public class BirthNumberValidator
    {
        public static DateTime? GetBirthDate(string birthNumber)
        {
            Match m = Regex.Match(birthNumber, @"^(?<Year>\d{2})(?<Month>\d{2})(?<Day>\d{2})");
            if (m.Success == false) return null;

            int year = Int32.Parse(m.Groups["Year"].Value);
            int month = Int32.Parse(m.Groups["Month"].Value);
            int day = Int32.Parse(m.Groups["Day"].Value);

            // The offsets are removed in order: 73 gives 3, 55 gives 5 and 25 gives 5.
            if (month > 70) month -= 70;
            if (month > 50) month -= 50;
            if (month > 20) month -= 20;

            // Nine characters without slashes is the form without a check digit, which is always
            // in the 1900s; otherwise years below 54 go to the 2000s. For example, "540101/123"
            // gives the year 1954 and "0101011234" gives 2001.
            if (birthNumber.Trim().Replace("/", "").Length == 9)
            {
                year += 1900;
            }
            else
            {
                year += (year < 54 ? 2000 : 1900);
            }
            // An impossible day, such as 31 in month 2, makes the DateTime constructor throw, and
            // this returns null.
            try
            {

                return new DateTime(year, month, day);
            }
            catch
            {
                return null;
            }
        }

        public static Result<BirthNumber> Validate(string number)
        {
            Result<BirthNumber> res = new Result<BirthNumber>();
            res.Data = new BirthNumber();

            Match m = Regex.Match(number, @"^(?<Year>\d{2})(?<Month>\d{2})(?<Day>\d{2})/?(?<Number>\d{3})(?<Validator>\d?)$", RegexOptions.IgnoreCase);
            if (m.Success == true)
            {
                res.Data.RawBirthNumber = number.Replace("/", "");
                res.Data.RawYear = m.Groups["Year"].Value;
                res.Data.RawMonth = m.Groups["Month"].Value;
                res.Data.RawDay = m.Groups["Day"].Value;
                res.Data.RawNumber = m.Groups["Number"].Value;

                // tested only on new RIC
                if (Int32.Parse(res.Data.RawYear) < 54 && m.Groups["Validator"].Value == "")
                {
                    res.Status = true;
                    res.Description = "Rodné čísla vydaná do roku 1954 nelze ověřit";
                    res.Data.BeforeYear1954 = true;
                }
                else
                {
                    if (m.Groups["Validator"].Value != "")
                    {
                        res.Data.BeforeYear1954 = false;
                        res.Data.ValidatingNumber = Int32.Parse(m.Groups["Validator"].Value);

                        // The first nine digits, read as one number, are taken mod 11, and a
                        // remainder of 10 counts as 0. For example, "000101123" is 101123 = 11 ×
                        // 9193, which leaves 0, so "0001011230" passes.
                        long allNumbers = long.Parse(String.Format("{0}{1}{2}{3}", res.Data.RawYear, res.Data.RawMonth, res.Data.RawDay, res.Data.RawNumber));
                        int part = (int)(allNumbers % 11);

                        if (part == 10) part = 0;

                        if (part == res.Data.ValidatingNumber)
                        {
                            res.Status = true;
                            res.Description = "V pořádku";
                        }
                        else
                        {
                            res.Status = false;
                            res.Description = "Chyba kontrolního součtu";
                        }
                    }
                    else
                    {
                        res.Status = false;
                        res.Description = "Neplatný formát. Chybí kontrolka.";
                    }

                }

                if (res.Status == true)
                {
                    // Sex starts as Male and becomes Female only when a month offset of 50 or 70
                    // is found.
                    res.Data.Sex = Sex.Male;
                    // jednoduche cislo
                    if (res.Data.BeforeYear1954)
                    {
                        // Short-form numbers always fall in the 1900s and only recognise the 50
                        // offset.
                        res.Data.Year = Int32.Parse(res.Data.RawYear) + 1900;
                        if (Int32.Parse(res.Data.RawMonth) > 50)
                        {
                            res.Data.Month = Int32.Parse(res.Data.RawMonth) - 50;
                            res.Data.Sex = Sex.Female;
                        }
                        else
                        {
                            res.Data.Month = Int32.Parse(res.Data.RawMonth);
                        }

                    }
                    // dvanactimistne pred rokem 1980, zastupne 71
                    else
                    {
                        // An offset of 70 or 50 marks Female, while an offset of 20 only shifts
                        // the month and leaves Male.
                        res.Data.Year = Int32.Parse(res.Data.RawYear) + (Int32.Parse(res.Data.RawYear) < 54 ? 2000 : 1900);

                        if (Int32.Parse(res.Data.RawMonth) > 70)
                        {
                            res.Data.Month = Int32.Parse(res.Data.RawMonth) - 70;
                            res.Data.Sex = Sex.Female;
                        }
                        else
                        {
                            if (Int32.Parse(res.Data.RawMonth) > 50)
                            {
                                res.Data.Month = Int32.Parse(res.Data.RawMonth) - 50;
                                res.Data.Sex = Sex.Female;
                            }
                            else
                            {
                                if (Int32.Parse(res.Data.RawMonth) > 20) res.Data.Month = Int32.Parse(res.Data.RawMonth) - 20;
                                else res.Data.Month = Int32.Parse(res.Data.RawMonth);
                            }

                        }
                    }

                    // same
                    res.Data.Day = Int32.Parse(res.Data.RawDay);

                    try
                    {
                        // A passing checksum can still end as invalid here, if the date it decodes
                        // doesn't exist.
                        res.Data.Date = new DateTime(res.Data.Year, res.Data.Month, res.Data.Day);
                    }
                    catch
                    {
                        res.Status = false;
                        res.Description = "Datum z rodného čísla není platný";
                    }
                }
            }
            else
            {
                res.Status = false;
                res.Description = "Nesprávný formát";
            }
            // When the format doesn't match, Data is an empty BirthNumber with IsValid false.
            res.Data.IsValid = res.Status;
            return res;
        }
    }
}
