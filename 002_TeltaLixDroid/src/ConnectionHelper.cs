using Android.App;
using Android.Content;
using Android.Net;
using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// The app's network check for the core. It asks the application context, since callers may
    /// pass an activity that was never started.
    /// </summary>
    public class ConnectionHelper : IConnectivity
    {
        static ConnectionHelper instance;

        public static ConnectionHelper GetInstance(Context context)
        {
            if (instance == null)
            {
                instance = new ConnectionHelper();
            }
            return instance;
        }

        public bool IsConnected()
        {
            ConnectivityManager manager = (ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService);
            NetworkInfo activeNetwork = manager.ActiveNetworkInfo;
            return activeNetwork != null && activeNetwork.IsConnected;
        }
    }
}
