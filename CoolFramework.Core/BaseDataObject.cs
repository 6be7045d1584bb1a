using System;
using CoolFramework.Core.Results;

namespace CoolFramework.Core
{
    /// <summary>
    /// Základní datový objekt.
    /// - Umožňuje dědit ID, vlastník, datum zápisu  
    /// - Interface samoukládacího objektu
    /// </summary>
    public abstract class BaseDataObject
    {
        /// <summary>
        /// Protected so that only derived record types can be created.
        /// </summary>
        protected BaseDataObject()
        {

        }

        /// <summary>
        /// ID uživatele, který poslední změnil nebo vložil objekt do DB
        /// </summary>
        public int? SysUserId { get; protected set; }

        /// <summary>
        /// Jméno uživatele, který poslední poslední změnil nebo vložil objekt do DB
        /// </summary>
        public string SysUserName { get; protected set; }

        /// <summary>
        /// Poslední datum změny
        /// </summary>
        public DateTime? SysDate { get; protected set; }

        /// <summary>
        /// Metoda na samoukládání objektu
        /// </summary>
        public abstract Result Save();
    }
}
