/*
 * Saves, reads and deletes named text files in the app's MyDocuments folder, and is registered as
 * the ISaveAndLoad dependency for shared code. Each method joins that folder with the given
 * filename to get the full path.
 */
using System;
using System.IO;
using TourneyKeeper.Common;
using TourneyKeeper.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(SaveAndLoad))]
namespace TourneyKeeper.Droid
{
    public class SaveAndLoad : ISaveAndLoad
    {
        public void DeleteText(string filename)
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string filePath = System.IO.Path.Combine(folderPath, filename);

            System.IO.File.Delete(filePath);
        }
        public void SaveText(string filename, string text)
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string filePath = System.IO.Path.Combine(folderPath, filename);

            // WriteAllText creates the file or replaces all of its content.
            System.IO.File.WriteAllText(filePath, text);
        }

        public string LoadText(string filename)
        {
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                string filePath = System.IO.Path.Combine(folderPath, filename);

                // A missing file returns null instead of throwing; any other I/O error still
                // propagates to the caller.
                return System.IO.File.ReadAllText(filePath);
            }
            catch (FileNotFoundException)
            {
                return null;
            }
        }

    }
}
