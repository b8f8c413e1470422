using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ionic.utils.zip;

namespace VelveNix
{
	/// <summary>
	/// Represents the file which is used to update
	/// the device. Is is a compressed file which
	/// contains all the data which is needed to
	/// update the device.
	/// </summary>
	public class CbzFile
	{
		/// <summary>
		/// The name of the file inside the compressed
		/// archive which contains the referneces
		/// to all the other files.
		/// </summary>
		private static string FilesFile = "files.txt";

		/// <summary>
		/// A line which looks like this: 
		/// FileNameWithoutPaths.bootloader::programming_area_bootloader.bin
		/// ... specifies the file containing the bootloader.
		/// </summary>
		public static string BootloaderTag = "bootloader:";

		/// <summary>
		/// A line starting with this tag specifies the file
		/// containing the Application.BIN data.
		/// </summary>
		public static string ApplicationBinTag = "application_bin:";

		/// <summary>
		/// A line starting with this tag specifies the file
		/// containing the BGW firmware.
		/// </summary>
		public static string BgwFirmwareTag = "bgwfirmware:";

		/// <summary>
		/// The tag for the version of the file.
		/// </summary>
		public static string VersionTag = "version:";

		/// <summary>
		/// The version string used if non is specified.
		/// </summary>
		public static string UnknownVersion = "Unknown version";

		/// <summary>
		/// The filename/path of the cbz-file.
		/// </summary>
		private string fileName;

		/// <summary>
		/// The bootloader inside the cbz-file.
		/// </summary>
		private BufferedStream bootloader;

		/// <summary>
		/// The Application.BIN data inside the cbz-file.
		/// </summary>
		private BufferedStream application_bin;

		/// <summary>
		/// The BGW firmware inside the cbz-file.
		/// </summary>
		private BufferedStream bgwfirmware;

		/// <summary>
		/// The version of the firmware.
		/// </summary>
		private string version;

		/// <summary>
		/// The bootloader.
		/// </summary>
		/// <returns>
		///		The bootloader inside the cbz-file as a <c>BufferedStream</c>
		///		instance.
		/// </returns>
		public BufferedStream Bootloader
		{
			get { return bootloader; }
		}

		/// <summary>
		/// The Application.BIN file.
		/// </summary>
		/// <returns>
		///		The Application.BIN data inside the cbz-file as a <c>BufferedStream</c>
		///		instance.
		/// </returns>
		public BufferedStream ApplicationBin
		{
			get { return application_bin; }
		}

		/// <summary>
		/// The BGW-firmware.
		/// </summary>
		/// <returns>
		///		The BGW firmware inside the cbz-file as a <c>BufferedStream</c>
		///		instance.
		/// </returns>
		public BufferedStream BGWFirmware
		{
			get { return bgwfirmware; }
		}

		/// <summary>
		/// The version of the firmware or the string kept in
		/// the <code>UnknownVersion</code> variable if no
		/// version could be determined.
		/// </summary>
		/// <returns>
		///		The version of the firmware.
		/// </returns>
		public string Version
		{
			get { return version; }
		}

		/// <summary>
		/// Reference to regular expression to determine
		/// the filename of the bootloader file inside the
		/// archive.
		/// </summary>
		private static readonly string bootloaderTagRegExp =
			"^" + BootloaderTag + "(.*?)([\\r\\n]|$)";

		/// <summary>
		/// Reference to regular expression to determine
		/// the filename of the Application.BIN 
		/// file inside the archive.
		/// </summary>
		private static readonly string applicationBinTagRegExp =
			"^" + ApplicationBinTag + "(.*?)([\\r\\n]|$)";

		/// <summary>
		/// Reference to regular expression to determine
		/// the filename of the BGW firmware file inside
		/// the archive.
		/// </summary>
		private static readonly string bgwFirmwareTagRegExp =
			"^" + BgwFirmwareTag + "(.*?)([\\r\\n]|$)";

		/// <summary>
		/// Reference to regular expression to determine the
		/// firmware version string inside the settings file
		/// of the archive.
		/// </summary>
		private static readonly string versionTagRegExp =
			"^" + VersionTag + "(.*?)([\\r\\n]|$)";

