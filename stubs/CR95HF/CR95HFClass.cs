// Stand-in for the wrapper of STMicroelectronics' CR95HF USB NFC reader DLL (vendor SDK, not in
// the repository). No reader is ever found: every exchange returns a non-zero status and no
// answer, which MyNFCCommand treats as a failed exchange.
using System.Text;

namespace IwmTx5.Utils
{
    public class CR95HFClass
    {
        /// <summary>Status returned by every call: reader not connected.</summary>
        public const int ReaderNotConnected = 1;

        public int CR95HF_SendReceive(StringBuilder command, StringBuilder answer)
        {
            answer.Clear();
            return ReaderNotConnected;
        }

        public int CR95HF_SendReceiveNoLog(StringBuilder command, StringBuilder answer)
        {
            answer.Clear();
            return ReaderNotConnected;
        }
    }
}
