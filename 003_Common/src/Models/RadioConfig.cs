/*
 * Serial-port settings per radio type. ComPortParameters defaults to 9600 baud, 8 data bits, one
 * stop bit and Parity.None, the enum's zero value. Each RadioParameters instance fills its
 * dictionary with rfmRx2 at 9600 baud and rfmRx3 at 115200.
 */
using System.Collections.Generic;
using System.IO.Ports;

namespace Common.Models
{
    public class ComPortParameters
    {
        public int BaudRate { get; set; } = 9600;

        public int DataBits { get; set; } = 8;

        public StopBits StopBits { get; set; } = StopBits.One;

        public Parity Parity { get; set; }
    }

    public class RadioParameters
    {
        public RadioParameters()
        {
            // Each constructor call fills its own fresh dictionary, so Add never meets a duplicate
            // key here.
            this.ParametersForRadioDictionary.Add(RadioTypeEnum.rfmRx2,
                new ComPortParameters() { BaudRate = 9600, DataBits = 8, StopBits = StopBits.One, Parity = Parity.None });

            this.ParametersForRadioDictionary.Add(RadioTypeEnum.rfmRx3,
                new ComPortParameters() { BaudRate = 115200, DataBits = 8, StopBits = StopBits.One, Parity = Parity.None });


        }

        /// <summary>
        /// The field initializer runs before the constructor body, so the dictionary already exists
        /// when the constructor adds to it.
        /// </summary>
        public Dictionary<RadioTypeEnum, ComPortParameters> ParametersForRadioDictionary = new Dictionary<RadioTypeEnum, ComPortParameters>();
    }
}
