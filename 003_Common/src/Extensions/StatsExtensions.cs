/*
 * Summarises configuration creation times. It sorts them, measures the gaps between neighbours in
 * seconds, and reports the mean gap, the median gap and the sum of the gaps that are at most eight
 * hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Models.Protocols;

namespace Common.Extensions
{
    public static class StatsExtensions
    {
        public static ModulesConfigurationsStats GetStatistics(this List<HydrolinkConfiguration> configs)
        {
            // With fewer than two entries there is no gap to measure, so default stats are
            // returned.
            if (configs == null || configs.Count < 2)
            {
                return new Models.Protocols.ModulesConfigurationsStats();
            }

            var datesOrdered = configs.Select(x => x.CreationDate).OrderBy(x => x).ToList();
            var timeGaps = new List<double>();
            for (var dateIndex = 1; dateIndex < datesOrdered.Count; dateIndex++)
            {
                var previous = datesOrdered[dateIndex - 1];
                var current = datesOrdered[dateIndex];

                timeGaps.Add((current - previous).TotalSeconds);
            }

            var average = timeGaps.Average();

            var median = 0.0;
            var timeGapsOrdered = timeGaps.OrderBy(x => x).ToList();

            var middle = timeGapsOrdered.Count / 2;
            if (timeGapsOrdered.Count % 2 == 0)
            {
                median = (timeGapsOrdered[middle - 1] + timeGapsOrdered[middle]) / 2;
            }
            else
            {
                median = timeGapsOrdered[middle];
            }

            // Gaps over eight hours are left out of the total. Times 0, 60, 180 and 36180 s give
            // gaps of 60, 120 and 36000: an average of 12060 s, a median of 120 s and a total of
            // 180 s.
            var totalSpan = TimeSpan.FromSeconds(timeGaps.Where(x => x <= TimeSpan.FromHours(8).TotalSeconds).Sum());

            return new ModulesConfigurationsStats
            {
                AverageGap = TimeSpan.FromSeconds(average),
                GapMedian = TimeSpan.FromSeconds(median),
                TotalTimeFromFirstToEnd = totalSpan
            };
        }
    }
}
