using System;
using System.Collections.Generic;
using System.IO;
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
			var header = id == null ? "" : "<Header><resourceId>" + id + "</resourceId></Header>";
			File.WriteAllText(file, "<" + type + ">" + header + "<name>x</name></" + type + ">");
			return file;
		}

		[Fact]
		public void AddDirectoryListsEveryFileWithIdPathAndType()
		{
			Xdb("maps/a.xdb", "mapLoader.MapResource", "42");
			Xdb("maps/b.xdb", "editor.Notes", null);
			var root = new IndexDir("root");

			root.AddDirectory(_folder);

			var lines = new List<string>();
			root.GetAll(lines);
			lines.Sort(StringComparer.Ordinal);
			Assert.Equal(new[] {"0\troot/maps/b.xdb\teditor.Notes", "42\troot/maps/a.xdb\tmapLoader.MapResource"}, lines);
		}
	}
}
