using System.Collections.Generic;
using System.IO;
using System.Text;
using System;

using Autodesk.Revit.Exceptions;
using RevitIOException = Autodesk.Revit.Exceptions.IOException;

namespace Autodesk.CoordinationModelDB
{
   /// <summary>
   /// A class to manage the caching of copies of Navisworks server files for the Coordination Model DB add-in.
   /// The copies are stored in a directory built from a root location followed by a chain of
   /// subdirectories, optionally ending in a unique subdirectory for the current session, so that
   /// changes to the original files in other Revit sessions do not disrupt Revit in this session.
   /// The full path of that directory is stored in m_fullPathToDirectoryForCopies.
   /// Copies replaced during a reload are deleted later, when ReloadFinishDeleting() is called.
   /// </summary>
   public class FileCache
   {
      /// <summary>
      /// A private data structure for a file that has been cached.
      /// An entry is created every time a file is inserted into the cache.
      /// Data fields of interest for this entry are the last time when the file was modified
      /// when it was entered into the cache, the size of the file, and the name
      /// of the file.
      /// </summary>
      private class FileCacheEntry
      {
         /// <summary>
         /// Only the name inside m_fullPathToDirectoryForCopies, never a full path; callers rebuild
         /// the full path with Path.Combine.
         /// </summary>
         public string fileName;
         /// <summary>
         /// Taken from the source file when it was copied, not from the copy itself, so callers can
         /// compare it against the source later.
         /// </summary>
         public DateTime modified;
         public long fileSizeBytes;

         /// <summary>
         /// The constructor of a FileCacheEntry.
         /// </summary>
         /// <param name="name">The name of the file.</param>
         /// <param name="lastWriteTime">The last modified time of the file.</param>
         /// <param name="sizeBytes">The size of the file.</param>
         public FileCacheEntry(string name, DateTime lastWriteTime, long sizeBytes)
         {
            fileName = name;
            modified = lastWriteTime;
            fileSizeBytes = sizeBytes;
         }

         /// <summary>
         /// Produces a string that describes the cached file.
         /// </summary>
         /// <returns>The name, last modified time and size of the cached file, one per line.</returns>
         public override string ToString()
         {
            StringBuilder result = new StringBuilder();
            result.AppendLine(fileName);
            result.AppendLine(modified.ToString());
            result.AppendLine(fileSizeBytes.ToString());

            return result.ToString();
         }
      }

      /// <summary>
      /// The root location of the cache, as passed to InitSubdirectories(), without a trailing
      /// directory separator.
      /// </summary>
      private string m_cacheLocationPrefix;

      /// <summary>
      /// The set of subdirectories that this cache has correctly found or set up
      /// when InitSubdirectories() has been called.
      /// </summary>
      private List<string> m_subdirectories;

      /// <summary>
      /// The integer index of the first subdirectory in m_subdirectories that did not already exist.
      /// </summary>
      private int m_firstNewSubdirectory;

      /// <summary>
      /// The full path to the first subdirectory in m_subdirectories that did not already exist.
      /// </summary>
      private string m_fullPathToFirstNewSubdirectory;

      /// <summary>
      /// An indicator for whether the cache has initialized its directories, so that it can be used
      /// to store files.
      /// </summary>
      private bool m_initializedSubdirectories;

      /// <summary>
      /// The full name of the directory to contain new copies of files, stored in m_cachedFiles.
      /// </summary>
      private string m_fullPathToDirectoryForCopies;

      /// <summary>
      /// The data structure detailing the files in the cache.
      /// The key is the full path of the files as requested by a communication instance.
      /// The values are a FileCacheEntry, that contains the name of the file in the cache
      /// directory, along with its last modified time and size in bytes.
      /// </summary>
      private Dictionary<string, FileCacheEntry> m_cachedFiles;

      /// <summary>
      /// Files to delete, but delayed until answering a reload call. Strings are: absolute path, message.
      /// </summary>
      private List<Tuple<string, string>> m_filesToDelete;

