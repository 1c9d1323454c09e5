// Stand-in for the link to the handheld PDA devices (sending files to them over ADB): no device is
// here, so it only records each request to send.
using System.Diagnostics;

namespace PDAComm
{
    public class AdbComm
    {
        /// <summary>How many times sending to every device was asked for.</summary>
        public int Kuldesek { get; private set; }

        public void SendToAllDevice()
        {
            Kuldesek++;
            Trace.WriteLine("PDA: küldés minden eszközre");
        }
    }
}
