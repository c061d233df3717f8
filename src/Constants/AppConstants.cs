using System;
using System.Collections.Generic;
using System.Linq;

namespace track.domain.Constants
{
    public static class AppConstants
    {
        /// <summary>
        /// Retorna a query usada para obter as marcações que dão falta ao sistema;
        /// </summary>
        /// <returns>Retorna a query usada para obter as marcações que dão falta ao sistema</returns>
        public static string GetQuerySystemFault()
        {
            List<Guid> reasonsFault = new()
            {
                AppIdentifiers.idReasonsEarlyExit,
                AppIdentifiers.idReasonsFault,
                AppIdentifiers.idReasonsFaultFixedSchedule,
                AppIdentifiers.idReasonsHoursBalance,
                AppIdentifiers.idReasonsLate,
                AppIdentifiers.idReasonsMonthAbsence
            };
            // Builds a quoted, comma-separated list in list order, e.g. six ids give 'id1', 'id2',
            // …, 'id6'. Each Guid uses its default hyphenated format.
            return string.Join(", ", reasonsFault.Select(x => string.Format("'{0}'", x)));
        }

        /// <summary>
        /// Retorna a data mínima utilizada no sistema
        /// </summary>
        public static DateTime GetMinimunDate()
        {
            // Midnight with Unspecified Kind, built fresh on each call.
            return new DateTime(2000, 1, 1);
        }

        /// <summary>
        /// Retorna a data mínima do fim do dia utilizada no sistema
        /// </summary>
        public static DateTime GetMinimunDateEndDay()
        {
            // Same value as GetEndDay(GetMinimunDate()).
            return new DateTime(2000, 1, 1, 23, 59, 59);
        }

        /// <summary>
        /// Gives the last whole second of the given day and keeps its Kind. Throws for any time on
        /// DateTime.MaxValue's day.
        /// </summary>
        public static DateTime GetEndDay(DateTime date)
        {
            return date.Date.AddDays(1).AddSeconds(-1);
        }
    }
}
