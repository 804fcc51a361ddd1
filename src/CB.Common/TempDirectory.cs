using System;
using System.IO;

namespace CB.Common
{
	/// <summary>The temporary folder of a release, under the system temp folder.</summary>
	public static class TempDirectory
	{
		private static int s_FileCount;

		public static string Path { get; private set; }

		/// <summary>Makes a new folder named after name and a random number below maxNumber.</summary>
		public static void Open(string name, int maxNumber)
		{
			Random random = new Random();
			do Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + " " + random.Next(maxNumber));
			while (Directory.Exists(Path));
			Directory.CreateDirectory(Path);
			s_FileCount = 0;
		}

		/// <returns>The path of a new file in the folder: a short numbered name with this extension.</returns>
		public static string NewShortFileName(string extension)
		{
			string fileName;
			do fileName = System.IO.Path.Combine(Path, (++s_FileCount).ToString("D8") + extension);
			while (File.Exists(fileName));
			return fileName;
		}

		/// <summary>Deletes the folder and all that is in it.</summary>
		public static void Close()
		{
			if (Path != null && Directory.Exists(Path))
				Directory.Delete(Path, true);
			Path = null;
		}
	}
}
