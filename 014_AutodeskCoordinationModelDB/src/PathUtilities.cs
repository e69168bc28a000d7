/*
 * Static helpers that convert paths to and from the form relative to the folder of the saved Revit
 * document, and test whether two paths name the same file. When a conversion can't be made, they
 * write a journal comment and return the input unchanged rather than throwing.
 * AreThosePathsEquivalent tries a cheap text comparison first and only then resolves both paths
 * through MakeAbsolutePathFromDocument. NavisworksServer uses that same method to build the
 * absolute path it keys its file cache on.
 */
using System;
using System.IO;

using Autodesk.Revit.DB;

namespace Autodesk.CoordinationModelDB
{
    public class PathUtilities
    {
        public static string MakeRelativePathToDocument(Document document, string absolutePath)
        {
            // A null input comes back as null and an empty one as empty, so callers still have to
            // handle both.
            if (absolutePath == null || absolutePath.Length <= 0)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeRelativePathToDocument failed because absolutePath is null or empty.");
                return absolutePath;
            }

            // An already relative path is returned as is, so calling this twice gives the same
            // result.
            if (!Path.IsPathRooted(absolutePath))
                return absolutePath;

            if (document == null)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeRelativePathToDocument failed because document is null.");
                return absolutePath;
            }

            // An unsaved document has no folder to be relative to.
            if (document.PathName == null || document.PathName.Length <= 0)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeRelativePathToDocument failed because document.PathName is null (document not yet saved?).");
                return absolutePath;
            }

            // check: path and document path have to have the same root, else relative path is not valid/applicable
            if (Path.GetPathRoot(absolutePath) != Path.GetPathRoot(document.PathName))
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeRelativePathToDocument failed because absolutePath and document.PathName are not on the same drive.");
                return absolutePath;
            }

            // Both paths become file URIs, so MakeRelativeUri works relative to the document
            // file's folder. For example, document C:\Proj\A\model.rvt and path
            // C:\Proj\Links\site.nwd give "../Links/site.nwd".
            Uri uriPath = new Uri(absolutePath);
            Uri uriDocument = new Uri(document.PathName);

            Uri uriRelativePath = uriDocument.MakeRelativeUri(uriPath);
            // The relative URI text keeps percent escapes such as %20, so they are turned back
            // into plain characters.
            string relativePath = Uri.UnescapeDataString(uriRelativePath.ToString());

            if (uriPath.Scheme.Equals("file", StringComparison.InvariantCultureIgnoreCase))
            {
                // if it is a file-scheme, switch to non-URI style path separators
                relativePath = relativePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            }

            return relativePath;
        }

        public static string MakeAbsolutePathFromDocument(Document document, string relativePath)
        {
            if (relativePath == null || relativePath.Length <= 0)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeAbsolutePathFromDocument failed because relativePath is null or empty.");
                return relativePath;
            }

            // A rooted path is already absolute and is returned unchanged.
            if (Path.IsPathRooted(relativePath))
                return relativePath;

            if (document == null)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeAbsolutePathFromDocument failed because document is null.");
                return relativePath;
            }

            if (document.PathName == null || document.PathName.Length <= 0)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeAbsolutePathFromDocument failed because document.PathName is null (document not yet saved?).");
                return relativePath;
            }

            // Path.GetFullPath resolves against the process's current directory, so it is briefly
            // switched to the document folder and then restored. This changes process-wide state
            // for the length of the call. For example, C:\Proj\A\model.rvt with
            // "..\Links\site.nwd" gives C:\Proj\Links\site.nwd.
            string directoryPath = Path.GetDirectoryName(document.PathName);
            if (directoryPath != null && directoryPath.Length > 0)
            {
                // change active application directory on the fly
                // (because there is not Path.GetFullPath(basePath, relativePath) or similar in .NET)
                string oldDir = Directory.GetCurrentDirectory();
                Directory.SetCurrentDirectory(directoryPath);
                string absPath = Path.GetFullPath(relativePath);
                Directory.SetCurrentDirectory(oldDir);
                return absPath;
            }

            // Reached when the document path has no directory part.
            CoordinationModelDBApplication.WriteJournalComment("CoordinationModel MakeAbsolutePathFromDocument failed because document directory is null.");
            return relativePath;
        }

        public static bool AreThosePathsEquivalent(Document document, string path1, string path2)
        {
            // first, try to avoid full absolute path resolution,
            // especially when there are no absolute paths and all relative paths are the same
            // (we compare paths lexically, but case insensitive + trailing directory separator insensitive)
            char[] directorySeparators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            // Fast path that ignores case and trailing separators, so "Links\Site.NWD\" matches
            // "links\site.nwd". Differing inner separators or ".." segments fall through to full
            // resolution.
            if (path1 != null && path2 != null && String.Equals(path1.TrimEnd(directorySeparators).ToUpperInvariant(), path2.TrimEnd(directorySeparators).ToUpperInvariant(), StringComparison.InvariantCulture))
                return true;

            // we couldn't verify the equivalence just by comparing paths, let's go further

            if (document == null)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel AreThosePathsEquivalent failed because document is null.");
                return false;
            }

            if (document.PathName == null || document.PathName.Length <= 0)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel AreThosePathsEquivalent failed because document.PathName is null (document not yet saved?).");
                return false;
            }

            // This also covers the case where both paths are null, which returns false rather than
            // true.
            if (path1 == null)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel AreThosePathsEquivalent failed because path1 is null.");
                return false;
            }

            if (path2 == null)
            {
                CoordinationModelDBApplication.WriteJournalComment("CoordinationModel AreThosePathsEquivalent failed because path2 is null.");
                return false;
            }

            // Rooted paths pass through unchanged, so "site.nwd" and "C:\Proj\A\site.nwd" match
            // when the document is in C:\Proj\A.
            string absolutePath1 = MakeAbsolutePathFromDocument(document, path1);
            string absolutePath2 = MakeAbsolutePathFromDocument(document, path2);

            // we've got absolute versions of the paths, compare them as if they are non-rooted
            return String.Equals(absolutePath1.TrimEnd(directorySeparators).ToUpperInvariant(),
                absolutePath2.TrimEnd(directorySeparators).ToUpperInvariant(), StringComparison.InvariantCulture);
        }
    }
}
