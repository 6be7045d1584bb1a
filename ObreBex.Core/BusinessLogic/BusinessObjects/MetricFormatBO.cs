using System.Linq;
using ObreBex.Core.BusinessLogic.Enums;
using ObreBex.Core.BusinessLogic.Helpers;

namespace ObreBex.Core.BusinessLogic.BusinessObjects
{
    /// <summary>
    /// Class pro práci s formáty disciplíny
    /// </summary>
    public class MetricFormatBO
    {
        /// <summary>
        /// Vrací formáty patřící k metrice
        /// </summary>
        /// <param name="metricsId">ID metriky</param>
        /// <returns>Formáty patřící k metrice</returns>
        public static IQueryable<METRIC_FORMAT> GetFormatsForMetrics(int metricsId)
        {
            // The int is cast to the enum without a range check, so an undefined value simply
            // matches no METRIC_FORMAT rows.
            return MetricFormatBO.GetFormatsForMetrics((DisciplineMetricsEnum)metricsId);
        }

        /// <summary>
        /// Vrací formáty patřící k metrice
        /// </summary>
        /// <param name="metrics">Metrice</param>
        /// <returns>Formáty patřící k metrice</returns>
        public static IQueryable<METRIC_FORMAT> GetFormatsForMetrics(DisciplineMetricsEnum metrics)
        {
            // The filter compares against the enum's numeric value, so each enum value must equal
            // a METRIC_ID stored in the database.
            return DBContextHelper.DataContext.METRIC_FORMATs.Where(mf => mf.METRIC_ID == (int)metrics).OrderBy(mf => mf.Name);
        }
    }
}
