using System;

namespace CoolFramework.Core.Results
{
    /// <summary>
    /// Its static methods sit beside the inherited ones as overloads. Result&lt;T&gt;.OK() without
    /// data, or FAIL(message), resolves to the base method and returns a plain Result, not
    /// Result&lt;T&gt;.
    /// </summary>
    public class Result<T> : Result
    {
        private T dataObject;

        /// <summary>
        /// Holds default(T) unless it is set, including on failures created without data.
        /// </summary>
        public T Data
        {
            get { return dataObject; }
            set { dataObject = value; }
        }

        /// <summary>
        /// Vraci standardni objekt navratu se status OK
        /// </summary>
        public static Result<T> OK(T data)
        {
            Result<T> result = new Result<T>();
            result.Status = true;
            result.Description = "OK";
            result.dataObject = data;
            return result;
        }

        /// <summary>
        /// Vraci standardizovany objekt navratu se stavem FAIL
        /// </summary>
        public static Result<T> FAIL(string message, T data)
        {
            Result<T> result = new Result<T>();
            result.Status = false;
            result.Description = message;
            result.dataObject = data;
            return result;
        }

        /// <summary>
        /// Vraci standardizovany objekt navratu se stavem FAIL
        /// </summary>
        public static Result<T> FAIL(string message, Exception ex, T data)
        {
            Result<T> result = new Result<T>();
            result.Status = false;
            result.Description = message;
            result.Exception = ex;
            result.dataObject = data;
            return result;
        }

        /// <summary>
        /// Vraci standardizovany objekt navratu se stavem FAIL
        /// </summary>
        public static Result<T> FAIL(Exception ex, T data)
        {
            Result<T> result = new Result<T>();
            result.Status = false;
            // ex must not be null.
            result.Description = ex.Message;
            result.Exception = ex;
            result.dataObject = data;
            return result;
        }
    }
}
