/*
 * Zips one file into a single-entry archive at maximum compression with an optional password, and
 * extracts every entry of an archive. During extraction, entries with a folder path go under the
 * process's current working directory, and bare file names go beside the archive. Both methods
 * throw ArgumentException when the source file is missing. Both copy data through small fixed
 * buffers. IsInsideFolder checks each entry's resolved folder before anything is created for it.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace DorreDor.Library
{
	public class FileUtility
	{
		#region public static void CompressFile(string sourceFile, string destinationFile)
		public static void CompressFile(string sourceFile, string destinationFile)
		{
			// An empty password means none is set, because the three-argument overload only
			// assigns Password when its length is above zero.
			CompressFile(sourceFile, destinationFile, "");
		}
		#endregion

		#region public static void CompressFile(string sourceFile, string destinationFile, string password)
		public static void CompressFile(string sourceFile, string destinationFile, string password)
		{
			if (!File.Exists(sourceFile))
				throw(new ArgumentException("Source file does not exist"));

			// File.Create overwrites any existing destination file.
			using(ZipOutputStream zipStream = new ZipOutputStream(File.Create(destinationFile)))
			{
				zipStream.SetLevel(9); // 0 - store only to 9 - means best compression

				// A null password throws here, so callers pass "" when they want no password.
				if (password.Length > 0)
					zipStream.Password = password;
            
				// Compress Source File
				byte[] buffer = new byte[4096];
				// Only the bare file name is stored, with no folder part, so UncompressFile places
				// this entry beside the archive rather than under the working directory.
				ZipEntry entry = new ZipEntry(Path.GetFileName(sourceFile));
				// The entry is stamped with the time of compression, not the source file's
				// modification time.
				entry.DateTime = DateTime.Now;
				zipStream.PutNextEntry(entry);

				using(FileStream readStream = File.OpenRead(sourceFile))
				{
					int sourceBytes;
					// The last pass writes zero bytes, after Read returns 0, and that pass ends
					// the loop.
					do 
					{
						sourceBytes = readStream.Read(buffer, 0, buffer.Length);
						zipStream.Write(buffer, 0, sourceBytes);
					} while (sourceBytes > 0);
				}
				// Finish writes the archive's closing directory records before the stream is
				// closed and disposed.
				zipStream.Finish();
				zipStream.Close();    
			}
		}
		#endregion

		#region public static void UncompressFile(string sourceFile, string password)
		public static void UncompressFile(string sourceFile, string password)
		{
			if (!File.Exists(sourceFile))
				throw(new ArgumentException("Source file does not exist"));
			
			FileInfo archiveFile = new FileInfo (sourceFile);
			// Folder entries are resolved against whatever the current directory is at call time.
			string baseFolder = Path.GetFullPath(Directory.GetCurrentDirectory());
			
			using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(sourceFile)))
			{
				if (password.Length > 0)
					zipStream.Password = password;
            
				ZipEntry theEntry;
				while ((theEntry = zipStream.GetNextEntry()) != null) 
				{
					Console.WriteLine(theEntry.Name);
                    
					// For "docs/a.txt" this gives folder "docs" and name "a.txt", written to
					// baseFolder/docs/a.txt. For "a.txt" the folder is empty and the file lands
					// next to the archive. For "docs/" the name is empty, so only the folder is
					// created.
					string directoryName = Path.GetDirectoryName(theEntry.Name);
					string fileName  = Path.GetFileName(theEntry.Name);
                    
					// create directory
					if (directoryName.Length > 0) 
					{
						// GetFullPath collapses ".." segments, so an entry folder like "../x"
						// resolves outside baseFolder. Extraction then stops with
						// InvalidDataException, and files already written stay on disk.
						string fullDirectory = Path.GetFullPath(Path.Combine(baseFolder, directoryName));
						if (!IsInsideFolder(fullDirectory, baseFolder))
							throw(new InvalidDataException("Archive entry lies outside the extraction folder"));
						Directory.CreateDirectory(fullDirectory);
						if (fileName != String.Empty) fileName = Path.Combine(fullDirectory, fileName);
					}
					else
					{
						fileName = archiveFile.Directory.FullName + "\\" + fileName;
					}
					
					if (fileName != String.Empty) 
					{
						// Existing files with the same name are overwritten.
						using (FileStream streamWriter = File.Create(fileName)) 
						{  
							int size = 2048;
							byte[] buffer = new byte[2048];
							while (true) 
							{
								// The zip stream returns only the current entry's bytes and gives
								// 0 at that entry's end.
								size = zipStream.Read(buffer, 0, buffer.Length);
								if (size > 0) 
								{
									streamWriter.Write(buffer, 0, size);
								} 
								else 
								{
									break;
								}
							}
						}   
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Both paths get a single trailing separator before the prefix test, so "C:\data" does not
		/// count as inside "C:\data2". The folder itself does count as inside. The comparison
		/// ignores case.
		/// </summary>
		private static bool IsInsideFolder(string path, string folder)
		{
			char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
			string root = folder.TrimEnd(separators) + Path.DirectorySeparatorChar;
			string candidate = path.TrimEnd(separators) + Path.DirectorySeparatorChar;
			return candidate.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}
	}
}