		/// <summary>
		/// Initializes a new instance of the <c>CbzFile</c> class.
		/// </summary>
		/// <param name="filename">
		///		The name of the file to use.
		/// </param>
		public CbzFile(string filename)
		{
			fileName = filename;
		}

		/// <summary>
		/// Read the CBZ file.
		/// </summary>
		public void Read()
		{
			// Read the settings file
			MemoryStream settingsFile = new MemoryStream(500);
			using (ZipFile zip = ZipFile.Read(fileName))
			{
				zip.Extract(FilesFile, settingsFile);
				// Extract leaves the stream positioned at its end, so it is rewound before
				// reading; the same holds for each image stream below.
				settingsFile.Seek(0, SeekOrigin.Begin);

				StreamReader settingsReader =
					new StreamReader(settingsFile);

				string settings = settingsReader.ReadToEnd();

				// Capacities are initial sizes only; MemoryStream grows beyond them, so larger
				// images still load.
				MemoryStream memBootloader = new MemoryStream(9000);
				MemoryStream memFirmware = new MemoryStream(120 * 1024);
				MemoryStream memBgwFirmware = new MemoryStream(220 * 1024);

				Regex r = new Regex(bootloaderTagRegExp,
					RegexOptions.Multiline | RegexOptions.Compiled);
				Match m = r.Match(settings);
				// If the listing has no bootloader line, the match fails and an empty entry name
				// is passed to Extract; the order of the three extractions is fixed only by the
				// listing tags, not by archive order.
				zip.Extract(m.Groups[1].Value, memBootloader);
				memBootloader.Seek(0, SeekOrigin.Begin);
				bootloader = new BufferedStream(memBootloader);

				r = new Regex(applicationBinTagRegExp,
					RegexOptions.Multiline | RegexOptions.Compiled);
				m = r.Match(settings);
				zip.Extract(m.Groups[1].Value, memFirmware);
				memFirmware.Seek(0, SeekOrigin.Begin);
				application_bin = new BufferedStream(memFirmware);

				r = new Regex(bgwFirmwareTagRegExp,
					RegexOptions.Multiline | RegexOptions.Compiled);
				m = r.Match(settings);
				zip.Extract(m.Groups[1].Value, memBgwFirmware);
				memBgwFirmware.Seek(0, SeekOrigin.Begin);
				bgwfirmware = new BufferedStream(memBgwFirmware);

				r = new Regex(versionTagRegExp,
					RegexOptions.Multiline | RegexOptions.Compiled);
				m = r.Match(settings);
				version = m.Groups[1].Value;
				// A missing version line and an empty value after the tag both end up as
				// UnknownVersion.
				if (version == "") { version = UnknownVersion; }

				// The using block disposes the archive again on exit, including when an extraction
				// throws.
				zip.Dispose();
			}
		}

		/// <summary>
		/// Retrieves the version of a firmware only from the <code>.CBZ</code> file.
		/// </summary>
		/// <param name="cbzFileName">
		///		The file name of the firmware file.
		/// </param>
		/// <returns>
		///		The version of the firmware.
		/// </returns>
		public static string ReadVersion(string cbzFileName)
		{
			string version;

			// Read the settings file
			MemoryStream settingsFile = new MemoryStream(500);
			using (ZipFile zip = ZipFile.Read(cbzFileName))
			{
				zip.Extract(FilesFile, settingsFile);
				settingsFile.Seek(0, SeekOrigin.Begin);

				StreamReader settingsReader =
					new StreamReader(settingsFile);

				string settings = settingsReader.ReadToEnd();

				Regex r = new Regex(versionTagRegExp, RegexOptions.Multiline | RegexOptions.Compiled);
				Match m = r.Match(settings);
				version = m.Groups[1].Value;
				if (version == "") { version = UnknownVersion; }

				zip.Dispose();
			}
			return version;
		}

