// Stand-in helper, not part of either program: a pseudo-terminal for the module stand-ins.
// The stand-in keeps the master side; the program opens the slave side as a serial port,
// under the name of a link /dev/ttyS<n> that SerialPort.GetPortNames lists. The stand-in
// keeps the slave open too, so the pty lives on while the program closes and reopens it.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Stubs
{
    public sealed class Pty : IDisposable
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1, EAGAIN = 11, EINTR = 4;

        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int poll(ref PollFd fds, uint nfds, int timeout);
        [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);
        [DllImport("libc", SetLastError = true)] static extern int unlink(string path);
        [DllImport("libc", SetLastError = true)] static extern IntPtr readlink(string path, byte[] buf, IntPtr size);

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        readonly int master, slave;

        /// <summary>The slave's own name, e.g. /dev/pts/3.</summary>
        public string SlaveName { get; private set; }
        /// <summary>The link /dev/ttyS&lt;n&gt; to the slave, or null when none could be made.</summary>
        public string LinkName { get; private set; }
        /// <summary>The name a program opens: the link where there is one.</summary>
        public string PortName { get { return LinkName ?? SlaveName; } }

        /// <summary>Opens a pty in raw mode and links the first free /dev/ttyS&lt;n&gt; from firstLink on to it.</summary>
        public Pty(int firstLink = 90)
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("no pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            SlaveName = Marshal.PtrToStringAnsi(ptsname(master));
            slave = open(SlaveName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            if (slave >= 0 && tcgetattr(slave, termios) == 0)
            {
                cfmakeraw(termios);
                tcsetattr(slave, 0, termios);
            }
            for (int n = firstLink; n < firstLink + 10 && LinkName == null; n++)
            {
                string link = "/dev/ttyS" + n;
                byte[] target = new byte[256];
                long length = (long)readlink(link, target, (IntPtr)target.Length);
                string linked = length > 0 ? System.Text.Encoding.ASCII.GetString(target, 0, (int)length) : null;
                if (linked != null && (linked == SlaveName || !File.Exists(linked)))
                    unlink(link); // left by a stand-in that did not end cleanly
                if (symlink(SlaveName, link) == 0)
                    LinkName = link;
            }
        }

        /// <summary>Waits up to timeoutMs for bytes from the program; returns how many were read (0: none).</summary>
        public int Read(byte[] buffer, int timeoutMs)
        {
            PollFd pfd = new PollFd { fd = master, events = POLLIN };
            int ready = poll(ref pfd, 1, timeoutMs);
            if (ready <= 0)
                return 0;
            long n = (long)read(master, buffer, (IntPtr)buffer.Length);
            return n > 0 ? (int)n : 0;
        }

        /// <summary>Sends bytes to the program.</summary>
        public void Write(byte[] buffer, int count)
        {
            byte[] rest = buffer;
            while (count > 0)
            {
                long n = (long)write(master, rest, (IntPtr)count);
                if (n <= 0)
                {
                    int errno = Marshal.GetLastWin32Error();
                    if (errno == EAGAIN || errno == EINTR) { System.Threading.Thread.Sleep(1); continue; }
                    throw new IOException("pty write failed: errno " + errno);
                }
                count -= (int)n;
                if (count > 0)
                {
                    byte[] next = new byte[count];
                    Array.Copy(rest, (int)n, next, 0, count);
                    rest = next;
                }
            }
        }

        public void Write(string text)
        {
            byte[] bytes = System.Text.Encoding.GetEncoding(28591).GetBytes(text);
            Write(bytes, bytes.Length);
        }

        public void Dispose()
        {
            if (LinkName != null)
                unlink(LinkName);
            close(slave);
            close(master);
        }
    }
}
