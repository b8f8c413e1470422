/*
 * Drives an AT-command device over any Stream. Each method turns a command string into UTF-8
 * bytes, then writes and flushes it. The reading methods then poll stream.Read into the shared
 * buffer until the text contains "\r\nOK\r\n" or "\r\nERROR\r\n". Every such text-response loop
 * throws an Exception with message "Timeout" if its limit passes first. The configurable CR and LF
 * characters replace '\r' and '\n' in outgoing text and are mapped back in incoming text, so
 * marker matching works on standard line endings. Received text reaches the caller through the
 * OnRead delegate, and the inquiry, discovery and scan methods also split it into at most 20
 * entries. The reading methods reuse the fields buf, nBytes and nChars and reset the counters
 * before each read phase, so one call's stored reply is overwritten by the next.
 */
using System;
using System.IO;
using System.Text;

namespace Serial_Port_Adapter_Toolbox
{
    public class Spa
    {
        /// <summary>
        /// Receives the Spa instance as sender and a piece of decoded text; depending on the method
        /// this is either only the characters new since the last call or the whole reply at its
        /// end.
        /// </summary>
        public delegate void OnReadHandler(Object o, string str);
        /// <summary>
        /// The constructor leaves this null, and every call site checks for null first, so the
        /// methods run without a subscriber.
        /// </summary>
        public OnReadHandler OnRead;
        /// <summary>
        /// Completion markers, searched for in received text after CR and LF have been mapped back
        /// to '\r' and '\n'; finding either one ends a read loop.
        /// </summary>
        readonly string ok = "\r\nOK\r\n";
        readonly string error = "\r\nERROR\r\n";
        /// <summary>
        /// Bytes stored during the current read phase; each phase resets it to 0 and reads at this
        /// offset, so the text in buf starts at the reply's first byte.
        /// </summary>
        int nBytes;
        /// <summary>
        /// Inquiry, DeviceDiscovery and WlanScan use this as the position up to which text has
        /// already been passed to OnRead.
        /// </summary>
        int nChars;
        /// <summary>
        /// Line-ending characters used on the wire; while they equal '\r' and '\n', every mapping
        /// step is skipped.
        /// </summary>
        char CR = '\r';
        char LF = '\n';
        bool resultCode = true;
        ASCIIEncoding ascii;
        UTF8Encoding utf8;
        /// <summary>
        /// Shared receive buffer for every text reply; reads append at offset nBytes and ask for at
        /// most the space left.
        /// </summary>
        byte[] buf = new byte[8096];

        public Spa()
        {
            ascii = new ASCIIEncoding();
            utf8 = new UTF8Encoding();
        }

        /// <summary>
        /// Takes the character as a decimal code in a string, for example "13" for '\r'; int.Parse
        /// throws on text that is not a number, and codes outside 0 to 255 are rejected.
        /// </summary>
        public void setCR(string cr)
        {
            int ic = int.Parse(cr);
            if (ic < 0 || ic > 255) { throw new Exception("Invalid CR character"); }
            CR = (char)ic;
        }
        /// <summary>
        /// Same rule as setCR, for the character that stands in for '\n', for example "10".
        /// </summary>
        public void setLF(string lf)
        {
            int ic = int.Parse(lf);
            if (ic < 0 || ic > 255) { throw new Exception("Invalid LF character"); }
            LF = (char)ic;
        }
        public void enableResultCode(bool enable)
        {
            this.resultCode = enable;
        }

