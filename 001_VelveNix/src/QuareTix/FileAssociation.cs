using System;
using System.Collections;
using Microsoft.Win32;

namespace QuareTix
{
    /// <summary>
    /// Registers a file extension with the shell: HKEY_CLASSES_ROOT\.ext names the file type
    /// ProperName, whose key holds FullName and the shell commands (shell\caption\command).
    /// </summary>
    public class FileAssociation
    {
        private FileType fileType;

        public FileAssociation()
        {
            fileType.Commands.Captions = new ArrayList();
            fileType.Commands.Commands = new ArrayList();
        }

        /// <summary>
        /// The extension without the leading dot, e.g. "cbz".
        /// </summary>
        public string Extension
        {
            get { return fileType.Extension; }
            set { fileType.Extension = value; }
        }

        /// <summary>
        /// The name of the file type's key.
        /// </summary>
        public string ProperName
        {
            get { return fileType.ProperName; }
            set { fileType.ProperName = value; }
        }

        /// <summary>
        /// The description of the file type shown by the shell.
        /// </summary>
        public string FullName
        {
            get { return fileType.FullName; }
            set { fileType.FullName = value; }
        }

        public void AddCommand(string caption, string command)
        {
            fileType.Commands.Captions.Add(caption);
            fileType.Commands.Commands.Add(command);
        }

        /// <summary>
        /// True if the extension is registered as this file type.
        /// </summary>
        public bool Exists()
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("." + fileType.Extension))
            {
                return key != null && fileType.ProperName.Equals(key.GetValue(""));
            }
        }

        public void Create()
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey("." + fileType.Extension))
            {
                key.SetValue("", fileType.ProperName);
            }
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(fileType.ProperName))
            {
                key.SetValue("", fileType.FullName);
                for (int i = 0; i < fileType.Commands.Captions.Count; i++)
                {
                    using (RegistryKey cmd = key.CreateSubKey("shell\\" + fileType.Commands.Captions[i] + "\\command"))
                    {
                        cmd.SetValue("", fileType.Commands.Commands[i]);
                    }
                }
            }
        }

        public void Remove()
        {
            Registry.ClassesRoot.DeleteSubKeyTree("." + fileType.Extension, false);
            Registry.ClassesRoot.DeleteSubKeyTree(fileType.ProperName, false);
        }
    }
}
