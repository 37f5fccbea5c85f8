/*
 * Unit tests for the resource tree and its loaders, each building its input files under a fresh
 * temporary folder and checking the listing, ids and progress events. Xdb and Pak write single
 * resource files and zip archives, and Xml gives the document both use. Listing and Events run a
 * tree operation and reduce the result to comparable strings. NumberingTree and Ids build a tree
 * whose items mirror files on disk, so numbering tests can compare each item's in-memory id with
 * the id read back from its file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ionic.Zip;
using Xunit;

namespace IndexEditor
{
	/// <summary>
	/// Each test works on files it makes in a temporary folder of its own.
	/// </summary>
	public class IndexDirTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new class instance for each test, so each test gets its own random folder.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public IndexDirTests()
		{
			Directory.CreateDirectory(_folder);
		}

		public void Dispose()
		{
			// Recursive delete removes every file and archive the test wrote.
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
			// A null id leaves out the whole Header element, which is the case of an unnumbered
			// resource.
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
				// Entries come as name and content pairs, so the loop steps by two.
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
			// Ordinal sorting makes the comparison independent of the order GetAll walks the tree.
			lines.Sort(StringComparer.Ordinal);
			return lines;
		}

		private static List<string> Events(Action<IndexDir> load)
		{
			var events = new List<string>();
			var dir = new IndexDir("root");
			// Each progress report is recorded as "Loaded/Total".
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

			// Lines are id, path and type separated by tabs; b.xdb has no Header and lists with id
			// 0, and ordinal order puts "0" before "42".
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
			// Each of the two files or archives gives one report, then a final report with Loaded
			// set to 0.
			var expected = new[] {"1/2", "2/2", "0/2"};

			Assert.Equal(expected, Events(d => d.AddDirectory(res)));
			Assert.Equal(expected, Events(d => d.AddFolder(res)));
			Assert.Equal(expected, Events(d => d.AddPaks(Path.Combine(_folder, "paks"))));

			// A directory entry is not tried, so it is not counted in the total either.
			using (var zip = ZipFile.Read(two))
			{
				// two.pak now holds b.xdb, a directory entry and maps/c.xdb; the expected total
				// stays 2, so the directory entry is not counted.
				zip.AddDirectoryByName("maps");
				zip.AddEntry("maps/c.xdb", xml);
				zip.Save();
			}

			Assert.Equal(expected, Events(d => d.AddPak(two)));
		}

		[Fact]
		public void AddFolderKeepsTheFolderNameAndAddItemsLeavesOutFoldersAndMalformedFiles()
		{
			var a = Xdb("res/maps/a.xdb", "mapLoader.MapResource", "1");
			var broken = Path.Combine(_folder, "res/broken.xdb");
			File.WriteAllText(broken, "<mapLoader.MapResource>");
			var root = new IndexDir("root");

			// The listing only has res/maps/a.xdb from this folder, so broken.xdb, written before
			// the load, is dropped there too.
			root.AddFolder(Path.Combine(_folder, "res"));
			// AddItems puts a at the root with no folder in its path, and leaves the malformed
			// file out.
			root.AddItems(new List<string> {a, broken});

			Assert.Equal(new[] {"1\troot/a.xdb\tmapLoader.MapResource", "1\troot/res/maps/a.xdb\tmapLoader.MapResource"},
				Listing(root));
		}

		[Fact]
		public void AddPaksTakesLowercaseXdbEntriesWithAnId()
		{
			var xml = Xml("mapLoader.MapResource", "7");
			// Only a.xdb is expected: b.XDB fails the lowercase extension, c.txt is not .xdb, and
			// d.xdb has id 0. The archive's folder and name do not appear in the path.
			Pak("paks/sub/one.pak", "maps/a.xdb", xml, "maps/b.XDB", xml, "maps/c.txt", xml,
				"maps/d.xdb", Xml("mapLoader.MapResource", "0"));
			var root = new IndexDir("root");

			root.AddPaks(Path.Combine(_folder, "paks"));

			Assert.Equal(new[] {"7\troot/maps/a.xdb\tmapLoader.MapResource"}, Listing(root));
		}

		[Fact]
		public void AddPakTakesAnyExtensionAndLeavesOutAnEntryWithoutHeader()
		{
			var pak = Pak("one.pak", "a.txt", Xml("editor.Notes", "3"), "b.xdb", Xml("mapLoader.MapResource", null));
			var root = new IndexDir("root");

			root.AddPak(pak);

			Assert.Equal(new[] {"3\troot/a.txt\teditor.Notes"}, Listing(root));
		}

		[Fact]
		public void WriteResIdSetsAddsOrInsertsTheIdAndReadResIdReadsItBack()
		{
			var dir = new IndexDir("root");
			var files = new[]
			{
				Xdb("set.xdb", "editor.Notes", "5"),
				Xdb("none.xdb", "editor.Notes", null),
				Xdb("empty.xdb", "editor.Notes", null)
			};
			// The third file has a Header without a resourceId, so the three files cover an
			// existing id, no Header and an empty Header.
			File.WriteAllText(files[2], "<editor.Notes><Header><size>1</size></Header></editor.Notes>");

			foreach (var file in files)
			{
				// The largest ulong checks that all 64 bits survive writing and reading back.
				Assert.True(dir.WriteResId(file, 18446744073709551615));

				Assert.StartsWith("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\n", File.ReadAllText(file));
				Assert.Equal(18446744073709551615, dir.ReadResId(file));
				Assert.Equal("editor.Notes", dir.ReadConstType(file));
				// Header must stay the first child of the root element after the write.
				Assert.Equal("Header", XDocument.Load(file).Root.Elements().First().Name.LocalName);
			}
		}

		[Fact]
		public void ReadResIdGivesZeroWithoutHeaderAndThrowsForANonNumericId()
		{
			var dir = new IndexDir("root");

			Assert.Equal(0UL, dir.ReadResId(Xdb("none.xdb", "editor.Notes", null)));
			// Assert.Throws matches the exact type, so a non-numeric id must raise a plain
			// Exception.
			Assert.Throws<Exception>(() => dir.ReadResId(Xdb("text.xdb", "editor.Notes", "abc")));
		}

		/// <summary>
		/// Files and a tree in the same order: the root's items a (numbered, whitelisted),
		/// b (numbered, not whitelisted) and d (unnumbered, whitelisted), and sub/c (unnumbered,
		/// whitelisted). sub is added first, yet the root's items come first.
		/// </summary>
		private IndexDir NumberingTree()
		{
			var root = new IndexDir("root");
			var items = new[]
			{
				"sub/c.xdb", "mapLoader.MapResource", "0", "a.xdb", "mapLoader.MapResource", "5",
				"b.xdb", "editor.Notes", "7", "d.xdb", "mapLoader.MapResource", "0"
			};
			for (int i = 0; i < items.Length; i += 3)
			{
				// Files go under root/ so their disk path matches the tree path that GetItems
				// gives, which starts with the root's name.
				Xdb("root/" + items[i], items[i + 1], items[i + 2]);
				root.AddPath(items[i], Convert.ToUInt64(items[i + 2]), items[i + 1]);
			}

			return root;
		}

		private List<string> Ids(IndexDir root)
		{
			var items = new List<Item>();
			root.GetItems(items);
			// Each line pairs the id in the tree with the id read from the file, so a mismatch
			// shows up in the string.
			return items.Select(i => i.Name + " " + i.ResId + " " + root.ReadResId(_folder + "/" + i.Path + i.Name))
				.ToList();
		}

		[Fact]
		public void IndexAllNumbersDepthFirstAndIndexAllNullOnlyUnnumberedItems()
		{
			var root = NumberingTree();
			ulong next = 100;

			// From 100, a gets 100, b keeps 7 but still uses 101, d gets 102 and c gets 103,
			// leaving next at 104.
			root.IndexAll(_folder + "/", ref next);

			Assert.Equal(104UL, next);
			Assert.Equal(new[] {"a.xdb 100 100", "b.xdb 7 7", "d.xdb 102 102", "c.xdb 103 103"}, Ids(root));

			root = NumberingTree();
			next = 50;

			// Only d and c lack an id, so d gets 50, c gets 51 and next ends at 52; b uses no
			// number here.
			root.IndexAllNull(_folder + "/", ref next);

			Assert.Equal(52UL, next);
			Assert.Equal(new[] {"a.xdb 5 5", "b.xdb 7 7", "d.xdb 50 50", "c.xdb 51 51"}, Ids(root));
		}

		[Fact]
		public void TypesMatchesAWholeNameWhateverItsCase()
		{
			var dir = new IndexDir("root");

			// Whole names match in any case, while a prefix or a longer name does not.
			Assert.True(dir.Types("IndexedTexture"));
			Assert.True(dir.Types("maploader.mapresource"));
			Assert.False(dir.Types("mapLoader"));
			Assert.False(dir.Types("mapLoader.MapResources"));
		}

		[Fact]
		public void IndexCurrentIdRewritesOnlyFilesWhoseIdDiffers()
		{
			var differs = Xdb("root/maps/a.xdb", "editor.Notes", "3");
			var matches = Xdb("root/maps/b.xdb", "editor.Notes", "4");
			var root = new IndexDir("root");
			root.AddPath("maps/a.xdb", 9, "editor.Notes");
			root.AddPath("maps/b.xdb", 4, "editor.Notes");

			root.IndexCurrentId(_folder + "/");

			Assert.Equal(9UL, root.ReadResId(differs));
			// The file is compared as written by Xml; a rewrite would add the XML declaration that
			// WriteResId adds, so this shows the matching file was left alone.
			Assert.Equal(Xml("editor.Notes", "4"), File.ReadAllText(matches));
		}

		[Fact]
		public void AddPathKeepsTheFirstItemOfANameAndDeleteRemovesDirectoriesAndItems()
		{
			var root = new IndexDir("root");
			root.AddPath("maps/a.xdb", 1, "first");
			// The leading slash names the same item, and the second AddPath keeps the first item.
			root.AddPath("/maps/a.xdb", 2, "second");
			root.AddDir("maps/sub/deep");
			// Adding an existing directory path does not create a second "sub".
			root.AddDir("maps/sub");
			var maps = root.GetDir("maps");

			Assert.Equal(new[] {"maps"}, root.GetChildList());
			Assert.Equal(new[] {"sub", "a.xdb"}, maps.GetChildList());
			Assert.Equal("first", maps.GetItem("a.xdb").ConstructorType);

			maps.Delete("sub");
			maps.Delete("a.xdb");
			Assert.True(maps.IsEmpty());
			Assert.False(root.IsEmpty());
			root.Clear();
			Assert.True(root.IsEmpty());
		}

		[Fact]
		public void MovePathWalksToTheLastDirectoryThatExists()
		{
			var root = new IndexDir("root");
			root.AddDir("maps/maps");
			var maps = root.GetDir("maps");
			var inner = maps.GetDir("maps");

			// An empty path gives the tree itself.
			Assert.Same(root, root.MovePath(""));
			Assert.Same(maps, root.MovePath("maps"));
			Assert.Same(inner, root.MovePath("/maps/maps"));
			// A missing last part stops at the deepest directory found, but a missing first part
			// gives null.
			Assert.Same(maps, root.MovePath("maps/missing"));
			Assert.Null(root.MovePath("missing/maps"));
			Assert.Equal("root/maps/maps", inner.GetPath());
		}

		[Fact]
		public void GetChildListGivesDirectoriesFirstEachInOrdinalOrder()
		{
			var root = new IndexDir("root");
			foreach (var name in new[] {"z.xdb", "b/x", "a.xdb", "B.xdb", "A/x"})
			{
				root.AddPath(name, 0, "editor.Notes");
			}

			// Directories come before items, and ordinal order puts uppercase before lowercase, so
			// "A" precedes "b" and "B.xdb" precedes "a.xdb".
			Assert.Equal(new[] {"A", "b", "B.xdb", "a.xdb", "z.xdb"}, root.GetChildList());
		}

		[Fact]
		public void GetItemsSetsEachItemsDirectoryPath()
		{
			var root = new IndexDir("root");
			root.AddPath("a.xdb", 1, "editor.Notes");
			root.AddPath("maps/b.xdb", 2, "editor.Notes");
			var items = new List<Item>();

			root.GetItems(items);

			Assert.Equal(new[] {"root/a.xdb", "root/maps/b.xdb"}, items.Select(i => i.Path + i.Name));
			// GetItems hands back the tree's own Item objects.
			Assert.Same(root.GetItem("a.xdb"), items[0]);
		}
	}
}
