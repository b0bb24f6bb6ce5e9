/*
 * Exercises the disc and icon libraries on a sample disc from Sandbox.Disc: scanning it into an
 * XML listing, the size, file name and extension helpers, drive space and label queries, and
 * reading file type icons from the registry. The asserts show the disc holds four files in two
 * folders, among them readme.txt of 12 bytes, setup.exe of 12345 bytes and an extensionless file
 * in docs/old.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CdData;
using CDRomDevice;
using Microsoft.Win32;
using WinSysIcons;
using Xunit;

namespace CDOrg.Tests
{
	/// <summary>
	/// The libraries' public calls and the rules they rest on
	/// </summary>
	public class LibraryTests
	{
		[Fact]
		public void StartScanDisk_ListsTheDrive_WithAndWithoutAProgressBar()
		{
			string disc = Sandbox.Disc();
			DataProcess dp = new DataProcess();
			// With no root text, the listing's root counts files and folders over the whole tree
			// and records the drive's total space.
			dp.StartScanDisk(disc, null);
			XmlElement root = dp.XmlDoc.DocumentElement;
			Assert.Equal("4", root.GetAttribute("files"));
			Assert.Equal("2", root.GetAttribute("folders"));
			Assert.Equal(new CdromDevice().GetTotalSpace(disc).ToString(), root.GetAttribute("totalspace"));
			Assert.NotEqual("0", root.GetAttribute("totalspace"));
			// Each file stores its name without the extension in n, the extension in e, the size
			// in s and the date in short form in d; a size under 1000 has no group space.
			XmlElement readme = (XmlElement)root.SelectSingleNode("f[@n='readme']");
			Assert.Equal("txt", readme.GetAttribute("e"));
			Assert.Equal("12", readme.GetAttribute("s"));
			Assert.Equal(DateTime.Now.ToShortDateString(), readme.GetAttribute("d"));
			Assert.Equal("", ((XmlElement)root.SelectSingleNode("d[@n='docs']/d[@n='old']/f")).GetAttribute("e"));

			// SaveDoc writes the listing unchanged; the file lands on the disc itself, so later
			// scans count it.
			string file = Path.Combine(disc, "listing.xml");
			dp.SaveDoc(file);
			XmlDocument saved = new XmlDocument();
			saved.Load(file);
			Assert.Equal(root.OuterXml, saved.DocumentElement.OuterXml);

			Form form = new Form();
			ProgressBar bar = new ProgressBar();
			form.Controls.Add(bar);
			form.Show();
			DataProcess withBar = new DataProcess();
			// The given text becomes the root element, and the listing.xml saved above makes five
			// files.
			withBar.StartScanDisk(disc, "<listing/>", bar);
			Assert.Equal("listing", withBar.XmlDoc.DocumentElement.Name);
			Assert.Equal(5, withBar.XmlDoc.DocumentElement.SelectNodes("//f").Count);

			// A second disc on the same instance counts from zero: here a disc filled to 3/4 by one file
			using (FileStream big = File.Create(Path.Combine(disc, "docs", "big.iso")))
				big.SetLength(new CdromDevice().GetTotalSpace(disc) / 4 * 3);
			// The second scan must give the same counts as the first, 6 files with big.iso and
			// listing.xml, rather than a doubled total.
			withBar.StartScanDisk(disc, null, bar);
			withBar.StartScanDisk(disc, null, bar);
			Assert.Equal("6", withBar.XmlDoc.DocumentElement.GetAttribute("files"));
			Assert.Equal("2", withBar.XmlDoc.DocumentElement.GetAttribute("folders"));
			form.Close();
		}

		[Fact]
		public void DataProcess_Rules_SizeGroups_FileNames_NamesAndExtensions()
		{
			DataProcess dp = new DataProcess();
			// Digits are grouped by three from the right with spaces.
			Assert.Equal("123", dp.AdjustFileSize("123"));
			Assert.Equal("123 456", dp.AdjustFileSize("123456"));
			Assert.Equal("1 234 567", dp.AdjustFileSize("1234567"));

			string dir = Sandbox.Disc();
			// Characters not allowed in a file name are dropped and a counter from 1 is appended,
			// raised past any existing file; a null name gives New.
			Assert.Equal("ab1.xml", dp.GenFileName(dir, "a/b*?"));
			File.WriteAllText(Path.Combine(dir, "ab1.xml"), "");
			Assert.Equal("ab2.xml", dp.GenFileName(dir, "ab"));
			Assert.Equal("New1.xml", dp.GenFileName(dir, null));

			// Only the last extension is cut, a name that starts with a dot keeps it, and a
			// directory keeps its whole name.
			Assert.Equal("a.b", dp.GetIOName(Path.Combine(dir, "a.b.txt"), DataProcess.IOType.IOFile));
			Assert.Equal(".hidden", dp.GetIOName(Path.Combine(dir, ".hidden"), DataProcess.IOType.IOFile));
			Assert.Equal("docs", dp.GetIOName(Path.Combine(dir, "docs"), DataProcess.IOType.IODirectory));
			Assert.Equal("txt", dp.GetFileExt(Path.Combine(dir, "readme.txt")));
			// A file with no extension gives null, and a missing file gives a length of 0.
			Assert.Null(dp.GetFileExt(Path.Combine(dir, "LICENSE")));
			Assert.Equal(12345, dp.GetFileLenght(Path.Combine(dir, "setup.exe")));
			Assert.Equal(0, dp.GetFileLenght(Path.Combine(dir, "missing")));
		}

		[Fact]
		public void CdromDevice_AnswersForADrive_AndNotForAMissingOne()
		{
			string disc = Sandbox.Disc();
			CdromDevice cd = new CdromDevice();
			Assert.True(cd.GetTotalSpace(disc) > 0);
			Assert.InRange(cd.GetFreeSpace(disc), 1, cd.GetTotalSpace(disc));
			// A missing drive gives the label New and zero space instead of an error; the drive
			// list includes the root mount.
			Assert.Equal("New", cd.GetCdLabel(disc + "/missing"));
			Assert.Equal(0, cd.GetTotalSpace(disc + "/missing"));
			Assert.Contains("/", cd.GetAllDrives());
		}

		[Fact]
		public void ReadSysIcons_AddsTheIconOfEachTypeNamedInTheRegistry()
		{
			Sandbox.Fresh();
			string ico = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "red.ico");
			foreach (string[] type in new[] { new[] { ".tst", "tstfile", "\"" + ico + "\",0" }, new[] { ".gone", "gonefile", ico + ".missing,0" } })
			{
				// Each extension key names a class whose DefaultIcon value gives an icon path and
				// index; the second path does not exist.
				RegistryKey key = Registry.ClassesRoot.CreateSubKey(type[0]);
				key.SetValue("", type[1]);
				key.Close();
				key = Registry.ClassesRoot.CreateSubKey(type[1] + @"\DefaultIcon");
				key.SetValue("", type[2]);
				key.Close();
			}

			SysIcons sysIcons = new SysIcons();
			// The static list must be set before ReadSysIcons, which adds to it; it starts with
			// the 7 built-in icons.
			SysIcons.Imgls_Icons = new UC_ImageList().IML_Icons;
			ImageList list = sysIcons.ReadSysIcons();

			// Only the readable icon is added, at index 7, and it is looked up in any case; a type
			// whose icon failed falls back to 5, any other file, and exe keeps 4.
			Assert.Equal(8, list.Images.Count);
			Assert.Equal(7, SysIcons.GetIconIndex("TST"));
			Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ((Bitmap)list.Images[7]).GetPixel(8, 8).ToArgb());
			Assert.Equal(5, SysIcons.GetIconIndex("gone"));
			Assert.Equal(4, SysIcons.GetIconIndex("exe"));
		}
	}
}
