// Stand-in for the old zip library ionic.utils.zip, which is not available: the class
// ionic.utils.zip.ZipFile with only the members CbzFile calls, each handed on to the package
// DotNetZip (namespace Ionic.Zip), which serves that library's successor.
using System;
using System.IO;

namespace ionic.utils.zip
{
    public class ZipFile : IDisposable
    {
        private Ionic.Zip.ZipFile zip;

        /// <summary>
        /// A new archive that Save() writes to fileName.
        /// </summary>
        public ZipFile(string fileName)
        {
            zip = new Ionic.Zip.ZipFile(fileName);
        }

        private ZipFile(Ionic.Zip.ZipFile zip)
        {
            this.zip = zip;
        }

        /// <summary>
        /// Opens an existing archive; throws if the file is not a zip archive.
        /// </summary>
        public static ZipFile Read(string fileName)
        {
            return new ZipFile(Ionic.Zip.ZipFile.Read(fileName));
        }

        /// <summary>
        /// Writes the uncompressed data of the entry entryName to s.
        /// </summary>
        public void Extract(string entryName, Stream s)
        {
            zip[entryName].Extract(s);
        }

        public void AddFile(string fileName)
        {
            zip.AddFile(fileName);
        }

        public void Save()
        {
            zip.Save();
        }

        public void Dispose()
        {
            zip.Dispose();
        }
    }
}
