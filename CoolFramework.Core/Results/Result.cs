using System;

namespace CoolFramework.Core.Results
{
    /// <summary>
    /// Univerzalni navratovy objekt implementujici navratova data a stav operace
    /// </summary>
    public class Result
    {
        /// <summary>
        /// A new Result has Status false and Description and Exception null. Code that fills the
        /// fields itself must set Status explicitly.
        /// </summary>
        private bool status;
        /// <summary>
        /// Status operace - true - probehla v poradku, false - probehla nekorektne
        /// </summary>
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }

        private string description;
        /// <summary>
        /// slovni popis stavu
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private Exception exception;
        /// <summary>
        /// Celá vyjímka, která nastala, pokud stav není OK
        /// </summary>
        public Exception Exception
        {
            get { return exception; }
            set { exception = value; }
        }

        /// <summary>
        /// Vraci standardni objekt navratu se status OK
        /// </summary>
        public static Result OK()
        {
            Result result = new Result();
            result.Status = true;
            // Every success created here has the literal description "OK".
            result.Description = "OK";
            return result;
        }

        /// <summary>
        /// Vraci standardizovany objekt navratu se stavem FAIL
        /// </summary>
        public static Result FAIL(string message)
        {
            Result result = new Result();
            result.Status = false;
            result.Description = message;
            return result;
        }

        /// <summary>
        /// Vraci standardizovany objekt navratu se stavem FAIL
        /// </summary>
        public static Result FAIL(string message, Exception ex)
        {
            Result result = new Result();
            result.Status = false;
            result.Description = message;
            result.Exception = ex;
            return result;
        }

        /// <summary>
        /// Vraci standardizovany objekt navratu se stavem FAIL
        /// </summary>
        public static Result FAIL(Exception ex)
        {
            Result result = new Result();
            result.Status = false;
            // ex must not be null, because its Message becomes the description.
            result.Description = ex.Message;
            result.Exception = ex;
            return result;
        }
    }
}