      /// <summary>
      /// If false, the names of copied files are random names with the original extension.
      /// If true, the names of copied files end with the original file name, to inspect the names of copied files.
      /// </summary>
      private bool debugUseRealFileNames;

      /// <summary>
      /// Constructs a FileCache.
      /// </summary>
      public FileCache()
      {
         // m_fullPathToDirectoryForCopies stays null until InitSubdirectories runs, so every
         // public member below checks m_initializedSubdirectories first.
         m_cacheLocationPrefix = null;
         m_subdirectories = null;
         m_fullPathToFirstNewSubdirectory = null;
         m_initializedSubdirectories = false;
         m_cachedFiles = new Dictionary<string, FileCacheEntry>();
         m_filesToDelete = new List<Tuple<string, string>>();
      }

      /// <summary>
      /// Initializes a cache to store copies of files, used for Navisworks servers.
      /// This cache is set up at a location in the OS file system, and creates the
      /// chain of subdirectories given (if they don't already exist) to hold the copies.
      /// </summary>
      /// <param name="cacheLocationFirstPart">The root directory of the cache.</param>
      /// <param name="subdirectoryList">A list of subdirectories to be created, in the order they are constructed/provided.
      /// The list will define the subdirectory structure to build with each addition to the end of the list
      /// being a subdirectory of the previous element.</param>
      /// <param name="pickExtraSubdirectory">
      /// Whether a subdirectory that doesn't exist is appended.
      /// This is opposed to set up the full hierarchy of 'subdirectoryList'.
      /// </param>
      /// <returns>True if the directories are created successfully, false otherwise.</returns>
      public bool InitSubdirectories(string cacheLocationFirstPart,
         List<string> subdirectoryList, bool pickExtraSubdirectory)
      {
         // A second call is ignored even when its arguments differ; EmptyCache(true) must clear
         // the flag before the cache can be rebuilt somewhere else.
         if (m_initializedSubdirectories)
         {
            return true;
         }

         // Trimming keeps the separator appended in the loop from doubling, for example
         // "C:\cache\" plus "a" gives "C:\cache\a".
         m_cacheLocationPrefix = cacheLocationFirstPart.TrimEnd(Path.DirectorySeparatorChar);
         m_subdirectories = new List<string>(subdirectoryList);
         m_fullPathToFirstNewSubdirectory = null;
         m_firstNewSubdirectory = 0;

         StringBuilder subdirectoryPath = new StringBuilder();

         try
         {
            subdirectoryPath.Append(m_cacheLocationPrefix);

            // Make a chain of subdirectories to carry the copied files.
            foreach (string newSubdirectory in subdirectoryList)
            {
               subdirectoryPath.Append(Path.DirectorySeparatorChar);
               subdirectoryPath.Append(newSubdirectory);

               // The count rises only while the leading directories exist. Once a missing level is
               // found, m_fullPathToFirstNewSubdirectory is fixed, and the cleanup later removes
               // only that level and the levels below it.
               if (Directory.Exists(subdirectoryPath.ToString()))
               {
                  // For example, with list {a, b, c}, where a exists and b does not, the index is
                  // 1 and the first new path is prefix\a\b. If a later level c also existed, the
                  // index would still increase, so the index and the path can refer to different
                  // levels.
                  ++m_firstNewSubdirectory;
               }
               else if (m_fullPathToFirstNewSubdirectory == null)
               {
                  m_fullPathToFirstNewSubdirectory = subdirectoryPath.ToString();
               }
            }

            // Without an extra subdirectory, copies go straight into the last listed directory.
            m_fullPathToDirectoryForCopies = subdirectoryPath.ToString();

            // Add the copies to a unique directory every time a Revit session is started.
            if (pickExtraSubdirectory)
            {
               // A null result means ten random names in a row were taken, and initialization
               // fails without creating anything.
               string createdSubdirectory = getNewDirectoryName(m_fullPathToDirectoryForCopies);
               if (createdSubdirectory == null)
               {
                  return false;
               }
               m_subdirectories.Add(createdSubdirectory);

               subdirectoryPath.Append(Path.DirectorySeparatorChar);
               subdirectoryPath.Append(createdSubdirectory);

               // When every listed directory already existed, the random session directory is the
               // only level that cleanup may remove.
               if (m_fullPathToFirstNewSubdirectory == null) {
                  m_fullPathToFirstNewSubdirectory = subdirectoryPath.ToString();
               }

               m_fullPathToDirectoryForCopies = subdirectoryPath.ToString();
            }

            // Creates every missing level in one call; nothing exists on disk before this point.
            Directory.CreateDirectory(m_fullPathToDirectoryForCopies);
         }
         catch (RevitIOException e)
         {
            String message = e.Message;
            // On failure the flag stays false, so the add-in may call this method again.
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: I/O exception when setting up cache location: " + m_fullPathToDirectoryForCopies);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
            return false;
         }
         catch (Exception e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: unexpected exception when setting up cache location: " + m_fullPathToDirectoryForCopies);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
            return false;
         }

         // Set only after the directory exists, so a failed setup never leaves the cache looking
         // usable.
         m_initializedSubdirectories = true;
         CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: cache location: " + m_fullPathToDirectoryForCopies);

         return true;
      }

