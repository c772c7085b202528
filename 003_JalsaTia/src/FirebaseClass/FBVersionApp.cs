namespace JalsaTia.FirebaseClass
{
    /// <summary>
    /// Version info read from the remote config under the "version_app" key; the app reads none of
    /// it yet.
    /// </summary>
    public class FBVersionApp
    {
    }
}
