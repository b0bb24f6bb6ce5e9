using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CDOrg.Tests
{
	/// <summary>
	/// A clean machine for each test: the registry (HOME and MONO_REGISTRY_PATH) and the program
	/// folder live in a temporary folder, and the settings the program caches are dropped.
	/// </summary>
	static class Sandbox
	{
		static readonly string root = Path.Combine(Path.GetTempPath(), "cdorg-tests-" + Guid.NewGuid().ToString("N"));

		static Sandbox()
		{
			Directory.CreateDirectory(root);
			Environment.SetEnvironmentVariable("HOME", root);
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(root, "machine"));
		}

		/// <summary>Fresh settings and program folder, as the program's start makes them</summary>
		public static string Fresh()
		{
			Registry.CurrentUser.DeleteSubKeyTree(Configuration.SystemRegistryPath, false);
			foreach (string name in new[] { "pathToCurCat", "appPath" })
				typeof(Configuration).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			string appDir = Path.Combine(root, Guid.NewGuid().ToString("N"));
			Configuration.InicializeSettings(appDir);
			return appDir;
		}

		/// <summary>A new catalog under the data folder, holding folder A (with folder B) and a CD scanned from a small tree</summary>
		public static Catalog NewCatalog(string name)
		{
			new Catalog().CreateNewCatalog(name, name + " desc");
			Catalog cat = new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
			string a = cat.CreateCatalogNode("id0001", TypeItem.Folder, "A", "folder a", null).GetAttribute("id");
			cat.CreateCatalogNode(a, TypeItem.Folder, "B", "folder b", null);
			CdData.DataProcess dp = new CdData.DataProcess();
			dp.StartScanDisk(Disc(), null);
			dp.SaveDoc(Configuration.PathToCurCat + @"\" + name + "1.xml");
			cat.CreateCatalogNode("id0001", TypeItem.CD, name + "CD", "cd desc", name + "1.xml");
			return new Catalog(Configuration.PathToCurCat + @"\catalog.xml");
		}

		/// <summary>A small disc: readme.txt (12 bytes), setup.exe (12 345 bytes), docs/notes.txt, docs/old/LICENSE</summary>
		public static string Disc()
		{
			string disc = Path.Combine(root, Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(disc, "docs", "old"));
			File.WriteAllText(Path.Combine(disc, "readme.txt"), "hello world\n");
			File.WriteAllBytes(Path.Combine(disc, "setup.exe"), new byte[12345]);
			File.WriteAllText(Path.Combine(disc, "docs", "notes.txt"), "abc");
			File.WriteAllText(Path.Combine(disc, "docs", "old", "LICENSE"), "x");
			return disc;
		}

		public static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
		}

		public static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
		}

		/// <summary>Acts on the dialog of type T once the program shows it</summary>
		public static void WhenShown<T>(Action<T> act) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
					if (f is T && f.Visible)
					{
						timer.Stop();
						act((T)f);
						return;
					}
			};
			timer.Start();
		}
	}
}
