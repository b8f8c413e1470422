/*
 * Carries the byte count of one progress step reported during a firmware load.
 */
namespace VelveNix
{
    using System;

    public class FirmwareDownloadingEventArgs : EventArgs
    {
        public int stepSize;

        public FirmwareDownloadingEventArgs(int stepSize)
        {
            this.stepSize = stepSize;
        }
    }
}
