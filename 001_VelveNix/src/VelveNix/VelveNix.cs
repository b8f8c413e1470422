/*
 * Declares enums for loading mode (normal or rescue) and status (info or failed).
 */
using System.Windows.Forms;

using SerialLib;

namespace VelveNix
{
    public enum LoadingMode
    {
        NORMAL = 0,
        RESCUE = 1
    }
    public enum StatusMode
    {
        INFO = 0,
        FAILED = 1
    }
}