      /// <summary>
      /// Checks to see if a file is cached, and provides the cached copy if it exists.
      /// If it does not exist, makes a copy of the file, records it in the cache, and provides
      /// the path to the copy, along with the file's modified time and size.
      /// </summary>
      /// <param name="fullPath">The fullPath to the file to check for in the cache.</param>
      /// <param name="fullPathOfCopy">The fullPath of the copy of 'fullPath'.</param>
      /// <param name="modified">The last time the file was modified.</param>
      /// <param name="fileSizeBytes">The size of the file in bytes.</param>
      /// <returns>True if a new copy of the file was made and cached.</returns>
      public bool ProvideCopy(string fullPath, out string fullPathOfCopy, ref DateTime modified, ref long fileSizeBytes)
      {
         // The return value is true only when this call made a new copy; a cache hit still fills
         // the output values but returns false.
         fullPathOfCopy = null;
         if (!m_initializedSubdirectories)
         {
            return false;
         }

         // If a file is not cached, stuff it into the cache.
         FileCacheEntry cacheEntry = null;
         // The key is the exact path string passed in, so the same file reached through a
         // differently written path is copied again.
         if (m_cachedFiles.TryGetValue(fullPath, out cacheEntry))
         {
            fullPathOfCopy = Path.Combine(m_fullPathToDirectoryForCopies, cacheEntry.fileName);
            modified = cacheEntry.modified;
            fileSizeBytes = cacheEntry.fileSizeBytes;
            // These values are the ones recorded when the file was first cached, not the current
            // state of the source.
            return false;
         }
         // On failure the output path is null and modified and fileSizeBytes keep the caller's
         // values.
         fullPathOfCopy = makeNewCopy(fullPath, ref modified, ref fileSizeBytes);
         return (fullPathOfCopy != null);
      }

      /// <summary>
      /// Deletes a copied version of the file in the cache.  This won't do anything
      /// if the file has not already been copied.
      /// </summary>
      /// <param name="fullPath">The full path to the fileto invalidate the cache.</param>
      public void DeleteCopy(string fullPath)
      {
         if (!m_initializedSubdirectories)
         {
            return;
         }

         FileCacheEntry cacheEntry;
         // If a file is cached, remove it from the cache and the key-value store.
         if (m_cachedFiles.TryGetValue(fullPath, out cacheEntry))
         {
            String copyOfFileName = Path.Combine(m_fullPathToDirectoryForCopies, cacheEntry.fileName);

            // The copy is deleted immediately and the entry is removed even if the delete fails;
            // the failure is only written to the journal.
            deleteFile(copyOfFileName, fullPath);
            m_cachedFiles.Remove(fullPath);
         }
      }

