/*
 * Declares a generic two-field pair whose ToString prints one of its two elements, and two
 * internal structs that group data: one holds caption and command lists, the other holds file-type
 * metadata with its command lists.
 */
using System;
using System.IO.Ports;

using SerialLib;

namespace SerialLib {
    public class Tuple<T, U> {
        public T First;
        public U Second;
        /// <summary>
        /// Selects which element ToString prints: true, the default, prints First, and false prints
        /// Second.
        /// </summary>
        public Boolean ToStringFirst = true;
        public Tuple(T first, U second) { First = first; Second = second; }
        public override string ToString() {
            if (ToStringFirst) {
                // If the selected element is a null reference, this call throws
                // NullReferenceException.
                return First.ToString();
            } else {
                return Second.ToString();
            }
        }
    }
}

namespace QuareTix {
    internal struct CommandList
    {
        public System.Collections.ArrayList Captions;
        public System.Collections.ArrayList Commands;
    }

    internal struct FileType
    {
        public CommandList Commands;
        public string Extension;
        public string ProperName;
        public string FullName;
        public string ContentType;
        public string IconPath;
        public short IconIndex;
    }
}
