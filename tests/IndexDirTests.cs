using System;
using System.Collections.Generic;
using System.IO;
using Ionic.Zip;
using Xunit;

namespace IndexEditor
{
	/// <summary>
	/// Each test works on files it makes in a temporary folder of its own.
	/// </summary>
	public class IndexDirTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public IndexDirTests()
		{
			Directory.CreateDirectory(_folder);
		}

		public void Dispose()
		{
			Directory.Delete(_folder, true);
		}

		/// <summary>
		/// Writes a resource file below the temporary folder; id null leaves out the Header.
		/// </summary>
		private string Xdb(string relative, string type, string id)
		{
			var file = Path.Combine(_folder, relative);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, Xml(type, id));
			return file;
		}

		private static string Xml(string type, string id)
		{
			var header = id == null ? "" : "<Header><resourceId>" + id + "</resourceId></Header>";
			return "<" + type + ">" + header + "<name>x</name></" + type + ">";
		}

		/// <summary>
		/// Writes a zip archive below the temporary folder from pairs of entry name and content.
		/// </summary>
		private string Pak(string relative, params string[] entries)
		{
			var file = Path.Combine(_folder, relative);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			using (var zip = new ZipFile())
			{
				for (int i = 0; i < entries.Length; i += 2)
				{
					zip.AddEntry(entries[i], entries[i + 1]);
				}

				zip.Save(file);
			}

			return file;
		}

		private static List<string> Listing(IndexDir dir)
		{
			var lines = new List<string>();
			dir.GetAll(lines);
			lines.Sort(StringComparer.Ordinal);
			return lines;
		}

		private static List<string> Events(Action<IndexDir> load)
		{
			var events = new List<string>();
			var dir = new IndexDir("root");
			dir.LoadProgressChanged += (sender, e) => events.Add(e.Loaded + "/" + e.Total);
			load(dir);
			return events;
		}

		[Fact]
		public void AddDirectoryListsEveryFileWithIdPathAndType()
		{
			Xdb("maps/a.xdb", "mapLoader.MapResource", "42");
			Xdb("maps/b.xdb", "editor.Notes", null);
			var root = new IndexDir("root");

			root.AddDirectory(_folder);

			Assert.Equal(new[] {"0\troot/maps/b.xdb\teditor.Notes", "42\troot/maps/a.xdb\tmapLoader.MapResource"},
				Listing(root));
		}

		[Fact]
		public void LoadersReportEachFileArchiveOrEntryHandledThenZero()
		{
			var res = Path.Combine(_folder, "res");
			Xdb("res/a.xdb", "mapLoader.MapResource", "1");
			Xdb("res/maps/b.xdb", "mapLoader.MapResource", "2");
			var xml = Xml("mapLoader.MapResource", "3");
			Pak("paks/one.pak", "a.xdb", xml);
			var two = Pak("paks/sub/two.pak", "b.xdb", xml);
			var expected = new[] {"1/2", "2/2", "0/2"};

			Assert.Equal(expected, Events(d => d.AddDirectory(res)));
			Assert.Equal(expected, Events(d => d.AddFolder(res)));
			Assert.Equal(expected, Events(d => d.AddPaks(Path.Combine(_folder, "paks"))));

			// A directory entry is not tried, so it is not counted in the total either.
			using (var zip = ZipFile.Read(two))
			{
				zip.AddDirectoryByName("maps");
				zip.AddEntry("maps/c.xdb", xml);
				zip.Save();
			}

			Assert.Equal(expected, Events(d => d.AddPak(two)));
		}
	}
}
