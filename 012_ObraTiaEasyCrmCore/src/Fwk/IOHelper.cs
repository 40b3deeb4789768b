/*
 * Small file helpers that read a whole text file, write text over a file, and make sure a folder
 * exists.
 */
using System.IO;

namespace ObraTia.EasyCrm.Core.Fwk
{
    public class IOHelper
    {
        public static string ReadFiletoEnd(string fileName)
        {
            string contents = string.Empty;
            // File.OpenText throws when the file is missing, and the reader is disposed before
            // returning.
            using (StreamReader sr = File.OpenText(fileName))
            {
                contents = sr.ReadToEnd();
            }
            return contents;
        }
        public static void WriteFile(string fileName, string content)
        {
            // File.CreateText creates the file or truncates an existing one, so earlier content is
            // replaced.
            using (StreamWriter sw = File.CreateText(fileName))
            {
                sw.Write(content);
            }
        }
        public static void CheckAndCreateDir(string folderName)
        {
            // Both short overloads pass create as true, so they never throw
            // DirectoryNotFoundException.
            bool
                created;
            CheckAndCreateDir(folderName, true, out created);
        }
        public static void CheckAndCreateDir(string folderName, out bool created)
        {
            CheckAndCreateDir(folderName, true, out created);
        }
        public static void CheckAndCreateDir(string folderName, bool create, out bool created)
        {
            // created is true only when this call made the folder; CreateDirectory also builds
            // missing parent folders.
            created = false;
            if (!Directory.Exists(folderName))
            {
                if (create)
                {
                    Directory.CreateDirectory(folderName);
                    created = true;
                }
                else
                {
                    throw new DirectoryNotFoundException(folderName);
                }
            }
        }
    }
}
