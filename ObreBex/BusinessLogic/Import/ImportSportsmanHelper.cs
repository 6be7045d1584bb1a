/*
 * Imports one sportsman row. ImportSportsmanItemDO carries the raw text fields, and
 * ImportSportsmanItem checks them against the expeditions of the current sports game and then
 * writes a SPORTSMAN record. Save first calls Validate, which sets IsValid and Message and stops
 * at the first failing check. Only when validation passes does Save look up an existing sportsman
 * by birth number and update it, or otherwise create a new one. Both methods match the expedition
 * by exact name, and Save looks up the expedition list again instead of reusing the one from
 * Validate.
 */
using System;
using System.Linq;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using CoolFramework.Core.Validation;
using ObreBex.Core.Security;

namespace ObreBex.BusinessLogic.Import
{
    public class ImportSportsmanItemDO
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string BirthNumber { get; set; }
        public string CardNumber { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Expedition { get; set; }
        public string StartNumber { get; set; }


        public int ExpeditionId = 0;
    }

    public class ImportSportsmanItem
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }

        public ImportSportsmanItemDO SportsmanData { get; set; }

        /// <summary>
        /// SportsmanData is created here, so callers can fill its fields straight after
        /// construction.
        /// </summary>
        public ImportSportsmanItem()
        {
            this.SportsmanData = new ImportSportsmanItemDO();
        }

        /// <summary>
        /// Returns true only when validation passed and SportsmanBO.Save was called. On failure it
        /// returns false and leaves the reason in Message. Because Save runs Validate itself,
        /// callers do not need to call it first.
        /// </summary>
        public bool Save()
        {
            bool xResult = false;

            if (this.Validate() && this.IsValid)
            {
                var xSportsMen = SportsmanBO.GetAllSportsmans();
                // Birth numbers match with or without the slash. A null birth number never
                // matches, so such an import always creates a new sportsman instead of updating one.
                var xExistSportsmans = xSportsMen.AsEnumerable().Where(c => CompareBirthNumbers(c.BirthNumber, this.SportsmanData.BirthNumber));

                SPORTSMAN xSportsman;

                // When several stored sportsmen share the birth number, only the first one is
                // updated.
                if (xExistSportsmans != null &&
                    xExistSportsmans.Count() > 0)
                {
                    xSportsman = xExistSportsmans.First();
                }
                else
                {
                    xSportsman = new SPORTSMAN();
                    xSportsman = BaseBO.GetForSave<SPORTSMAN>(xSportsman);
                }

                var xExpeditions = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame);
                // The expedition list is fetched again here. First() relies on Validate having
                // just found an expedition with this exact name.
                xSportsman.EXPEDITION_ID = xExpeditions.Where(c => c.Name == this.SportsmanData.Expedition).First().ID;
                xSportsman.Name = this.SportsmanData.Name;
                xSportsman.Surname = this.SportsmanData.Surname;
                xSportsman.BirthNumber = this.SportsmanData.BirthNumber;
                xSportsman.CardNumber = this.SportsmanData.CardNumber;
                xSportsman.Mail = this.SportsmanData.Email;
                xSportsman.Phone = this.SportsmanData.Phone;
                xSportsman.StartNumber = this.SportsmanData.StartNumber;
                xSportsman.IsActive = true;
                // The timestamp is set to local time on every import, for updates as well as for
                // new records.
                xSportsman.Tsakt = DateTime.Now;

                // Both category calls come after all imported fields are copied, so they work on
                // the new values.
                SportsmanBO.SetDefaultCategory(xSportsman);
                SportsmanBO.ResetAllCategories(xSportsman);

                SportsmanBO.Save(xSportsman);

                xResult = true;
            }

            return xResult;
        }

        /// <summary>
        /// Returns false if either value is null or empty. Otherwise it compares the values with
        /// every slash removed, so "12/34" and "1234" are equal.
        /// </summary>
        bool CompareBirthNumbers(string number1, string number2)
        {
            if (string.IsNullOrEmpty(number1) || string.IsNullOrEmpty(number2)) return false;
            else if ((number1.Replace("/", "") == number2.Replace("/",""))) return true;
            else return false;
        }

        /// <summary>
        /// Checks run in a fixed order: the expedition exists, the expedition is below its limit,
        /// the birth number is valid, the name is given, the surname is given. The first failure
        /// sets Message and returns false. On success Message is left as it was.
        /// </summary>
        public bool Validate()
        {
            this.IsValid = true;

            var xExpeditions = ExpeditionBO.GetExpedition(Credentials.CurrentSportsGame);
            var xSelectedExpedition = xExpeditions.Where(c => c.Name == this.SportsmanData.Expedition);

            if (xSelectedExpedition.Count() == 0)
            {
                this.IsValid = false;
                this.Message = "Nexistující výprava";

                return this.IsValid;
            }

            var xExpedition = xSelectedExpedition.First();

            // The count of sportsmen already in the expedition must be below Limit. For example,
            // with Limit 10, an expedition that already has 10 sportsmen rejects the row.
            if (SportsmanBO.GetAllSportsman(xExpedition).Count() >= xExpedition.Limit)
            {
                this.Message = "Překročen limit výpravy (" + xExpedition.Limit + ")";
                this.IsValid = false;

                return this.IsValid;
            }
           
            // A null birth number is passed as an empty string, so the validator always receives a
            // string.
            var xBirthNumberResult = BirthNumberValidator.Validate(this.SportsmanData.BirthNumber ?? "");
           
            if (!xBirthNumberResult.Status)
            {
                this.IsValid = false;
                this.Message = "Rodné číslo není platné";

                return this.IsValid;
            }

            if (string.IsNullOrEmpty(this.SportsmanData.Name))
            {
                this.IsValid = false;
                this.Message = "Jméno nebylo zadáno";

                return this.IsValid;
            }

            if (string.IsNullOrEmpty(this.SportsmanData.Surname))
            {
                this.IsValid = false;
                this.Message = "Příjmení nebylo zadáno";

                return this.IsValid;
            }

            return this.IsValid;
        }
    }
}
