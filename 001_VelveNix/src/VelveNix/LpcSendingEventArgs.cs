/*
 * Carries a sent byte count that FirmwareLoader forwards as download progress.
 */
namespace VelveNix
{
    using System;

    public class LpcSendingEventArgs : EventArgs
    {
        public int sentBytes;

        public LpcSendingEventArgs(int sendSize)
        {
            this.sentBytes = sendSize;
        }
    }
}