      /// <summary>
      /// Empties the cache.
      /// </summary>
      /// <param name="reset">If true, makes the cache unusable and probably need to be reinitialized.</param>
      public void EmptyCache(bool reset)
      {
         if (!m_initializedSubdirectories)
         {
            return;
         }

         // Only the files are deleted inside the loop; the dictionary is cleared afterwards,
         // because changing it while enumerating its Keys would throw.
         foreach (string key in m_cachedFiles.Keys)
         {
            FileCacheEntry cacheEntry = null;
            // If a file is cached, delete its copy.
            if (m_cachedFiles.TryGetValue(key, out cacheEntry))
            {
               String copyOfFileName = Path.Combine(m_fullPathToDirectoryForCopies, cacheEntry.fileName);

               // This text goes only into journal messages, to tell apart deletes made while
               // emptying the cache.
               deleteFile(copyOfFileName, key+" (emptying cache)");
            }
         }

         m_cachedFiles.Clear();

         // Delete old server copies now, since the changes in server will now be applied to this cache.
         ReloadFinishDeleting();

         // Without reset, the directories stay and the cache can still be used for new copies.
         if (reset)
         {
            try
            {
               // Remove the session sub-directories, from caching the first sub-directory in the order.
               cleanupDirectoriesHelper(m_firstNewSubdirectory, m_fullPathToFirstNewSubdirectory);
            }
            catch (RevitIOException e)
            {
               String message = e.Message;
               CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: I/O exception when cleaning up cache directories.");
               CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
            }
            catch (Exception e)
            {
               String message = e.Message;
               CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: unexpected exception when cleaning up cache directories.");
               CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
            }

            // m_fullPathToDirectoryForCopies and m_firstNewSubdirectory are not cleared here;
            // InitSubdirectories assigns them again before the cache is used.
            m_subdirectories = null;
            m_fullPathToFirstNewSubdirectory = null;
            m_initializedSubdirectories = false;
            m_cacheLocationPrefix = null;
         }
      }

      /// <summary>
      /// Checks to see if a copy of a file is cached, and replaces the cached copy with
      /// a new copy of the requested file.
      /// </summary>
      /// <param name="fullPath">The paths of the file to use to reload the file.</param>
      /// <param name="fullUpdatedPath">
      /// The source of the copied file, if required.
      /// It might be different than fullPath if the server source id has changed.
      /// </param>
      /// <param name="fullPathOfCopy">The full path of the copy of this file.</param>
      /// <param name="modified">The last time when the file was modified.</param>
      /// <param name="fileSizeBytes">The size in bytes.</param>
      /// <returns>True if the file was re-cached.</returns>
      public bool ReloadCopy(string fullPath, string fullUpdatedPath, out string fullPathOfCopy, ref DateTime modified, ref long fileSizeBytes)
      {
         fullPathOfCopy = null;

         if (!m_initializedSubdirectories) {
            return false;
         }

         FileCacheEntry cacheEntry = null;
         // If a file is cached, try to update it with a new copy of the file.
         if (!m_cachedFiles.TryGetValue(fullPath, out cacheEntry)) {
            return false;
         }

         // A null updated path means the file is reloaded from the same source path.
         if (fullUpdatedPath == null) {
            fullUpdatedPath = fullPath;
         }

         // The new time and size come from the updated source, read before copying.
         Tuple<DateTime, long> fileAttributes = getFileInfo(fullUpdatedPath);
         if (fileAttributes == null) {
            return false;
         }

         // The entry keeps its key, fullPath, even when the copy comes from fullUpdatedPath;
         // ChangeKey is how callers move the key to the new path.
         String copyOfFileName = updateCopy(fullPath, cacheEntry, fullUpdatedPath, 
            fileAttributes.Item1, fileAttributes.Item2);
         if (copyOfFileName == null) {
            return false;
         }

         fullPathOfCopy = copyOfFileName;
         modified = fileAttributes.Item1;
         fileSizeBytes = fileAttributes.Item2;
         return true;
      }

      /// <summary>
      /// Returns null in every case and changes nothing.
      /// </summary>
      public string ReloadCopyRevert(string fullPath)
      {
         FileCacheEntry cacheEntry = null;
         m_cachedFiles.TryGetValue(fullPath, out cacheEntry);

         return null;
      }

