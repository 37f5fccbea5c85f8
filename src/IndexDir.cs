/*
 * Builds and edits an in-memory tree of directories and resource items from .xdb XML files, read
 * either from disk or from inside .pak zip archives, keyed by '/'-separated relative paths. The
 * loading methods list files, read each file's Header/resourceId number and root element name, and
 * pass both to AddPath, which creates any missing intermediate IndexDir nodes. LoadProgressChanged
 * is raised as files, archives or entries are processed. The indexing methods walk the tree
 * depth-first, items before subdirectories, and rebuild each disk path from the folder argument
 * plus GetPath. They rewrite resourceId through WriteResId, with a ref counter carrying the next
 * id across the whole walk, and Types decides which root element names take part in numbering.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Ionic.Zip;

namespace IndexEditor
{
	/// <summary>
	/// One node of the tree: a named directory holding items and child directories, with a back
	/// link to its parent. A loader can be called on any node; whatever it reads is added relative
	/// to that node.
	/// </summary>
	public class IndexDir
	{
		/// <summary>
		/// Nested delegate type that hides System.EventHandler inside this class; handlers receive
		/// the sending node and the Progress object that the running load method updates.
		/// </summary>
		public delegate void EventHandler(object sender, Progress e);

		/// <summary>
		/// Raised by AddDirectory, AddFolder, AddPaks and AddPak on the node they were called on,
		/// once per processed file, archive or entry, and once more after the loop with Loaded set
		/// back to 0. Child nodes created by AddPath have no subscribers, and this node's handlers
		/// are not passed on to them.
		/// </summary>
		public event EventHandler LoadProgressChanged;

		/// <summary>
		/// Single path segment, compared with ordinal, case-sensitive equality in every lookup;
		/// GetPath, GetAll and GetItems join these names with '/'.
		/// </summary>
		public string Name;

		/// <summary>
		/// Null for the root. AddPath and AddDir set it on each node they create so that GetPath
		/// can climb back up; a node made with the constructor alone keeps it null until a caller
		/// sets it.
		/// </summary>
		public IndexDir Parent;

		/// <summary>
		/// Child directories. AddPath and AddDir look for an existing child of the same name before
		/// adding one, so names stay unique within this list when only those methods add to it; a
		/// directory and an item may still share a name.
		/// </summary>
		private readonly List<IndexDir> _dirs = new List<IndexDir>();

		/// <summary>
		/// Leaf entries of this directory. AddPath skips a name that is already present, so the
		/// first resId and type recorded for a name are kept and later duplicates are dropped.
		/// </summary>
		private readonly List<Item> _items = new List<Item>();

		/// <summary>
		/// Shared by both LoadXml overloads. DTDs are ignored and no XmlResolver is set, so
		/// external entities and references are not fetched. Whitespace-only text nodes are
		/// dropped, which lets WriteResId's indenting writer lay the document out afresh instead of
		/// mixing new indentation with the old.
		/// </summary>
		private static readonly XmlReaderSettings SafeReaderSettings = new XmlReaderSettings
		{
			DtdProcessing = DtdProcessing.Ignore,
			XmlResolver = null,
			IgnoreWhitespace = true
		};

		/// <summary>
		/// Creates a detached node with empty child lists; Parent stays null until a caller sets
		/// it.
		/// </summary>
		public IndexDir(string name)
		{
			Name = name;
		}

		private static XDocument LoadXml(string file)
		{
			// A reader created from a path opens the file itself and closes it when disposed, so
			// the file is released before WriteResId overwrites it with File.WriteAllText.
			using (var reader = XmlReader.Create(file, SafeReaderSettings))
			{
				return XDocument.Load(reader);
			}
		}

		private static XDocument LoadXml(Stream stream)
		{
			// The stream is read from its current position, so callers rewind it first, as both
			// ZipEntry overloads do after Extract. By default a reader made from a Stream leaves
			// it open when disposed, and the MemoryStream itself is disposed by the caller's using
			// block.
			using (var reader = XmlReader.Create(stream, SafeReaderSettings))
			{
				return XDocument.Load(reader);
			}
		}

		/// <summary>
		/// Looks only at direct children: true when this node holds no items and no child
		/// directories.
		/// </summary>
		public bool IsEmpty()
		{
			return _items.Count == 0 && _dirs.Count == 0;
		}

		/// <summary>
		/// Empties the whole subtree. Each child is cleared recursively before this node's list is
		/// dropped, so an outside reference to a removed child is left holding an empty node. The
		/// children's Parent links are not changed.
		/// </summary>
		public void Clear()
		{
			_items.Clear();

			foreach (var dir in _dirs)
			{
				dir.Clear();
			}

			_dirs.Clear();
		}


		/// <summary>
		/// Raises LoadProgressChanged with this node as sender; the null-conditional call lets a
		/// load run with no subscribers.
		/// </summary>
		protected virtual void onLoad(Progress e)
		{
			LoadProgressChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Returns the number in root/Header/resourceId, or 0 when the root, the Header or the
		/// resourceId element is missing. Any failure is replaced by a plain Exception whose
		/// message is "0", whether it comes from opening the file, parsing the XML or converting
		/// the value, so the caller sees neither the cause nor the file. Example: a root element
		/// holding Header holding resourceId with text 42 gives 42.
		/// </summary>
		public ulong ReadResId(string file)
		{
			try
			{
				var xdoc = LoadXml(file);
				ulong val = 0;
				if (xdoc.Root != null)
				{
					// Element lookups use unqualified names, so they match only elements that are
					// in no namespace; a Header in a default namespace is not found and the result
					// stays 0.
					var idEl = xdoc.Root.Element("Header")?.Element("resourceId");
					if (idEl != null)
					{
						// Convert.ToUInt64 throws on empty or non-digit text, on negative numbers
						// and on values above ulong.MaxValue; the catch below turns all of these
						// into the same exception.
						val = Convert.ToUInt64(idEl.Value);
					}
				}

				return val;
			}
			catch (Exception)
			{
				// AddDirectory, AddFolder and AddItems catch this and skip the file, while
				// IndexCurrentId has no handler, so there the exception ends the walk.
				throw new Exception("0");
			}
		}

		/// <summary>
		/// Returns the root element's local name, which is stored as the item's ConstructorType and
		/// later tested by Types; any namespace prefix or URI is dropped. The file is parsed again
		/// here even when ReadResId has just loaded it, and failures are wrapped the same way as in
		/// ReadResId.
		/// </summary>
		public string ReadConstType(string file)
		{
			try
			{
				var xdoc = LoadXml(file);
				if (xdoc.Root != null)
				{
					return xdoc.Root.Name.LocalName;
				}

				return null;
			}
			catch (Exception)
			{
				throw new Exception("0");
			}
		}

		/// <summary>
		/// Archive counterpart of the file overload. The entry is decompressed into memory and
		/// rewound before parsing. Parsing happens outside the try block, so malformed XML
		/// propagates to the caller, and AddPaks and AddPak swallow it and skip the entry. A
		/// resourceId that cannot be converted is instead reported in a message box, and the method
		/// returns 0.
		/// </summary>
		public ulong ReadResId(ZipEntry e)
		{
			using (var memStream = new MemoryStream())
			{
				e.Extract(memStream);
				// Extract leaves the position at the end of the written bytes; without this rewind
				// the reader would start at the end and find no content.
				memStream.Position = 0;
				var xdoc = LoadXml(memStream);
				ulong val = 0;
				try
				{
					if (xdoc.Root != null)
					{
						var header = xdoc.Root.Element("Header");
						// A missing Header returns 0 at once, the same result the file overload
						// reaches by falling through.
						if (header == null)
							return 0;
						var idEl = header.Element("resourceId");
						if (idEl != null)
						{
							val = Convert.ToUInt64(idEl.Value);
						}
					}
				}
				catch (Exception exception)
				{
					// A conversion failure ends up here: the full exception text is shown and val
					// stays 0, which makes AddPaks and AddPak leave the entry out.
					MessageBox.Show(exception.ToString());
				}

				return val;
			}
		}

		/// <summary>
		/// Decompresses and parses the entry again, independently of ReadResId. As in that
		/// overload, parse errors are raised before the try block and reach the caller; on success
		/// the root element's local name is returned.
		/// </summary>
		public string ReadConstType(ZipEntry e)
		{
			using (var memStream = new MemoryStream())
			{
				e.Extract(memStream);
				memStream.Position = 0;
				var xdoc = LoadXml(memStream);
				try
				{
					if (xdoc.Root != null)
					{
						return xdoc.Root.Name.LocalName;
					}
				}
				catch (Exception exception)
				{
					MessageBox.Show(exception.ToString());
				}

				return null;
			}
		}

		/// <summary>
		/// Sets root/Header/resourceId to resId and rewrites the whole file. Returns true after a
		/// successful write. Any exception is shown in a message box captioned with the file path,
		/// and false is returned; IndexAll and IndexAllNull then leave the item's ResId unchanged.
		/// </summary>
		public bool WriteResId(string file, ulong resId)
		{
			try
			{
				XDocument xdoc = LoadXml(file);
				if (xdoc.Root != null)
				{
					var header = xdoc.Root.Element("Header");
					// There are three cases. With no Header, one is inserted as the root's first
					// child, already holding the new resourceId. A Header without resourceId gets
					// one appended as its last child. Otherwise the existing element's value is
					// replaced, which also removes any child nodes it had.
					if (header == null)
					{
						xdoc.Root.AddFirst(new XElement("Header", new XElement("resourceId", resId)));
					}
					else if (header.Element("resourceId") == null)
					{
						header.Add(new XElement("resourceId", resId));
					}
					else
					{
						header.Element("resourceId").Value = Convert.ToString(resId);
					}

					// The writer indents with four spaces. OmitXmlDeclaration stops it from
					// writing its own declaration, which would name UTF-16 for a StringWriter
					// target, so a UTF-8 declaration is put in front by hand below.
					var settings = new XmlWriterSettings();
					settings.Encoding = new ASCIIEncoding();
					settings.Indent = true;
					settings.IndentChars = "    ";
					settings.OmitXmlDeclaration = true;

					// The document is serialised into memory first, so the file is only
					// overwritten once serialisation has succeeded; a failure before this point
					// leaves the file as it was.
					var sw = new StringWriter();
					using (var writer = XmlWriter.Create(sw, settings))
					{
						xdoc.Save(writer);
					}

					// File.WriteAllText writes UTF-8 without a byte order mark, which matches the
					// prepended declaration. The declaration ends in a bare "\n", while the body's
					// line breaks come from the writer settings.
					File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\n" + sw);
					return true;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, file, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			return false;
		}

		/// <summary>
		/// Gives fresh ids to items whose type passes Types and whose ResId is still 0. Items
		/// already numbered or of unlisted types use no number. Example: with startResId 100 and
		/// items A (id 0, listed type), B (id 7), C (id 0, listed type), A gets 100, B is
		/// untouched, C gets 101, and the caller's counter ends at 102.
		/// </summary>
		public void IndexAllNull(string folder, ref ulong startResId)
		{
			foreach (var item in _items)
			{
				if (Types(item.ConstructorType) && item.ResId == 0)
				{
					// The disk path is folder joined directly to GetPath() and the item name.
					// Example: folder "D:/res", a root with Name "", child a and item x.xdb give
					// GetPath "/a" and the file "D:/res/a/x.xdb".
					if (WriteResId(folder + GetPath() + "/" + item.Name, startResId))
					{
						item.ResId = startResId;
					}

					// Advanced outside the success check, so a candidate whose write fails still
					// uses up its number and leaves a gap in the sequence.
					startResId++;
				}
			}

			// Subdirectories are visited after all of this node's items, in insertion order, and
			// they share the same counter through ref.
			foreach (var dir in _dirs)
			{
				dir.IndexAllNull(folder, ref startResId);
			}
		}
		

		/// <summary>
		/// Renumbers items in walk order and overwrites any id they already had. Types is tested
		/// first, so only listed types are written, but the counter moves for every item. The ids
		/// therefore follow the items' positions in the walk. Example: with start 1 and items A
		/// (listed), B (unlisted), C (listed), A gets 1, B keeps its old id, C gets 3, and the
		/// counter ends at 4.
		/// </summary>
		public void IndexAll(string folder, ref ulong startResId)
		{
			foreach (var item in _items)
			{
				if (Types(item.ConstructorType) && WriteResId(folder + GetPath() + "/" + item.Name, startResId))
				{
					item.ResId = startResId;
				}

				// Incremented for every item, whether it is listed or not and whether its write
				// succeeded or not.
				startResId++;
			}

			foreach (var dir in _dirs)
			{
				dir.IndexAll(folder, ref startResId);
			}
		}

		/// <summary>
		/// Writes the ids held in memory back to disk. Every item with a nonzero ResId whose file
		/// exists is checked, and the file is rewritten only when its stored id differs. Items with
		/// ResId 0 and missing files are skipped, and unlike the other index methods this one does
		/// not consult Types.
		/// </summary>
		public void IndexCurrentId(string folder)
		{
			foreach (var item in _items)
			{
				if (item.ResId != 0 && File.Exists(folder + GetPath() + "/" + item.Name))
				{
					// ReadResId throws on a file it cannot parse, and nothing here catches that,
					// so such a file ends the whole walk and leaves later items and subdirectories
					// unvisited.
					if (ReadResId(folder + GetPath() + "/" + item.Name) != item.ResId)
					{
						WriteResId(folder + GetPath() + "/" + item.Name, item.ResId);
					}
				}
			}

			foreach (var dir in _dirs)
			{
				dir.IndexCurrentId(folder);
			}
		}

		/// <summary>
		/// Loads every .xdb file under path, at any depth, into this node. Each file is keyed by
		/// its path relative to path, so the selected folder's own name is not part of the tree.
		/// </summary>
		public void AddDirectory(string path)
		{
			var paths = Directory
				.GetFiles(path, "*.xdb", SearchOption.AllDirectories)
				.ToList();
			for (int i = 0; i < paths.Count; i++)
			{
				// Backslashes become '/' because AddPath splits only on '/'. The replacement keeps
				// the string length, so Substring(path.Length) below still lines up even though
				// path itself is not normalised.
				paths[i] = paths[i].Replace('\\', '/');
			}

			// One Progress object is created from 0 and the file count and then updated in place,
			// so every handler call receives the same instance.
			var progress = new Progress(0, paths.Count);
			int loaded = 0;
			foreach (var file in paths)
			{
				// Example: path "C:\data" and file "C:/data/a/b.xdb" give "/a/b.xdb". AddPath
				// drops the leading '/' and files b.xdb under child a.
				var key = file.Substring(path.Length);
				try
				{
					ulong resId = ReadResId(file);
					string constType = ReadConstType(file);
					AddPath(key, resId, constType);
				}
				catch (Exception)
				{
				}

				// Loaded counts processed files, including ones skipped by the empty catch, so the
				// last event before the reset reports Loaded equal to the total.
				progress.Loaded = ++loaded;
				onLoad(progress);
			}

			// After the loop, Loaded goes back to 0 and one more event is raised; when no files
			// match, this is the only event.
			progress.Loaded = 0;
			onLoad(progress);
		}

		/// <summary>
		/// Adds the given files as items directly under this node under their bare file names, so
		/// any folder structure in the paths is discarded and only the first of two files with the
		/// same name is kept. The separator replacement changes the caller's list in place. This
		/// method raises no progress events, and files that fail to read are skipped.
		/// </summary>
		public void AddItems(List<string> fnames)
		{
			for (int i = 0; i < fnames.Count; i++)
			{
				fnames[i] = fnames[i].Replace('\\', '/');
			}

			foreach (string file in fnames)
			{
				try
				{
					ulong resId = ReadResId(file);
					string constType = ReadConstType(file);
					AddPath(Path.GetFileName(file), resId, constType);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Works like AddDirectory, except that the selected folder's own name is kept as the first
		/// path segment, so its contents land under a child node named after it.
		/// </summary>
		public void AddFolder(string path)
		{
			var paths = Directory
				.GetFiles(path, "*.xdb", SearchOption.AllDirectories)
				.ToList();
			for (int i = 0; i < paths.Count; i++)
			{
				paths[i] = paths[i].Replace('\\', '/');
			}

			var progress = new Progress(0, paths.Count);
			int loaded = 0;
			foreach (var file in paths)
			{
				// Path.GetDirectoryName gives the parent folder, and the + 1 skips the separator
				// after it. Example: path "C:/data/res" gives "C:\data", length 7, so
				// "C:/data/res/a/b.xdb" becomes "res/a/b.xdb". With a trailing separator,
				// "C:/data/res/", GetDirectoryName returns "C:\data\res" and the key starts at
				// "a/b.xdb" instead.
				var key = file.Substring(Path.GetDirectoryName(path).Length + 1);
				try
				{
					ulong resId = ReadResId(file);
					string constType = ReadConstType(file);
					AddPath(key, resId, constType);
				}
				catch (Exception)
				{
				}

				progress.Loaded = ++loaded;
				onLoad(progress);
			}

			progress.Loaded = 0;
			onLoad(progress);
		}

		/// <summary>
		/// Opens every .pak file under path, at any depth, as a zip archive and adds its .xdb
		/// entries under their names inside the archive. Entries whose id comes back 0 are not
		/// added, and progress counts archives, not entries. An archive that ZipFile.Read cannot
		/// open throws out of the method, since only the per-entry work is inside try.
		/// </summary>
		public void AddPaks(string path)
		{
			var paks = Directory
				.GetFiles(path, "*.pak", SearchOption.AllDirectories)
				.ToList();
			var progress = new Progress(0, paks.Count);
			int loaded = 0;
			foreach (string pak in paks)
			{
				using (var zip = ZipFile.Read(pak))
				{
					// Directory entries are excluded. The extension comparison is case-sensitive,
					// so an entry ending in ".XDB" is not selected.
					IEnumerable<ZipEntry> entries =
						from e in zip.Entries
						where !e.IsDirectory && Path.GetExtension(e.FileName) == ".xdb"
						select e;
					foreach (ZipEntry entry in entries)
					{
						try
						{
							ulong resId = ReadResId(entry);
							string constType = ReadConstType(entry);
							if (resId != 0)
							{
								// The entry name is passed as it stands, so the archive's internal
								// folders become tree directories under this node.
								AddPath(entry.FileName, resId, constType);
							}
						}
						catch (Exception)
						{
						}
					}
				}

				progress.Loaded = ++loaded;
				onLoad(progress);
			}

			progress.Loaded = 0;
			onLoad(progress);
		}

		/// <summary>
		/// Loads a single archive and takes every non-directory entry, whatever its extension.
		/// Entries that are not XML fail to parse and are skipped by the empty catch. Progress is
		/// reported once per entry.
		/// </summary>
		public void AddPak(string pak)
		{
			using (var zip = ZipFile.Read(pak))
			{
				var entries =
					from e in zip.Entries
					where !e.IsDirectory
					select e;
				// Count() runs the query over zip.Entries to size the total, and the foreach below
				// runs it again; both passes see the same entries because the archive is not
				// changed in between.
				var progress = new Progress(0, entries.Count());
				int loaded = 0;
				foreach (ZipEntry entry in entries)
				{
					try
					{
						ulong resId = ReadResId(entry);
						string constType = ReadConstType(entry);
						// An id of 0 covers a missing Header, a missing resourceId and a value
						// that could not be converted; all three leave the entry out of the tree.
						if (resId != 0)
						{
							AddPath(entry.FileName, resId, constType);
						}
					}
					catch (Exception)
					{
					}

					progress.Loaded = ++loaded;
					onLoad(progress);
				}

				progress.Loaded = 0;
				onLoad(progress);
			}
		}

		/// <summary>
		/// Walks down along a '/'-separated path and returns the node reached. Every segment except
		/// the last must name an existing child directory, or the result is null. The last segment
		/// selects a matching child directory, or this node when none matches, so a path that ends
		/// in an item name returns the directory holding it. Example: "a/b/c.xdb" from the root
		/// goes to a, then b, and returns b; "x/c.xdb" with no child x returns null.
		/// </summary>
		public IndexDir MovePath(string fullpath)
		{
			// A null or empty path means this node itself.
			if (string.IsNullOrEmpty(fullpath))
			{
				return this;
			}

			// Only one leading '/' is removed; the search for the next separator is then repeated
			// on the shortened path.
			int sep = fullpath.IndexOf('/');
			if (sep == 0)
			{
				fullpath = fullpath.Remove(0, 1);
				sep = fullpath.IndexOf('/');
			}

			if (sep > 0)
			{
				string dirName = fullpath.Substring(0, sep);
				return _dirs.FirstOrDefault(t => t.Name == dirName)?.MovePath(fullpath.Substring(sep + 1));
			}

			return _dirs.FirstOrDefault(d => d.Name == fullpath) ?? this;
		}

		/// <summary>
		/// Inserts an item at a '/'-separated path relative to this node and creates any missing
		/// directories on the way. Each call takes off the first segment and recurses into the
		/// child of that name. Example: "a/b/c.xdb" creates or reuses a, then b, and adds item
		/// c.xdb to b with the given id and type.
		/// </summary>
		public void AddPath(string fullpath, ulong resId, string ConstType)
		{
			var sep = fullpath.IndexOf('/');
			if (sep == 0)
			{
				fullpath = fullpath.Remove(0, 1);
				sep = fullpath.IndexOf('/');
			}

			if (sep > 0)
			{
				var dirName = fullpath.Substring(0, sep);
				var exists = false;
				// Existing children are reused. If several children shared the name, the item
				// would be added under each of them, but AddPath and AddDir check for an existing
				// name before creating a child.
				foreach (var d in _dirs.Where(d => d.Name == dirName))
				{
					d.AddPath(fullpath.Substring(sep + 1), resId, ConstType);
					exists = true;
				}

				if (!exists)
				{
					// The new child gets its Parent link before the recursion, so nodes created
					// deeper down already have a complete chain back to the root; it joins _dirs
					// once its subtree is filled.
					var dir = new IndexDir(dirName) {Parent = this};

					dir.AddPath(fullpath.Substring(sep + 1), resId, ConstType);
					_dirs.Add(dir);
				}
			}
			else if (!_items.Exists(t => t.Name == fullpath))
			{
				// An existing item with this name is left untouched, so adding the same file again
				// neither updates its ResId nor its type.
				_items.Add(new Item {Name = fullpath, ResId = resId, ConstructorType = ConstType});
			}
		}

		/// <summary>
		/// Creates the chain of directories named by fullpath without adding any items, reusing
		/// directories that already exist. The last segment becomes a new empty directory unless
		/// one of that name is already present. Example: AddDir("a/b") on an empty node creates a
		/// with child b, and a second call changes nothing.
		/// </summary>
		public void AddDir(string fullpath)
		{
			var sep = fullpath.IndexOf('/');
			if (sep == 0)
			{
				fullpath = fullpath.Remove(0, 1);
				sep = fullpath.IndexOf('/');
			}

			if (sep > 0)
			{
				var dirName = fullpath.Substring(0, sep);
				var exists = false;
				foreach (var d in _dirs.Where(d => d.Name == dirName))
				{
					d.AddDir(fullpath.Substring(sep + 1));
					exists = true;
				}

				if (!exists)
				{
					var dir = new IndexDir(dirName);
					dir.Parent = this;
					dir.AddDir(fullpath.Substring(sep + 1));
					_dirs.Add(dir);
				}
			}
			else if (!_dirs.Exists(t => t.Name == fullpath))
			{
				_dirs.Add(new IndexDir(fullpath) {Parent = this});
			}
		}

		/// <summary>
		/// Returns the names of direct children: all directory names first, then all item names.
		/// Each group is sorted by ordinal comparison, which is case-sensitive and puts uppercase
		/// letters before lowercase ones. Example: dirs zeta and Alpha with items b.xdb and A.xdb
		/// give Alpha, zeta, A.xdb, b.xdb. A name used by both a directory and an item appears
		/// twice.
		/// </summary>
		public List<string> GetChildList()
		{
			var items = _items.Select(item => item.Name).ToList();

			var dirs = _dirs.Select(d => d.Name).ToList();

			items.Sort((x, y) => string.Compare(x, y, StringComparison.Ordinal));

			dirs.Sort((x, y) => string.Compare(x, y, StringComparison.Ordinal));
			var list = new List<string>();
			list.AddRange(dirs);

			list.AddRange(items);
			items.Clear();
			dirs.Clear();
			return list;
		}

		/// <summary>
		/// Appends one tab-separated line per item in the subtree: the id, the full path and the
		/// constructor type. The path begins with this node's own Name, and each level adds its
		/// name and '/'. Example: a root named r with child a holding x.xdb (id 5, type T) yields
		/// "5", "r/a/x.xdb" and "T" joined by tabs; with an empty root Name the path is "/a/x.xdb".
		/// A null type becomes empty text.
		/// </summary>
		public void GetAll(List<string> outList, string path = "")
		{
			outList.AddRange(_items.Select(item =>
				item.ResId + "\t" + path + Name + "/" + item.Name + "\t" + item.ConstructorType));

			foreach (IndexDir d in _dirs)
			{
				d.GetAll(outList, path + Name + "/");
			}
		}

		/// <summary>
		/// Direct children only, matched by exact case-sensitive name; returns null when none
		/// matches.
		/// </summary>
		public IndexDir GetDir(string name)
		{
			return _dirs.FirstOrDefault(d => d.Name == name);
		}

		/// <summary>
		/// Same lookup as GetDir, applied to this node's items; returns null when none matches.
		/// </summary>
		public Item GetItem(string name)
		{
			return _items.FirstOrDefault(d => d.Name == name);
		}

		/// <summary>
		/// Collects the stored Item objects of the whole subtree, not copies, and sets each one's
		/// Path to its directory path with a trailing '/', built as in GetAll. Because the objects
		/// are shared with the tree, the Path values stay on the items, and a later call with a
		/// different starting path overwrites them.
		/// </summary>
		public void GetItems(List<Item> items, string path = "")
		{
			foreach (var i in _items)
			{
				i.Path = path + Name + "/";
				items.Add(i);
			}

			foreach (var d in _dirs)
			{
				d.GetItems(items, path + Name + "/");
			}
		}

		/// <summary>
		/// Removes the direct child directory with this name and the first item with this name;
		/// both go when a directory and an item share it. The directory's subtree is cleared first.
		/// When no directory matches, dir is null, Remove finds nothing, and the item step still
		/// runs.
		/// </summary>
		public void Delete(string name)
		{
			var dir = _dirs.FirstOrDefault(d => d.Name == name);
			dir?.Clear();
			_dirs.Remove(dir);
			for (int i = 0; i < _items.Count; i++)
			{
				if (_items[i].Name != name)
					continue;
				_items.RemoveAt(i);
				break;
			}
		}

		/// <summary>
		/// Joins the names from the root down with '/', with no trailing separator; the root adds
		/// its Name as it is. Example: root Name "", child a and grandchild b give "/a/b", while
		/// root Name "r" gives "r/a/b". The index methods append "/" and the item name to this
		/// result.
		/// </summary>
		public string GetPath()
		{
			if (Parent != null)
			{
				return Parent.GetPath() + "/" + Name;
			}

			return Name;
		}

		/// <summary>
		/// Case-insensitive exact match of str against a fixed list of fully qualified type names.
		/// Only items whose ConstructorType is on this list are numbered by IndexAll and
		/// IndexAllNull. str must not be null, because Equals is called on it. A prefix or any
		/// other partial name does not match.
		/// </summary>
		public bool Types(string str)
		{
			// The || chain short-circuits, so the first match ends the checks. Adding a name here
			// brings files of that type into IndexAll and IndexAllNull numbering.
			if (str.Equals("avatarPopulation.service.bulletinboard.BulletinBoardRoot",
				StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.lookingForGroupImpl.scheme.LFGDestination",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.lookingForGroupImpl.scheme.LFGRoot",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.lastStand.LastStandEvent",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.lfg.DungeonEventType",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.lfg.IslandEventType",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.lfg.RaidEventType",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals(
				    "avatarPopulation.service.impl.matchMakingImpl.eventType.marked.MarkedGroupInstancedEvent",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.marked.RandomInstancedEvent",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.mWar.MWarEventType",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.mWar.MWarLadderEventType",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.mWar.MWarRaidEventType",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals(
				    "avatarPopulation.service.impl.matchMakingImpl.eventType.premade.MarkedPremadeInstancedEvent",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.rating.RatingPvPEvent",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.solo.SoloInstancedEvent",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("avatarPopulation.service.impl.matchMakingImpl.eventType.stronghold.Pillage",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.matchMakingImpl.scheme.MatchMakingRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.impl.matchMakingImpl.scheme.MWarMatchMakingRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("avatarPopulation.service.post.PostType", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.contentkey.ContentKey", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.ingameSupport.SupportResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.ContentPack", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.ContentPacksRegistry", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.Monetization", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.MonetizationsRegistry", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.NodeRole", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.NodeRolesRegistry", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.ServerBuild", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.ServerBuildsRegistry", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.ShardExtraParams", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.TerritoriesRegistry", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.config.Territory", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.lang.LocalizationRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.lang.NameRules", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("basement.server.module.ModulesPack", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("buildTools.logExporter.filters.FilterResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("buildTools.logExporter.xdb.ChangeLogResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("buildTools.logExporter.xdb.LogReportSettingsResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("buildTools.zoo.AstralBossesDropConfig", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("buildTools.zoo.MentorConfigBasic", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("buildTools.zoo.MentorConfigQuest", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("buildTools.zoo.MentorConfigResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("bunch.BunchResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("bunch.GenericBunchResource", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("clientCmds.cmds.usagenotification.CmdUsageNotificationRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("clientCmds.spellCmd.core.SpellCmd", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("constructor.basicElements.DefaultProducer", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("constructor.basicInterfaces.ShardModifier", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("constructor.elements.CalcerFloatResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("constructor.elements.CalcerLongResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("dailyNotifier.DailyNotifierRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("fight.scheme.calcer.FightCalcerResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("fight.scheme.FightFinderRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("fight.scheme.FightMechanicsResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("fight.scheme.FightResource", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.battleground.BattleEventAchievementResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.battleground.BattleEventMapMechanics",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.battleground.BattlegroundPlayerSpawnPlace",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.battleground.BattlegroundZonePvpType",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.clientCommands.chat.EmoteRegistry", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.clientCommands.chat.MoodResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicElements.ActionSimple",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicElements.BinaryPredicateResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicElements.EffectListResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicElements.ImpactListResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicElements.MarkResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicElements.PredicateResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicInterfaces.ActionGroup",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.constructor.basicInterfaces.ActionGroupElement",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.basicInterfaces.VariableResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.channel.aggregation.ChannelModifierAggregator",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.ability.AbilityReplacerResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.ability.AbilityResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.buff.BuffResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.constructor.schemes.collectionEditions.CollectionEditionResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.damage.AstralHit",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.damage.FallHit",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.fairy.FairyCreationActions",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.fairy.FairyResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.AlternativeCurrency",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.constructor.schemes.item.calcers.ItemCalcerResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ContainerShape",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.CursedItems",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.DressSlotStats",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ItemCategoriesRegistry",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ItemCategoryComposite",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ItemCategoryTerminal",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ItemClass",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ItemPredicateResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ItemQuality",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.ItemResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.loot.LootGroup",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.LootTableResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.LootTableWorld",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.RuneRegistry",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.VisualItem",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.WheelOfLootGroup",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.item.WheelOfLootResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.mount.MountGroupResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.mount.MountResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.mount.MountSkin",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.mount.SkinListResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.quest.QuestGroup",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.quest.QuestResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.constructor.schemes.quest.reward.config.QuestRewardRoot",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.constructor.schemes.quest.trigger.TriggerResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.quest.WorldSecrets",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.reputation.AvatarStartReputationTable",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.reputation.MobReputationTable",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.reputation.ReputationTable",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.skill.ComponentProperty",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.skill.Recipe",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.spell.area.SpellArea",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.spell.group.SpellGroup",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.constructor.schemes.spell.singleTarget.SpellSingleTarge",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.constructor.schemes.spell.singleTarget.SpellSingleTarget",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.talent.BaseTalentsTable",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.talent.TalentFieldResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.unlock.UnlockCategoryResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.unlock.UnlockResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.vote.VoteResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.constructor.schemes.zodiac.ZodiacSignResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.bunchparts.MouldMechanicsResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.detectors.DetectorFilter",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.detectors.DetectorNothing",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.detectors.DetectorPredicates",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.detectors.DetectorUniversal",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.detectors.OwnTransportDetector",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.detectors.RaceDetector", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.effects.DamageThresholdResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.goals.AllodsGoalRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.goals.GoalResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.quest.QuestCountId", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.scalers.ScalerResource", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.scenarios.eventGoals.DefenceMobsEventGoal",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.scenarios.eventGoals.KillMobsEventGoal",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.scenarios.eventGoals.SurviveEventGoal",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.scenarios.EventScenario", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.scenarios.EventScenariosRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.skills.alchemy.AlchemyResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.skills.diceCraft.DiceCraftSkillResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.skills.disassembling.DisassemblingInternalResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.skills.disassembling.DisassemblingQualityEntry",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.skills.disassembling.DisassemblingResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.skills.foraging.ForagingCooldownsResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.skills.foraging.ForagingResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.skills.forge.ForgeCraftRecipe",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.elements.skills.forge.ForgeCraftResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.elements.skills.reforge.ReforgeCraftResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.interactions.auction.AuctionPackResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.interactions.auction.AuctionResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.interactions.auction.AuctionTemplate",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.interactions.autonavigation.AutoNavigationTeleportEdge",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.interactions.autonavigation.AutoNavigationTeleportNetwork",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.interactions.teleportmaster.TeleportNetwork",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.itemsexchange.ActionItemsExchange",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.mail.MailTemplate", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.astral.SailingPort", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.basicElements.MapModifierResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.LocatorsList", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.map.loot.lootmechanics.LootScheme", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.scriptZone.ScriptZone", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.scriptZone.TransportScriptZone",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.ServerObjects", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.service.MapDistributionRules", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.GenericRespawnableResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.MapPointers", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.patrol.ScriptResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.RespawnableResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.SpawnTable", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.SpawnTableGroup", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.SpawnTunerDeviceImpacts", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.SpawnTunerMobImpacts", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.spawn.SummonPool", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.tour.Route", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.tour.Tour", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.variables.MapVariableResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.Arena", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.Astral", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.Contested", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.FreePvp", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.Graveyard", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.GuildBattleground", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.Homeland", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.Sanctuary", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.ShipBattleground", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.ZoneResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.map.zone.ZoneTier", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.vessel.elements.VesselComponent", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.vessel.scheme.CaptainCurrency", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.vessel.scheme.DefaultEquipment", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.vessel.scheme.VesselCurrency", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.vessel.scheme.VesselItem", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.vessel.scheme.VesselResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.vessel.scheme.VesselRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ActionOpenLootBag", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ActionStartTalk", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.astralMob.AstralMobBrainResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.astralMob.AstralMobWorld", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.astralTeleports.AstralAvatarCollisionObj",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.astralTeleports.AstralHubObjectPoi",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.astralTeleports.AstralIslandTeleport",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.astralTeleports.ImpactRunnerSphericalObj",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.assistants.AssistantResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.Character", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.CharacterClass", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.CharacterRace", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.CharacterRaceClass", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.CharacterSex", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.CharacterType", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.DeathRealmResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.development.ExperienceSlice",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.title.AvatarTitleResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.TrackDataResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.avatar.veteran.VeteranRank", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.bigAstral.activities.AstralActivity",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.bigAstral.AstralAddonResource", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.bigAstral.AstralGraphResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.AstralMapPOI", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.AstralRegionResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.AstralSectorResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.hangar.ShipEnterSettings",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.MapsPoolResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.ScanerPOI", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.TierDifficulty", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.bigAstral.TierLevel", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.bigAstral.tradeWars.TradeAllod", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.characterVariations.CharacterRoot",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.characterVariations.TextureHolder",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.characterVariations.VariationsTable",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ClientData", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ClientDataRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.creature.Faction", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.AstralChestType", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.device.boarding.BoardingDeviceGroup",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.device.boarding.BoardingDeviceMultipleResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.cannon.AstralSpell",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.cannon.SubsystemSettings",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.ChestKind", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.ChestResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.DoorResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.SteleResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.UsableDeviceResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.device.UsableDeviceType", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.ActionsRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.AstralRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.AuctionRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.AutoNavigationRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.AvatarRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.BestFriendsRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.CheatRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.CraftRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.CreatureRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.EnchantRoot", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.gameRoot.ExperienceSlicesRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.FairyRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.FamilyRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.ItemRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.LimitsRoot", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.gameRoot.LootNotificationRegistry",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.LootRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.MentorRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.MobRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.MountRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.MWarRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.QuestRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.RangeRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.RateRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.RemortRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.ShipRoot", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.gameRoot.SkilledItemsBoxRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.SocialRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.SpawnRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.SpellRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.StatsRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.gameRoot.WorldRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.globalScalers.RateResource", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.mob.behaviour.brain.MobBrainResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.interaction.Cue", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.mob.interaction.TeleportMasterLocation",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.interaction.VendorTable", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobAbilityKit", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobClass", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobKind", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobPool", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobQuality", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobStatQuality", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobWeapon", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.MobWorld", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.mob.RoamingData", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.pet.PetTypeResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.projectile.ProjectileResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.quiz.Question", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.rules.RuleRegistry", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.rules.RuleResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ship.device.EquipmentList", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ship.elements.DevicePack", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ship.ShipClass", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ship.ShipResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ship.ShipSkin", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ship.summon.ShipSpawnTable", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.ship.VisualShip", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.group.GroupRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.bank.GuildBankRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.base.GuildAbilityResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.base.GuildPreset",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.base.GuildProgressRewards",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.base.GuildRankResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.base.GuildRightsPreset",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.base.GuildRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.base.GuildTalentFieldResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.guild.symbolics.GuildVisualSettings",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.raid.RaidRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.social.raid.TargetMarkResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.stats.specialStats.SpecialStatResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.stronghold.DungeonMobQuality",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.stronghold.DungeonSetting", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.stronghold.DungeonSpawnTable",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.stronghold.spawn.DungeonRoomSpawnLayout",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.stronghold.StrongholdCategory",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.stronghold.StrongholdRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.TextMessage", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.visibility.Plane", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.worldDrop.BoxItems", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.worldDrop.SuffixNamer", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.worldDrop.WorldDropConfig", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("gameMechanics.world.worldDrop.WorldDropSuffix", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("gameMechanics.world.worldDrop.WorldDropSuffixGroup",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("IndexedTexture", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.auction.AuctionServiceParams", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.auction.MailTemplates", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.autoLooting.AutoLooterResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.avatar.changeClass.changes.Changes", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.avatar.changeClass.resources.ChangeClassAction",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.avatar.changeClass.resources.ChangeClassRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.avatar.changeClass.resources.ProhibitedItems",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.avatar.itemBag.ItemTakeActionResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals(
				    "itemService.avatar.stronghold.production.elements.ProductionExpeditionArray",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("itemService.avatar.stronghold.production.ProductionRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicElements.ChangeFactionRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicElements.ChangeRaceRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicElements.ChangeRoomRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicElements.ContextBuyRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicElements.ItemServiceRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicElements.ReferralProgram", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals(
				    "itemService.basicInterfaces.itemmall.resources.ItemMallCouponsRegistry",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("itemService.basicInterfaces.itemmall.resources.ItemMallRoot",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("itemService.basicInterfaces.itemmall.resources.ItemMallWhiteListRegistry",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicInterfaces.ServerVariableResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.basicInterfaces.stronghold.ProductionSettings",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.currencyexchange.CurrencyExchangeRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.avatarstuffbuff.AvatarStuffBuffResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.avatarstuffcalcer.AvatarStuffCalcerResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.ladderEvents.LadderRewardResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.loginLottery.LoginLotteryResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.lottery.LotteryResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.roulettebox.RouletteBoxResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.saveabletimer.SaveableTimerResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.ScheduledActions", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.strongbox.StrongBoxCardRarity",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.strongbox.StrongBoxPlayerProfile",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.strongbox.StrongBoxResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.strongbox.StrongBoxRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.targetSales.TargetSaleResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.targetSales.TargetSalesRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.elements.veteran.VeteranRewards", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.itemmall.BillingBonusResource", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("itemService.itemmall.resources.ItemMallBannerResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("itemService.itemmall.resources.ItemMallCategoryResource",
				    StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("itemService.itemmall.resources.ItemMallItemStatusResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.itemmall.resources.ItemMallSubcategory",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.mail.MailDistributionResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.mail.MailServiceParams", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.mail.predicates.PredicateStuffResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.mail.resources.MailRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.mail.resources.MailTemplates", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.rewardsExchange.RewardsExchangeCategory",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.rewardsExchange.RewardsExchangeRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.rewardsExchange.TierResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.rules.components.contest.OpenBoxContestResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.rules.components.wishmaster.WishmasterResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("itemService.serverVariables.ServerVariablesRoot",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("lobbyService.scheme.CaptainRoot", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("lobbyService.scheme.CaptainSkillGraph", StringComparison.OrdinalIgnoreCase)
			    ||
			    str.Equals("logging.channels.local.LocalChannelEngineResource",
				    StringComparison.OrdinalIgnoreCase)
			    || str.Equals("mapLoader.base.IdentifiableTagResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("mapLoader.DBNMesh", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("mapLoader.MapResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("mapLoader.MapTemplate", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("mapLoader.StaticObject", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("regressionBots.scenario.RegScenario", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("resourceDB.resources.DefaultFactoryResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("resourceDB.resources.ResourceMock", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("shardstarter.modules.CPUMonitorSettings", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("socialNetworks.SocialNetworkDescription", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("socialNetworks.SocialPostContent", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("statisticsModule.StatisticsResource", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("timeinterval.TimeIntervalTable", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("timeperiod.TimePeriodTable", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("timetables.TimeTable", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("VisCharacterTemplate", StringComparison.OrdinalIgnoreCase)
			    || str.Equals("xmppServer.xmpp.XmppRoot", StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}


			// Any name that is not in the list, or that differs from a listed one by more than
			// letter case, is rejected.
			return false;
		}
	}
}
