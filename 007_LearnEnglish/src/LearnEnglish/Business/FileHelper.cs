/*
 * Builds local storage paths under the user's documents folder: an assets subfolder for downloaded
 * asset files and a videos subfolder. Each path getter creates its folder when missing, so even
 * asking for a path can write to disk.
 */
using System;
using System.IO;
using LearnEnglish.Client;
using Uno;

namespace LearnEnglish.Business
{
    public static class FileHelper
    {
        public static string GetLocalFilePath(string filename)
        {
            return Path.Combine(GetAssetDownloadsPath(), filename);
        }

        public static string GetAssetDownloadsPath()
        {
            return GetLocalAssetDownloadsPath("assets");
        }

        public static void DeleteAssetDownloadsPath()
        {
            // GetAssetDownloadsPath creates the folder if it is absent, so this method ends with
            // the assets folder removed either way.
            var path = GetAssetDownloadsPath();
            
            if(Directory.Exists(path))
                Directory.Delete(path, recursive: true);
        }

        public static string GetVideoDownloadsPath()
        {
            return GetLocalAssetDownloadsPath("videos");
        }

        /// <summary>
        /// Counts assets whose Id names an existing file in the assets folder and returns true only
        /// when the count exceeds offset; for example 3 files found with offset 1 gives 2 &gt; 0,
        /// true, while offset 3 gives false.
        /// </summary>
        public static bool AnyAssestsDownloaded(AssetData[] assests, int offset = 0)
        {
            int localFileCounter = 0;
            foreach (var data in assests)
            {
                if (File.Exists(GetLocalFilePath(data.Id)))
                    localFileCounter += 1;
            }
            return (localFileCounter - offset) > 0;
        }

        private static string GetDownloadsPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        private static string GetLocalAssetDownloadsPath(string subfolder)
        {
            var path = Path.Combine(GetDownloadsPath(), subfolder);
            if(!Directory.Exists(path))
                Directory.CreateDirectory(path);

            return path;
        }
    }
}