      /// <summary>
      /// Deferred copies are deleted here; failures go to the journal and are not retried, because
      /// the list is cleared anyway.
      /// </summary>
      public void ReloadFinishDeleting()
      {
         foreach (Tuple<string, string> fileToDelete in m_filesToDelete) {
            deleteFile(fileToDelete.Item1, fileToDelete.Item2);
         }
         m_filesToDelete.Clear();
      }

      public bool ChangeKey(string key, string replacementKey)
      {
         if (key == null || replacementKey == null) {
            return false;
         }
         // Refuses to overwrite, so two source paths can never end up sharing one entry.
         if (m_cachedFiles.ContainsKey(replacementKey))
         {
            // Can't change keys that would overwrite!
            return false;
         }
         FileCacheEntry cacheEntry = null;
         if (m_cachedFiles.TryGetValue(key, out cacheEntry)) {
            m_cachedFiles.Remove(key);
            m_cachedFiles.Add(replacementKey, cacheEntry);
            return true;
         }
         return false;
      }

      /// <summary>
      /// Makes a copy of a file in the directory corresponding to this cache, and updates the
      /// cache data structure to reflect the copy being made.
      /// </summary>
      /// <param name="fullPath">The fullPath to the file.</param>
      /// <param name="modified">The last modified date of the file.</param>
      /// <param name="fileSizeBytes">The file size in bytes.</param>
      /// <returns>The full path to the copy of fullPath.</returns>
      private string makeNewCopy(string fullPath, ref DateTime modified, ref long fileSizeBytes)
      {
         Tuple<DateTime, long> fileAttributes = getFileInfo(fullPath);
         if (fileAttributes != null)
         {
            string newCopyOfFile = makeNewCopy(fullPath, fileAttributes.Item1, fileAttributes.Item2);
            if (newCopyOfFile != null)
            {
               modified = fileAttributes.Item1;
               fileSizeBytes = fileAttributes.Item2;
            }
            return newCopyOfFile;
         }
         return null;
      }

      /// <summary>
      /// Writes the dictionary entry only after the copy has succeeded, so a failed copy leaves no
      /// entry behind.
      /// </summary>
      private string makeNewCopy(string fullPath, DateTime modified, long sizeBytes)
      {
         String copyOfFileName = getNewFileName(fullPath, m_fullPathToDirectoryForCopies);
         if (copyOfFileName == null)
         {
            return null;
         }

         String fullCopyOfFilePath = Path.Combine(m_fullPathToDirectoryForCopies, copyOfFileName);

         // Copy the file so that changes to that file in other Revit sessions do not disrupt Revit in this session.
         if (!copyFile(fullPath, fullCopyOfFilePath))
         {
            return null;
         }

         FileCacheEntry cacheEntry = new FileCacheEntry(copyOfFileName, modified, sizeBytes);
         // Indexer assignment replaces any existing entry for the same key rather than throwing.
         m_cachedFiles[fullPath] = cacheEntry;

         return fullCopyOfFilePath;
      }

      private string updateCopy(string fullPath, FileCacheEntry entry, 
         string fullUpdatedPath, DateTime updatedModified, long updatedSizeBytes)
      {
         // Get the new name to put into the cache
         String newCopyName = getNewFileName(fullUpdatedPath, m_fullPathToDirectoryForCopies);
         if (newCopyName == null)
         {
            return null;
         }
         String newCopyPath = Path.Combine(m_fullPathToDirectoryForCopies, newCopyName);
         // Make the new copy
         if (!copyFile(fullUpdatedPath, newCopyPath))
         {
            return null;
         }
         // Remove the old copy
         String oldCopyPath = Path.Combine(m_fullPathToDirectoryForCopies, entry.fileName);
         // Deletion is deferred: the old copy may still be open in this session until the reload
         // finishes, and ReloadFinishDeleting removes it later.
         deleteFile(oldCopyPath, fullPath, false);
         // Change the entry accordingly.
         entry.fileName = newCopyName;
         entry.modified = updatedModified;
         entry.fileSizeBytes = updatedSizeBytes;

         return newCopyPath;
      }

