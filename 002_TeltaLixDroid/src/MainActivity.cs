using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Content.Res;
using Android.Icu.Text;
using Android.Provider;
using JalsaTia;
using Android.Views.InputMethods;
using JalsaTia.ConnectManager;
using Android.Support.V7.App;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Locked to portrait, so the activity is not rebuilt on rotation.
    /// </summary>
    [Activity(Label = "TeltaLix", Theme = "@style/MyTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : AppCompatActivity
    {
    }
}
