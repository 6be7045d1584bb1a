using System;

namespace CoolFramework.Core.Validation
{
    /// <summary>
    /// Rodné číslo
    /// </summary>
    public class BirthNumber
    {
        /// <summary>
        /// Originální hodnota
        /// </summary>
        public string RawBirthNumber { get; internal set; }
        /// <summary>
        /// Surový rok
        /// </summary>
        public string RawYear { get; internal set; }
        /// <summary>
        /// Surový měsíc
        /// </summary>
        public string RawMonth { get; internal set; }
        /// <summary>
        /// Surový den
        /// </summary>
        public string RawDay { get; internal set; }
        /// <summary>
        /// Surová série čísel
        /// </summary>
        public string RawNumber { get; internal set; }
        /// <summary>
        /// Ověřovací číslo
        /// </summary>
        public int? ValidatingNumber { get; internal set; }
        /// <summary>
        /// Rok
        /// </summary>
        public int Year { get; internal set; }
        /// <summary>
        /// Měsíc
        /// </summary>
        public int Month { get; internal set; }
        /// <summary>
        /// Den
        /// </summary>
        public int Day { get; internal set; }
        /// <summary>
        /// Datum narození
        /// </summary>
        public DateTime Date { get; internal set; }
        /// <summary>
        /// Platnost RČ
        /// </summary>
        public bool IsValid { get; internal set; }
        /// <summary>
        /// Pohlaví
        /// </summary>
        public Sex Sex { get; internal set; }
        /// <summary>
        /// Narozen do roku 1954
        /// </summary>
        public bool BeforeYear1954 { get; internal set; }
    }

    /// <summary>
    /// Pohlaví
    /// </summary>
    public enum Sex
    {
        /// <summary>
        /// Muž
        /// </summary>
        Male = 1,
        /// <summary>
        /// Žena
        /// </summary>
        Female = 2
    }
}