      /// <summary>
      /// Deletes a directory in the OS file system, along with its files
      /// and subdirectories.  This operation should be done whenever
      /// using a cache, to make sure that outdated files in the cache are removed.
      /// </summary>
      /// <param name="pathToDirectory">The full path to the directory to clean.</param>
      /// <returns>True if the directory was cleaned successfully, false otherwise.</returns>
      public static bool CleanDirectory(string pathToDirectory)
      {
         DirectoryInfo dirInfo = null;

         try
         {
            // A missing directory counts as success, so this is safe to call before anything has
            // been cached.
            if (!Directory.Exists(pathToDirectory))
            {
               return true;
            }
            dirInfo = new DirectoryInfo(pathToDirectory);
         }
         catch (Exception e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: unexpected exception when cleaning: " + pathToDirectory);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
            return false;
         }

         bool encounteredSomeFailure = false;

         // The read-only flag is cleared before deleting, because deleting a read-only file
         // throws. A failure here is only recorded and does not stop the loop.
         foreach (FileInfo file in dirInfo.GetFiles())
         {
            try
            {
               FileAttributes attributes = file.Attributes;
               if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
               {
                  file.Attributes = attributes & ~FileAttributes.ReadOnly;
               }
               file.Delete();
            }
            catch (RevitIOException e)
            {
               String message = e.Message;
               encounteredSomeFailure = true;
            }
            catch (Exception e)
            {
               String message = e.Message;
               encounteredSomeFailure = true;
            }
         }

         foreach (DirectoryInfo subDirectory in dirInfo.GetDirectories())
         {
            // The recursive call comes first so it runs even after an earlier failure; the ||
            // keeps any earlier failure.
            encounteredSomeFailure = !CleanDirectory(subDirectory.FullName) || encounteredSomeFailure;
         }

         try
         {
            FileAttributes attributes = dirInfo.Attributes;
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
               dirInfo.Attributes = attributes & ~FileAttributes.ReadOnly;
            }
            // Fails if anything above could not be deleted, since the directory is then not empty.
            dirInfo.Delete();
         }
         catch (RevitIOException e)
         {
            String message = e.Message;
            encounteredSomeFailure = true;
         }
         catch (Exception e)
         {
            String message = e.Message;
            encounteredSomeFailure = true;
         }

         return !encounteredSomeFailure;
      }

      /// <summary>
      /// Copies a file to a new location.
      /// </summary>
      /// <param name="fullPathFrom">The file to copy.</param>
      /// <param name="fullPathTo">The path to copy the file to.</param>
      /// <returns>True if the file was copied successfully.</returns>
      private bool copyFile(string fullPathFrom, String fullPathTo)
      {
         try
         {
            // Without the overwrite flag, Copy throws if the target already exists; getNewFileName
            // checks only that the name is free at that moment.
            File.Copy(fullPathFrom, fullPathTo);
         }
         catch (RevitIOException e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: I/O exception when copying file: " + fullPathFrom);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
            return false;
         }
         catch (Exception e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: unexpected exception when copying file: " + fullPathFrom);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
            return false;
         }

         return true;
      }

