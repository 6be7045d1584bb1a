using System;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.Enums;

namespace ObreBex.BusinessLogic.Helpers
{
    public class ScoreHelper
    {
        /// <summary>
        /// Formats a score value by the discipline's metric format and appends its unit. Times are
        /// stored in milliseconds and formatted as a time of day, like ucTimePart; a null value
        /// gives an empty string.
        /// </summary>
        public static string FormatScoreValue(DISCIPLINE discipline, decimal? value)
        {
            if (!value.HasValue) return "";

            METRIC_FORMAT format = discipline.DISCIPLINE_TYPE.METRIC_FORMAT;
            if (format == null) return value.Value.ToString();

            string result;
            if (discipline.DISCIPLINE_TYPE.Metric == (int)DisciplineMetricsEnum.TimeInSeconds)
            {
                TimeSpan ts = TimeSpan.FromMilliseconds((double)value.Value);
                result = new DateTime(2009, 8, 1, ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds).ToString(format.FormatString);
            }
            else
            {
                result = value.Value.ToString(format.FormatString);
            }

            return String.IsNullOrEmpty(format.Unit) ? result : result + " " + format.Unit;
        }
    }
}
