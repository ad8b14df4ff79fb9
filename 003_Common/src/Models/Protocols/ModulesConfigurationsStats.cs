/*
 * Holds three timing figures for the configurations of one protocol and formats them as Polish
 * text: the average gap, the median gap, and a total time whose label says that gaps over 8 hours
 * are left out.
 */
using System;
using System.Text;

namespace Common.Models.Protocols
{
    public class ModulesConfigurationsStats
    {
         public TimeSpan AverageGap { get; set; }
         public TimeSpan GapMedian { get; set; }
         public TimeSpan TotalTimeFromFirstToEnd { get; set; }

        public override string ToString()
        {
            StringBuilder stats = new StringBuilder("Statystyki czasowe:" + Environment.NewLine);
            // Hours come from TotalHours, so spans longer than a day do not wrap: 1 day, 2 h, 5
            // min, 7 s prints as "26:05:07".
            stats.AppendLine(String.Format("Średnia przerwa pomiędzy konfiguracjami: {0:00}:{1:00}:{2:00}", (int)AverageGap.TotalHours, AverageGap.Minutes, AverageGap.Seconds));
            stats.AppendLine(String.Format("Mediana przerw pomiędzy konfiguracjami: {0:00}:{1:00}:{2:00}", (int)GapMedian.TotalHours, GapMedian.Minutes, GapMedian.Seconds));
            stats.AppendLine(String.Format("Całkowity czas konfiguracji dla protokołu z pominięciem przerw powyżej 8h: {0:00}:{1:00}:{2:00}", (int)TotalTimeFromFirstToEnd.TotalHours, TotalTimeFromFirstToEnd.Minutes, TotalTimeFromFirstToEnd.Seconds));
            return stats.ToString();
        }
    }
}