      private void deleteFile(string fullPath, string origFullPathForMessage, bool now = true)
      {
         if (!now)
         {
            // "(deferred)" is added straight onto the path with no space, and is used only in
            // journal messages.
            m_filesToDelete.Add(new Tuple<string, string>(fullPath, origFullPathForMessage+"(deferred)"));
            return;
         }

         // Delete failures are written to the journal and swallowed, so callers never learn
         // whether the file is gone.
         try
         {
            FileAttributes attributes = File.GetAttributes(fullPath);
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
               File.SetAttributes(fullPath, attributes & ~FileAttributes.ReadOnly);
            }
            File.Delete(fullPath);
         }
         catch (RevitIOException e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: I/O exception when deleting copy of file: " + origFullPathForMessage);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
         }
         catch (Exception e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: unexpected exception when deleting copy of file: " + origFullPathForMessage);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
         }
      }

      private Tuple<DateTime, long> getFileInfo(string fullPath)
      { 
         try
         {
            FileInfo fileInfo = new FileInfo(fullPath);
            // The Length property throws if the file is missing, so this method returns null in
            // that case instead of a zero size.
            return new Tuple<DateTime, long>(fileInfo.LastWriteTime, fileInfo.Length);
         }
         catch (RevitIOException e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: I/O exception when accessing file: " + fullPath);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
         }
         catch (Exception e)
         {
            String message = e.Message;
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: unexpected exception when accessing file: " + fullPath);
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel FileCache: exception message: " + message);
         }

         return null;
      }

      /// <summary>
      /// Gets a file name for a file to copy to a destination directory.
      /// </summary>
      /// <param name="fullPath">The full path passed to the method.</param>
      /// <param name="destinationDir">The destination directory to copy the file into.</param>
      /// <returns>A randomly-created file name for the copied file.</returns>
      private string getNewFileName(string fullPath, string destinationDir)
      {
         // Gives up after ten name clashes and returns null.
         int attempts = 10;

         String originalName = Path.GetFileName(fullPath);
         String originalExtension = Path.GetExtension(fullPath);

         try
         {
            while (attempts > 0)
            {
               attempts--;

               String randomFileName = Path.GetRandomFileName();
               String attemptedFileName = null;

               if (debugUseRealFileNames)
               {
                  // The random part loses its extension and is put in front of the full original
                  // name, for example "abc12xyz.nwd" built from an original "model.nwd".
                  attemptedFileName = Path.GetFileNameWithoutExtension(randomFileName) + originalName;
               }
               else
               {
                  // The random name keeps the original extension, which may matter to whatever
                  // opens the copy.
                  attemptedFileName = Path.ChangeExtension(randomFileName, originalExtension);
               }

               if (!File.Exists(Path.Combine(destinationDir, attemptedFileName)))
               {
                  return attemptedFileName;
               }
            }
         }
         catch (RevitIOException e)
         {
            String message = e.Message;
         }

         return null;
      }

      /// <summary>
      /// Gets a directory name to create in a destination directory, that does not currently exist.
      /// </summary>
      /// <param name="fullPathParent">The path to the destination parent directory.</param>
      /// <returns>A randomly-created directory name.</returns>
      private static string getNewDirectoryName(string fullPathParent)
      {
         int attempts = 10;

         try
         {
            while (attempts > 0)
            {
               attempts--;

               // The extension of the random name is dropped, so directory names contain no dot.
               String attemptedDirectoryName = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());

               if (!Directory.Exists(Path.Combine(fullPathParent, attemptedDirectoryName)))
               {
                  return attemptedDirectoryName;
               }
            }
         }
         catch (RevitIOException e)
         {
            String message = e.Message;
         }

         return null;
      }

      /// <summary>
      /// Deletes the empty subdirectories created by this cache, starting at a given level of m_subdirectories.
      /// </summary>
      /// <param name="current">The index in m_subdirectories of the directory to clean up.</param>
      /// <param name="currentpath">The full path to clean up.</param>
      /// <returns>True if the directory and all subdirectories are empty and were deleted, false otherwise.</returns>
      private bool cleanupDirectoriesHelper(int current, String currentpath)
      {
         // Doesn't match the list of subdirectories that we're deleting.
         if (current > m_subdirectories.Count - 1 || currentpath == null)
         {
            return false;
         }
         // The last directory in the list: delete it.
         if (current == m_subdirectories.Count - 1)
         {
            if (Directory.GetFiles(currentpath).Length == 0 && Directory.GetDirectories(currentpath).Length == 0)
            {
               Directory.Delete(currentpath);
               return true;
            }
            return false;
         }
         // Call this function recursively, traverse in order of the directories, and delete all empty ones.
         bool deleted = cleanupDirectoriesHelper(current + 1, Path.Combine(currentpath, m_subdirectories[current + 1]));

         if (deleted && Directory.GetFiles(currentpath).Length == 0 && Directory.GetDirectories(currentpath).Length == 0)
         {
            Directory.Delete(currentpath);
            return true;
         }

         return false;
      }
   }
}
