/*
 * Fixed lookup from a Qmax text to a Q3 text, both kept as comma-decimal strings so a match is a
 * plain string compare. Several Qmax values share one Q3: "3" and "3,125" both give "2,5", and
 * every entry from "500" up gives "400". The Q3 for "5" is written "4", not "4,0" as in
 * Dictionaries.Q3.
 */
using System.Collections.Generic;

namespace Common.Models
{
    /// <summary>
    /// Map is a public mutable static field, so a change made at runtime is seen by every user of
    /// it.
    /// </summary>
    public static class QMap
    {
        /// <summary>
        /// "QMAX  Q3[m3/h]
        /// 1,25"    1,6
        /// 1,5"     1,6
        /// 2"       1,6
        /// 3"       2,5
        /// 3,125"   2,5
        /// 5"       4,00
        /// 7"       6,3
        /// 7,875"   6,3
        /// 12"      10
        /// 12,5"    10
        /// 20"      16
        /// 30"      25
        /// 31,25"   25
        /// 50"      40
        /// 78,75    63
        /// 80       63
        /// 120      100
        /// 125      100
        /// 200      160
        /// 300      250
        /// 312,5    250
        /// 500      400
        /// 787,5    400
        /// 800      400
        /// 1200     400
        /// 1250     400
        /// 2000     400
        /// </summary>
        public static List<QMappingItem> Map = new List<QMappingItem>()
        {
                 new QMappingItem("1,25"  ,"1,6"),
                 new QMappingItem("1,5" ,"1,6"),
                 new QMappingItem("2" ,"1,6"),
                 new QMappingItem("3"  ,"2,5"),
                 new QMappingItem("3,125"  ,"2,5"),
                 new QMappingItem("5" ,"4"),
                 new QMappingItem("7" ,"6,3"),
                 new QMappingItem("7,875" ,"6,3"),
                 new QMappingItem("12" ,"10"),
                 new QMappingItem("12,5" ,"10"),
                 new QMappingItem("20" ,"16"),
                 new QMappingItem("30","25"),
                 new QMappingItem("31,25" ,"25"),
                 new QMappingItem("50" ,"40"),
                 new QMappingItem("78,75" ,"63"),
                 new QMappingItem("80" ,"63"),
                 new QMappingItem("120" ,"100"),
                 new QMappingItem("125" ,"100"),
                 new QMappingItem("200" ,"160"),
                 new QMappingItem("300" ,"250"),
                 new QMappingItem("312,5" ,"250"),
                 new QMappingItem("500" ,"400"),
                 new QMappingItem("787,5" ,"400"),
                 new QMappingItem("800" ,"400"),
                 new QMappingItem("1200" ,"400"),
                 new QMappingItem("1250" ,"400"),
                 new QMappingItem("2000" ,"400"),
                 new QMappingItem("3000" ,"400")
        };
    }

    /// <summary>
    /// One Qmax-to-Q3 pair, e.g. "12,5" to "10".
    /// </summary>
    public class QMappingItem
    {
        public QMappingItem(string qmax, string q3)
        {
            this.Qmax = qmax;
            this.Q3 = q3;
        }

        public string Qmax { get; set; }
        public string Q3 { get; set; }

    }
}
