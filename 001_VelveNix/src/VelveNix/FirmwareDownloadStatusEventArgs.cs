/*
 * Carries a status mode, such as INFO or FAILED, and the message text that FirmwareLoader reports
 * at each step of a load.
 */
namespace VelveNix
{
    using System;

    public class FirmwareDownloadStatusEventArgs : EventArgs
    {
        public string statusMsg;
        public StatusMode smode;

        public FirmwareDownloadStatusEventArgs(StatusMode smode, string statusMsg)
        {
            this.smode = smode;
            this.statusMsg = statusMsg;
        }
    }
}