		/// <summary>
		/// Verifies that a file is really a CBZ file.
		/// </summary>
		/// <param name="filename">
		///		The filename of the file to verify.
		/// </param>
		/// <returns>
		///		<c>true</c> if the file is a CBZ file,
		///		otherwise <c>false</c>.
		/// </returns>
		public static bool VerifyCbzFile(string filename)
		{
			if (!File.Exists(filename))
				return false;

			// The extension check is case-sensitive, so "FW.CBZ" is rejected.
			if (!filename.EndsWith(".cbz"))
				return false;

			try
			{
				// Only opening the archive is tried; a file that opens as a zip passes even
				// without a listing or images.
				using(ZipFile zip = ZipFile.Read(filename)) { }
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		public static bool CreateCBZFile(string filename, string bootloaderFile, string applicationBinFile, string firmwareFile)
		{
			// Packages built this way carry UnknownVersion literally, which reads back as that
			// same string.
			return CreateCBZFile(filename, bootloaderFile, applicationBinFile, firmwareFile, UnknownVersion);
		}

		public static bool CreateCBZFile(string filename, string bootloaderFile, string applicationBinFile, string firmwareFile, string version) 
		{
			// Missing inputs give false before anything is written or deleted.
			if (!File.Exists(bootloaderFile) || !File.Exists(applicationBinFile) || !File.Exists(firmwareFile))
			{
				return false;
			}

			try
			{
				// An existing package of the same name is removed first; failure to delete reports
				// false instead of throwing.
				if (File.Exists(filename))
				{
					File.Delete(filename);
				}
			}
			catch (Exception)
			{
				return false;
			}

			// The copies and the listing made in the working directory; only these are deleted
			// again, whether the archive is saved or not.
			List<string> made = new List<string>();
			using (ZipFile zip = new ZipFile(filename))
			try
			{
				string bootloaderFileNameWithoutPaths;
				// A file already in the working directory is added as it is; otherwise it is copied
				// there so the archive entry carries no path.
				// File.Copy throws if a file with that name already exists there.
				if (!InWorkingDirectory(bootloaderFile))
				{
					bootloaderFileNameWithoutPaths = 
						Path.GetFileName(bootloaderFile);
					File.Copy(bootloaderFile, bootloaderFileNameWithoutPaths);
					made.Add(bootloaderFileNameWithoutPaths);
				}
				else
				{
					bootloaderFileNameWithoutPaths = Path.GetFileName(bootloaderFile);
				}

				string applicationBinFileWithoutPaths;
				if (!InWorkingDirectory(applicationBinFile))
				{
					applicationBinFileWithoutPaths =
						Path.GetFileName(applicationBinFile);
					File.Copy(applicationBinFile, applicationBinFileWithoutPaths);
					made.Add(applicationBinFileWithoutPaths);
				}
				else
				{
					applicationBinFileWithoutPaths = Path.GetFileName(applicationBinFile);
				}

				string firmwareFileNameWithoutPaths;
				if (!InWorkingDirectory(firmwareFile))
				{
					firmwareFileNameWithoutPaths =
						Path.GetFileName(firmwareFile);
					File.Copy(firmwareFile, firmwareFileNameWithoutPaths);
					made.Add(firmwareFileNameWithoutPaths);
				}
				else
				{
					firmwareFileNameWithoutPaths = Path.GetFileName(firmwareFile);
				}

				// The listing is written into the working directory; like File.Copy, this throws
				// if a files.txt is already there.
				using (StreamWriter sw = new StreamWriter(new FileStream(FilesFile, FileMode.CreateNew)))
				{
					made.Add(FilesFile);
					// Tags are written with a single colon followed directly by the name, which is
					// the form the read expressions expect.
					sw.WriteLine(BootloaderTag + bootloaderFileNameWithoutPaths);
					sw.WriteLine(ApplicationBinTag + applicationBinFileWithoutPaths);
					sw.WriteLine(BgwFirmwareTag + firmwareFileNameWithoutPaths);
					sw.WriteLine(VersionTag + version);
					sw.Close();
				}

				// Entries are added by relative name, so they are resolved against the working
				// directory where the copies and the listing were placed.
				zip.AddFile(bootloaderFileNameWithoutPaths);
				zip.AddFile(applicationBinFileWithoutPaths);
				zip.AddFile(firmwareFileNameWithoutPaths);
				zip.AddFile(FilesFile);

				zip.Save();
			}
			finally
			{
				foreach (string file in made)
					File.Delete(file);
			}

			return true;
		}

		/// <summary>
		/// True if the file lies in the working directory, given by a bare name or a path there.
		/// </summary>
		private static bool InWorkingDirectory(string file)
		{
			return Path.GetFullPath(file) == Path.GetFullPath(Path.GetFileName(file));
		}
	}
}