        /// <summary>
        /// Writes the bytes unchanged, with no CR/LF mapping and no reply read; the flush pushes
        /// them out at once.
        /// </summary>
        public void Write(Stream stream, byte[] buf)
        {
            stream.Write(buf, 0, buf.Length);
            stream.Flush();
        }
        /// <summary>
        /// Writes only the first bufSize bytes, so a larger reusable array can be passed.
        /// </summary>
        public void Write(Stream stream, byte[] buf, int bufSize)
        {
            stream.Write(buf, 0, bufSize);
            stream.Flush();
        }
        /// <summary>
        /// Sends a text command without waiting for a reply. Streams other than FileStream get the
        /// mapped command as UTF-8 bytes exactly as given, while a FileStream gets one line through
        /// a StreamWriter.
        /// </summary>
        public void Write(Stream stream, string command)
        {
            // '\n' is replaced before '\r', so when LF is set to '\r', the characters it produces
            // are then turned into CR as well.
            if (this.CR != '\r' || this.LF != '\n')
            {
                command = command.Replace('\n', this.LF);
                command = command.Replace('\r', this.CR);
            }
            // Holds the UTF-8 byte count, which sizes the array so GetBytes fills it completely;
            // non-ASCII characters take more than one byte.
            int nChars = utf8.GetByteCount(command);
            FileStream fileStream = stream as FileStream;
            byte[] buf;
            if (fileStream == null)
            {
                buf = new byte[nChars];
                this.utf8.GetBytes(command, 0, command.Length, buf, 0);
                stream.Write(buf, 0, buf.Length);
                stream.Flush();
            }
            else
            {
                StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
                // Outer CR/LF and whitespace are removed, and WriteLine appends the platform's
                // line ending, so the file gets one line per command.
                writer.WriteLine(command.Trim(this.CR, this.LF).Trim());
                writer.Flush();
            }
        }
        /// <summary>
        /// Sends a command and waits for its result code, returning true on OK and false on ERROR;
        /// respons receives all text decoded since the last send. For a FileStream the command is
        /// written as a text line and true is returned at once.
        /// </summary>
        public bool Write(Stream stream, string command, out string respons)
        {
            bool isResponsOk = false;
            bool isResponsOver = false;
            respons = null;

            if (this.CR != '\r' || this.LF != '\n')
            {
                command = command.Replace('\n', this.LF);
                command = command.Replace('\r', this.CR);
            }
            int nBytesT = utf8.GetByteCount(command);
            FileStream fileStream = stream as FileStream;
            byte[] buf = new byte[nBytesT];

            this.utf8.GetBytes(command, 0, command.Length, buf, 0);
            if (fileStream == null)
            {
                // Only an ERROR reply leads to a second pass, because a pass ending without OK or
                // ERROR throws. A command is therefore sent at most twice; for example, ERROR then
                // OK returns true with the second reply in respons.
                for (int i = 0; i < 2 && !isResponsOk; i++)
                {
                    int nCharsT;
                    DateTime tsStart;

                    // The 4-second limit is measured from just before each send, so a second pass
                    // gets its own full period.
                    tsStart = DateTime.Now;

                    stream.Write(buf, 0, buf.Length);
                    stream.Flush();

                    // Resetting the counters makes the second pass overwrite the first reply in
                    // buf instead of appending to it.
                    nBytes = 0;
                    this.nChars = 0;

                    isResponsOver = false;
                    isResponsOk = false;
                    DateTime tsNow;
                    TimeSpan tsDiff;
                    do
                    {
                        try
                        {
                            // A Read exception, such as a read timeout, is caught below and
                            // counted as zero bytes, so polling continues until the time limit.
                            nBytesT = stream.Read(this.buf, nBytes, this.buf.Length - nBytes);
                            nCharsT = this.utf8.GetCharCount(this.buf, nBytes, nBytesT);
                        }
                        catch
                        {
                            nBytesT = 0;
                            nCharsT = 0;
                        }

                        if (nBytesT > 0)
                        {
                            this.nChars += nCharsT;
                            nBytes += nBytesT;

                            // The whole buffer is decoded again on each read, so a marker split
                            // across two reads, for example "\r\nO" then "K\r\n", is still found.
                            respons = this.utf8.GetString(this.buf, 0, nBytes);
                            if (this.CR != '\r' || this.LF != '\n')
                            {
                                respons = respons.Replace(this.LF, '\n');
                                respons = respons.Replace(this.CR, '\r');
                            }
                            // OK is checked before ERROR, so text containing both counts as
                            // success.
                            if (respons.IndexOf(this.ok) != -1)
                            {
                                isResponsOk = true;
                                isResponsOver = true;
                            }
                            else if (respons.IndexOf(this.error) != -1)
                            {
                                isResponsOk = false;
                                isResponsOver = true;
                            }

                            // The handler sees the complete reply once, not each chunk.
                            if (isResponsOver && OnRead != null)
                            {
                                OnRead(this, respons);
                            }
                        }
                        tsNow = DateTime.Now;
                        tsDiff = tsNow.Subtract(tsStart);
                    } while (!isResponsOver && tsDiff.Seconds < 4);

                    // Partial data is reported before the exception so the caller can still see
                    // what arrived.
                    if (!isResponsOver)
                    {
                        // Inform about any received data before the timeout
                        if (OnRead != null && respons != null && respons != "")
                        {
                            OnRead(this, respons);
                        }
                        throw (new Exception("Timeout"));
                    }
                }
            }
            else
            {
               StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
               writer.WriteLine(command.Trim(this.CR, this.LF).Trim());
               writer.Flush();
               isResponsOk = true;
            }
            return isResponsOk;
        }
        /// <summary>
        /// Requests an event with AT*AMRIE and reads a three-part reply: a text header ending at
        /// the second comma after a colon, a binary dump whose length the header gives, and a final
        /// OK or ERROR. preBuf gets the header, nBytes the dump length, evtBuf the dump and postBuf
        /// the trailing text. evtBuf must hold at least the reported size, because the Read that
        /// fills it asks for that many bytes. All three phases share one 4-second limit counted
        /// from the start of the call.
        /// </summary>
        public bool I2cEventRead(Stream stream, int evt, out string preBuf, out string postBuf, out int nBytes, ref byte[] evtBuf)
        {
            bool isResponsOk = false;
            bool isResponsOver = false;
            int nBytesT = 0;
            int nCharsT = 0;
            DateTime tsStart;
            DateTime tsNow;
            TimeSpan tsDiff;
            int evtBufIndex = 0;
            int MSBIndex = 0;

            tsStart = DateTime.Now;
            
            preBuf = null;
            postBuf = null;
            nBytes = 0;

            String cmd = String.Format("AT*AMRIE={0}\r", evt);

            if (this.CR != '\r' || this.LF != '\n')
            {
                cmd = cmd.Replace('\n', this.LF);
                cmd = cmd.Replace('\r', this.CR);
            }
            int nCharsTotal = this.utf8.GetByteCount(cmd);
            FileStream fileStream = stream as FileStream;
            byte[] buf = new byte[nCharsTotal];

            this.utf8.GetBytes(cmd, 0, cmd.Length, buf, 0);
            if (fileStream == null)
            {
                stream.Write(buf, 0, buf.Length);
                stream.Flush();

                // The header is read one byte per call, so reading stops exactly at the second
                // comma and leaves the dump bytes that follow it in the stream.
                this.nBytes = 0;

                // Read event information
                do
                {
                    try
                    {
                        nBytesT = stream.Read(this.buf, this.nBytes, 1);
                    }
                    catch
                    {
                        nBytesT = 0;
                    }

                    if (nBytesT > 0)
                    {
                        // Commas are only counted once a ':' has been seen, so commas before the
                        // colon do not end the header.
                        if (MSBIndex == 0)
                        {
                            if (this.buf[this.nBytes] == (byte)':')
                            {
                                MSBIndex = this.nBytes;
                            }
                        }
                        else
                        {
                            if (this.buf[this.nBytes] == (byte)',')
                            {
                                evtBufIndex++;
                            }
                        }
                        this.nBytes += nBytesT;
                    }
                    tsNow = DateTime.Now;
                    tsDiff = tsNow.Subtract(tsStart);
                } while (evtBufIndex < 2 && tsDiff.Seconds < 4);

                // preBuf is built and shown to OnRead even when the header is incomplete, before
                // the timeout is thrown.
                preBuf = this.utf8.GetString(this.buf, 0, this.nBytes);
                if (this.CR != '\r' || this.LF != '\n')
                {
                    preBuf = preBuf.Replace(this.LF, '\n');
                    preBuf = preBuf.Replace(this.CR, '\r');
                }
                if (OnRead != null)
                {
                    OnRead(this, preBuf);
                }
                if (evtBufIndex < 2)
                {
                    throw (new Exception("Timeout"));
                }
                // The size is taken as the text between the last two commas, because the header
                // read stops at the second comma after the colon. For example, a header ending in
                // ",1024," yields "1024".
                string evtSizeStr = preBuf.Substring(preBuf.LastIndexOf(',', preBuf.Length - 2) + 1).TrimEnd(',');
                // If the text is not a number, the exception is swallowed and nBytes stays 0, so
                // the dump loop runs once with a zero-byte read and stores nothing.
                try
                {
                    nBytes = int.Parse(evtSizeStr);
                }
                catch
                {
                }
            
                // Inside this method nBytes is the out parameter holding the expected total, while
                // this.nBytes counts dump bytes received; each read asks only for the bytes still
                // missing.
                this.nBytes = 0;

                // Read event dump
                do
                {
                    try
                    {
                        nBytesT = stream.Read(evtBuf, this.nBytes, nBytes - this.nBytes);
                    }
                    catch
                    {
                        nBytesT = 0;
                    }

                    if (nBytesT > 0)
                    {
                        this.nBytes += nBytesT;
                    }
                    tsNow = DateTime.Now;
                    tsDiff = tsNow.Subtract(tsStart);
                } while (this.nBytes < nBytes && tsDiff.Seconds < 4);

                // Read "\r\nOK\r\n"
                string evtDumpBuf = this.utf8.GetString(evtBuf, 0, this.nBytes);
                // A short dump does not throw; the received bytes are decoded only for display,
                // and evtBuf keeps the raw bytes.
                if (OnRead != null)
                {
                    OnRead(this, evtDumpBuf);
                }
                
                // The trailing result code is read into buf from offset 0 under the same OK/ERROR
                // rules as Write, and the timer is not restarted.
                this.nBytes = 0;
                this.nChars = 0;

                isResponsOver = false;
                isResponsOk = false;
                do
                {
                     try
                    {
                        nBytesT = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                        nCharsT = this.utf8.GetCharCount(this.buf, this.nBytes, nBytesT);
                    }
                    catch
                    {
                        nBytesT = 0;
                        nCharsT = 0;
                    }

                    if (nBytesT > 0)
                    {
                        this.nChars += nCharsT;
                        this.nBytes += nBytesT;

                        postBuf = this.utf8.GetString(this.buf, 0, this.nBytes);
                        if (this.CR != '\r' || this.LF != '\n')
                        {
                            postBuf = postBuf.Replace(this.LF, '\n');
                            postBuf = postBuf.Replace(this.CR, '\r');
                        }
                        if (postBuf.IndexOf(this.ok) != -1)
                        {
                            isResponsOk = true;
                            isResponsOver = true;
                        }
                        else if (postBuf.IndexOf(this.error) != -1)
                        {
                            isResponsOk = false;
                            isResponsOver = true;
                        }

                        if (isResponsOver && OnRead != null)
                        {
                            OnRead(this, postBuf);
                        }
                    }
                    tsNow = DateTime.Now;
                    tsDiff = tsNow.Subtract(tsStart);
                } while (!isResponsOver && tsDiff.Seconds < 4);
                // A missing result code ends in Timeout, while an ERROR returns false.
                if (!isResponsOver)
                {
                    throw (new Exception("Timeout"));
                }
            }
            else
            {
                // For a FileStream the command line is written and true returned, with preBuf and
                // postBuf left null and nBytes left 0.
                StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
                writer.WriteLine(cmd.Trim());
                writer.Flush();
                isResponsOk = true;
            }
            return isResponsOk;
        }
        /// <summary>
        /// Runs an inquiry with AT*AGI and, on OK within 20 seconds, fills rsp with up to 20
        /// entries. extended only changes the first parameter from 2 to 4. There is no FileStream
        /// case here.
        /// </summary>
        public bool Inquiry(Stream stream, bool extended, ref string[] rsp)
        {
            bool isResponsOk = false;
            bool isResponsOver = false;
            int nBytesT = 0;
            int nCharsT = 0;
            String inqResponsBuffer = null;
            
            string cmd;
            if (!extended)
            {
                cmd = "AT*AGI=2,4,0\r";
            }
            else
            {
                cmd = "AT*AGI=4,4,0\r";
            }
            

            if (this.CR != '\r' || this.LF != '\n')
            {
                cmd = cmd.Replace('\n', this.LF);
                cmd = cmd.Replace('\r', this.CR);
            }
            int nCharsTotal = this.utf8.GetByteCount(cmd);
            byte[] buf = new byte[nCharsTotal];
            this.utf8.GetBytes(cmd, 0, cmd.Length, buf, 0);
            
            stream.Write(buf, 0, buf.Length);
            stream.Flush();

            this.nBytes = 0;
            this.nChars = 0;

            DateTime tsStart = DateTime.Now;
            DateTime tsNow = DateTime.Now;
            TimeSpan tsDiff = tsNow.Subtract(tsStart);
            while (!isResponsOver && tsDiff.Seconds < 20)
            {
                try
                {
                    nBytesT = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                }
                catch
                {
                    nBytesT = 0;
                }
                if (nBytesT > 0)
                {
                    this.nBytes += nBytesT;

                    inqResponsBuffer = this.utf8.GetString(this.buf, 0, this.nBytes);
                    if (this.CR != '\r' || this.LF != '\n')
                    {
                        inqResponsBuffer = inqResponsBuffer.Replace(this.LF, '\n');
                        inqResponsBuffer = inqResponsBuffer.Replace(this.CR, '\r');
                    }
                    // The count comes from the whole decoded text, because a character split
                    // across two reads would be counted once in each.
                    nCharsT = inqResponsBuffer.Length - this.nChars;
                    this.nChars = inqResponsBuffer.Length;
                    // Each call gets only the new part; for example, after 10 characters and then
                    // 25, the second call receives characters 10 to 24.
                    if (OnRead != null && nCharsT > 0)
                    {
                        OnRead(this, (inqResponsBuffer.Substring(nChars - nCharsT, nCharsT)));
                    }
                    
                    if (inqResponsBuffer.IndexOf(this.ok) != -1)
                    {
                        isResponsOk = true;
                        isResponsOver = true;
                    }
                    else if (inqResponsBuffer.IndexOf(this.error) != -1)
                    {
                        isResponsOk = false;
                        isResponsOver = true;
                    }
                }
                tsNow = DateTime.Now;
                tsDiff = tsNow.Subtract(tsStart);
            }
            if (!isResponsOver)
            {
                throw (new Exception("Timeout"));
            }
            else if (isResponsOk)
            {
                if (OnRead != null)
                {
                    // The text is decoded again with CR and LF always mapped back, and anything
                    // past nChars has not been shown yet, so it is passed on.
                    inqResponsBuffer = this.utf8.GetString(this.buf, 0, this.nBytes).Replace(this.LF, '\n').Replace(this.CR, '\r');
                    if (inqResponsBuffer.Length > this.nChars)
                    {
                        OnRead(this, (inqResponsBuffer.Substring(nChars, inqResponsBuffer.Length - nChars)));
                    }
                }
                // Splitting on the entry prefix leaves the echo and other leading text in
                // strArray[0], which is skipped. For example, "\r\n*AGI:A\r\n*AGI:B\r\nOK\r\n"
                // gives "A\r\n" and "B\r\nOK\r\n"; OK is stripped from the last piece and "\r\n"
                // from each, so rsp becomes {"A","B"}.
                string[] strArrayT = { "*AGI:" };
                string[] strArray = inqResponsBuffer.Split(strArrayT, StringSplitOptions.None);
                if(strArray.Length > 1)
                {
                    strArray[strArray.Length - 1] = strArray[strArray.Length - 1].Replace("\r\nOK\r\n", "");
                  
                    // Up to 20 entries are copied as they are and more are cut to the first 20;
                    // with no entry, or on ERROR, rsp is left as the caller passed it.
                    if ((strArray.Length-1) < 21)
                    {
                        rsp = new string[strArray.Length - 1];
                    }
                    else
                    {
                        rsp = new string[20];  // Prevent strArray overflow. 
                    }
                    
                    for (int j = 0; j < rsp.Length; j++)
                    {
                        rsp[j] = strArray[j + 1];
                        rsp[j] = rsp[j].Replace("\r\n", "");
                    }
                }
            }
            return isResponsOk;
        }
        /// <summary>
        /// Runs a device discovery with AT*AGDD in two stages. First a device count arrives before
        /// OK, then that many "*AGDDE:" entries follow after it. rsp gets up to 20 entries, and the
        /// return value is true on success.
        /// </summary>
        public bool DeviceDiscovery(Stream stream, ref string[] rsp)
        {
            bool isResponsOk = false;
            bool isResponsOver = false;
            int nBytesT = 0;
            int nCharsT = 0;
            string cmd = "AT*AGDD=2,4\r";
            string str = null;
            // Separators for the first stage: splitting "\r\n*AGDD:2\r\nOK\r\n" on them puts the
            // count "2" in the second piece, even when an echo comes first.
            string[] strArrayT = { "\r\n*AGDD:", "\r\nOK\r\n" };
            string[] strArray = strArrayT;
            int devNum = 0;
            string[] strs = null;

            // Counts consecutive failed reads; a successful read resets it to 0.
            int notResponsCnt = 0;
            if (this.CR != '\r' || this.LF != '\n')
            {
                cmd = cmd.Replace('\n', this.LF);
                cmd = cmd.Replace('\r', this.CR);
            }
            int nCharsTotal = this.utf8.GetByteCount(cmd);
            byte[] buf = new byte[nCharsTotal];
            this.utf8.GetBytes(cmd, 0, cmd.Length, buf, 0);
            
            stream.Write(buf, 0, buf.Length);
            stream.Flush();

            this.nBytes = 0;
            this.nChars = 0;

            DateTime tsStart = DateTime.Now;
            DateTime tsNow = DateTime.Now;
            TimeSpan tsDiff = tsNow.Subtract(tsStart);
            // Ends on a finished reply, after 2 minutes, or after about 12 seconds of failed reads
            // in a row; with ReadTimeout at 500 ms, 12000 / 500 = 24 consecutive failures stop the
            // loop.
            while (!isResponsOver && tsDiff.Minutes < 2 && (12000 / stream.ReadTimeout) > notResponsCnt)
            {
                try
                {
                    nBytesT = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                    notResponsCnt = 0;
                }
                catch
                {
                    nBytesT = 0;
                    notResponsCnt++;
                }
                if (nBytesT > 0)
                {
                    this.nBytes += nBytesT;
                    
                    str = this.utf8.GetString(this.buf, 0, this.nBytes);
                    if (this.CR != '\r' || this.LF != '\n')
                    {
                        str = str.Replace(this.LF, '\n');
                        str = str.Replace(this.CR, '\r');
                    }
                    nCharsT = str.Length - nChars;
                    if (OnRead != null && nCharsT > 0)
                    {
                        OnRead(this, (str.Substring(nChars, nCharsT)));
                        this.nChars = str.Length;
                    }
                    // The count is taken once, at the first OK, and Int32.Parse throws if the
                    // second piece is not a number. A count of 0 finishes with success and no
                    // entries.
                    if (!isResponsOk && str.IndexOf(this.ok) != -1)
                    {
                        isResponsOk = true;
                        strs = str.Split(strArray, StringSplitOptions.None);
                        devNum = Int32.Parse(strs[1]);
                        if (devNum > 0)
                        {
                            string[] strArrayT2 = { "*AGDDE:" };
                            // From here the same accumulated text is split on the entry prefix
                            // instead.
                            strArray = strArrayT2;
                        }
                        else
                        {
                            isResponsOver = true;
                        }
                    }
                    // The entries may come in the same read as the OK, so this runs on that read too.
                    if (isResponsOk && !isResponsOver)
                    {
                        isResponsOk = true;
                        strs = str.Split(strArray, StringSplitOptions.RemoveEmptyEntries);
                        // With RemoveEmptyEntries, piece 0 is everything before the first entry,
                        // so devNum entries give devNum + 1 pieces, and the last must hold "\r\n"
                        // so a half-received entry is not taken. For devNum = 2,
                        // "...OK\r\n*AGDDE:a\r\n*AGDDE:b\r\n" gives three pieces and ends the
                        // loop.
                        if ((strs.Length - 1) == devNum && strs[devNum].IndexOf("\r\n") >= 0)
                        {
                            isResponsOver = true;
                        }
                    }
                    else if (str.IndexOf(this.error) != -1)
                    {
                        // ERROR is only looked for outside the entry stage, since this branch is
                        // the else of it.
                        isResponsOk = false;
                        isResponsOver = true;
                    }
                }
                tsNow = DateTime.Now;
                tsDiff = tsNow.Subtract(tsStart);
            }
            if (!isResponsOver)
            {
                throw (new Exception("Timeout"));
            }
            // Entries are copied only when the count was above 0; a count of 0, or ERROR, leaves
            // rsp unchanged.
            if (isResponsOk && devNum > 0)
            {
                if (OnRead != null)
                {
                    str = this.utf8.GetString(this.buf, 0, this.nBytes);
                    if (str.Length > this.nChars)
                    {
                        OnRead(this, (str.Substring(nChars, str.Length - nChars)));
                    }
                }
                // Piece 0 holds the count and OK text and is never copied, since copying starts at
                // piece 1.
                strs[0] = "\r\n";
                if (strs.Length > 1)
                {
                    // At most 20 entries are copied, with "\r\n" removed from each.
                    if ((strs.Length-1) > 20)
                    {
                        rsp = new string[20];
                    }
                    else
                    {
                        rsp = new string[strs.Length - 1];
                    }
                    for (int j = 0; j < rsp.Length; j++)
                    {
                        rsp[j] = strs[j + 1];
                        rsp[j] = rsp[j].Replace("\r\n", "");
                    }
                }
            }
            return isResponsOk;
        } 
        /// <summary>
        /// Runs a WLAN scan with AT*AGSCAN? and, on OK within 10 seconds, fills rsp with up to 20
        /// "*AGSCAN:" entries, following the same steps as Inquiry.
        /// </summary>
        public bool WlanScan(Stream stream, ref string[] rsp)
        {
            bool isResponsOk = false;
            bool isResponsOver = false;
            string str = null;
            string cmd = "AT*AGSCAN?\r";

            int notResponsCnt = 0;
            if (this.CR != '\r' || this.LF != '\n')
            {
                cmd = cmd.Replace('\n', this.LF);
                cmd = cmd.Replace('\r', this.CR);
            }
            int nCharsTotal = this.utf8.GetByteCount(cmd);
            byte[] buf = new byte[nCharsTotal];
            this.utf8.GetBytes(cmd, 0, cmd.Length, buf, 0);
           
            stream.Write(buf, 0, buf.Length);
            stream.Flush();

            int nBytesT = 0;
            int nCharsT = 0;
            this.nBytes = 0;
            this.nChars = 0;

            DateTime tsStart = DateTime.Now;
            DateTime tsNow = DateTime.Now;
            TimeSpan tsDiff = tsNow.Subtract(tsStart);
            while (!isResponsOver && tsDiff.Seconds < 10)
            {
                try
                {
                    nBytesT = stream.Read(this.buf, this.nBytes, this.buf.Length - this.nBytes);
                    notResponsCnt = 0;
                }
                catch
                {
                    nBytesT = 0;
                    notResponsCnt++;
                }
                if (nBytesT > 0)
                {
                    this.nBytes += nBytesT;

                    str = this.utf8.GetString(this.buf, 0, this.nBytes);
                    if (this.CR != '\r' || this.LF != '\n')
                    {
                        str = str.Replace(this.LF, '\n');
                        str = str.Replace(this.CR, '\r');
                    }
                    // Only characters past nChars go to OnRead, and nChars advances only when a
                    // handler is set.
                    nCharsT = str.Length - nChars;
                    if (OnRead != null && nCharsT > 0)
                    {
                        OnRead(this, (str.Substring(nChars, nCharsT)));
                        this.nChars = str.Length;
                    }
                    if (str.IndexOf(this.ok) != -1)
                    {
                        isResponsOk = true;
                        isResponsOver = true;
                    }
                    else if (str.IndexOf(this.error) != -1)
                    {
                        isResponsOk = false;
                        isResponsOver = true;
                    }
                }
                tsNow = DateTime.Now;
                tsDiff = tsNow.Subtract(tsStart);
            }
            if (!isResponsOver)
            {
                throw (new Exception("Timeout"));
            }
            else if (isResponsOk)
            {
                if (OnRead != null)
                {
                    str = this.utf8.GetString(this.buf, 0, this.nBytes).Replace(this.LF, '\n').Replace(this.CR, '\r');
                    if (str.Length > this.nChars)
                    {
                        OnRead(this, (str.Substring(nChars, str.Length - nChars)));
                    }
                }
                // Text before the first entry lands in piece 0 and is skipped; OK is removed from
                // the last piece and "\r\n" from each, capped at 20 entries. On ERROR rsp is
                // unchanged.
                string[] strArrayT = { "*AGSCAN:" };
                string[] strArray = str.Split(strArrayT, StringSplitOptions.None);
                if (strArray.Length > 1)
                {
                    strArray[strArray.Length-1] = strArray[strArray.Length-1].Replace("\r\nOK\r\n", "");
                    if((strArray.Length-1) < 21)
                    {
                        rsp = new string[strArray.Length - 1];
                    }
                    else
                    {
                        rsp = new string[20];
                    }
                    
                    for (int j = 0; j < rsp.Length; j++)
                    {
                        rsp[j] = strArray[j + 1];
                        rsp[j] = rsp[j].Replace("\r\n", "");
                    }
                }
            }
            return isResponsOk;
        }
    };
}
