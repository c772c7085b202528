/*
 * Holds one download folder path in a lazily created single instance; each call to
 * SetPathForDownload replaces the previous value.
 */
namespace TeltaLix.Droid
{
    /// <summary>
    /// Keeps the folder that downloaded files go to.
    /// </summary>
    public class CacheFileManager
    {
        static CacheFileManager instance;
        string downloadPath;

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterward.
        /// </summary>
        public static CacheFileManager GetInstance()
        {
            if (instance == null)
            {
                instance = new CacheFileManager();
            }
            return instance;
        }

        public void SetPathForDownload(string path)
        {
            downloadPath = path;
        }
    }
}
