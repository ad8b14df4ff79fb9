/*
 * Holds the decoded fields of one meter frame, filled in by HydrosonicDecoder. Its helpers test
 * single bits of two raw values: ErrorBits, the three-byte error word, and MSbyte, the flag byte
 * that told the decoder which optional fields the frame carried. Date fields keep DateTime's
 * default, and the monthly history stays null, when the frame did not contain them.
 */
using Common.Converters;
using System;

namespace PCComm.Devices
{
    public class HydrosonicReading
    {
        public string Serial { get; set; }
        public string Generation { get; set; }
        public bool Encoded { get; set; }
        public bool Decoded { get; set; }

        //states
        public bool State_emptyPipeStatus { get; set; }
        public bool State_reverseFlowStatus { get; set; }
        public bool State_freezingStatus { get; set; }
        public bool State_temporary { get; set; }
        public bool State_permanent { get; set; }
        public bool State_battery { get; set; }
        public bool State_hardware { get; set; }

        //errors
        public ulong ErrorBits { get; set; }

        /// <summary>
        /// Uppercase hex without leading zeros, so 513 gives "0x201".
        /// </summary>
        public string ErrorBitsHex()
        {
            return string.Format("0x{0:X}", ErrorBits);
        }

        /// <summary>
        /// Each ErrorBits_ method tests one bit: 1, 16, 32, 64, 128, 256, 512, 1024, 2048, 4096,
        /// 8192, 32768 or 131072. For example, 513 makes this one and ErrorBits_AwariaRurociagu
        /// true.
        /// </summary>
        public bool ErrorBits_Plomba()
        {
            return (ErrorBits & 1) > 0;
        }

        public bool ErrorBits_OdwrotnyMontaz()
        {
            return (ErrorBits & 16) > 0;
        }
        public bool ErrorBits_Zapowietrzenie()
        {
            return (ErrorBits & 32) > 0;
        }
        public bool ErrorBits_TempZamarzania()
        {
            return (ErrorBits & 64) > 0;
        }

        public bool ErrorBits_Qmax()
        {
            return (ErrorBits & 128) > 0;
        }

        public bool ErrorBits_Wyciek()
        {
            return (ErrorBits & 256) > 0;
        }

        public bool ErrorBits_AwariaRurociagu()
        {
            return (ErrorBits & 512) > 0;
        }

        public bool ErrorBits_Wsteczny()
        {
            return (ErrorBits & 1024) > 0;
        }

        public bool ErrorBits_BrakPrzyrostu()
        {
            return (ErrorBits & 2048) > 0;
        }

        public bool ErrorBits_Reset()
        {
            return (ErrorBits & 4096) > 0;
        }

        public bool ErrorBits_MaxTemp()
        {
            return (ErrorBits & 8192) > 0;
        }

        public bool ErrorBits_Bateria()
        {
            return (ErrorBits & 32768) > 0;
        }

        public bool ErrorBits_Rtc()
        {
            return (ErrorBits & 131072) > 0;
        }

        public DateTime CurrentTime { get; set; }
        public double Consumption { get; set; }
        public double ReverseConsumption { get; set; }
        /// <summary>
        /// Set by the decoder as text with a percent sign, not as a number.
        /// </summary>
        public string BatteryPercentage { get; set; }

        public byte MSbyte { get; set; }
        /// <summary>
        /// Bits 0 to 7 of MSbyte map in turn to instantaneous values, reverse flow, the three
        /// dates, the two memo days and the monthly history. The decoder reads the reverse flow
        /// field before the instantaneous values.
        /// </summary>
        public bool instantaneousFlowTemperaturesPresent()
        {
            return (1 & MSbyte) == 1;
        }
        public bool reverseFlowFieldPresent()
        {
            return (2 & MSbyte) == 2;
        }
        public bool dateOfTheEmptyPipePresent()
        {
            return (4 & MSbyte) == 4;
        }
        public bool leakageDatePresent()
        {
            return (8 & MSbyte) == 8;
        }
        public bool freezingDatePresent()
        {
            return (16 & MSbyte) == 16;
        }
        public bool memoDay1Present()
        {
            return (32 & MSbyte) == 32;
        }
        public bool memoDay2Present()
        {
            return (64 & MSbyte) == 64;
        }
        public bool historyPresent()
        {
            return (128 & MSbyte) == 128;
        }

        public DateTime DateOfTheEmptyPipe { get; set; }
        public DateTime LeakageDate { get; set; }
        public DateTime FreezingDate { get; set; }
        /// <summary>
        /// Null unless the frame carried the history block.
        /// </summary>
        public double? HistoryJanuary { get; set; }
        public double? HistoryFebruary { get; set; }
        public double? HistoryMarch { get; set; }
        public double? HistoryApril { get; set; }
        public double? HistoryMay { get; set; }
        public double? HistoryJune { get; set; }
        public double? HistoryJuly { get; set; }
        public double? HistoryAugust { get; set; }
        public double? HistorySeptember { get; set; }
        public double? HistoryOctober { get; set; }
        public double? HistoryNovember { get; set; }
        public double? HistoryDecember { get; set; }


        /// <summary>
        /// Raw is the frame as received. RawDecoded is set only after a successful decryption.
        /// </summary>
        public byte[] Raw { get; set; }
        public byte[] RawDecoded { get; set; }

        public string DecodingError { get; set; }

        /// <summary>
        /// True for a frame that was never encrypted or that was decrypted. False only when
        /// decryption was needed and failed.
        /// </summary>
        public bool IsOk()
        {
            return (!Encoded || Decoded);
        }

        /// <summary>
        /// Compares only MSbyte, so two readings match when their frames carried the same set of
        /// optional fields, whatever the values.
        /// </summary>
        public bool TypeEquals(HydrosonicReading reading)
        {
            return MSbyte == reading.MSbyte;
        }


    }
}
