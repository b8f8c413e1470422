/*
 * Carries the total byte count that FirmwareLoader announces when a load starts.
 */
namespace VelveNix
{
    using System;

    public class FirmwareDownloadStartEventArgs : EventArgs
    {
        public int fwSize;

        public FirmwareDownloadStartEventArgs(int fwSize)
        {
            this.fwSize = fwSize;
        }
    }
}
