using System;
using System.IO;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Widget;
using Java.IO;
using JalsaTia;
using AUri = Android.Net.Uri;
using File = Java.IO.File;
using Environment = Android.OS.Environment;

namespace TeltaLix.Droid
{    
    public static class ImageHelper
    {
        /// <summary>
        /// One shared dialog; each AttachLoading call replaces the reference without closing the
        /// old one, so only the latest can be dismissed.
        /// </summary>
        public static Dialog loading;
        public static Java.IO.File appDir;

        public static void AttachLoading(Android.App.Activity activity)
        {
            loading = new Dialog(activity, Resource.Style.NoBackgroundDialogTheme);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.loading_layout);
            TextView textView = loading.FindViewById<TextView>(Resource.Id.loadingTextView);
            textView.Text = Localise.GetString(I18N.Photo_Loading);
            loading.Show();
        }
        /// <summary>
        /// Dismisses the dialog; the activity argument is not used.
        /// </summary>
        public static void DetachLoading(Android.App.Activity activity)
        {
            if (loading != null)
                loading.Dismiss();
        }

        public static void CreateDirectoryForPictures()
        {
            // A shared folder under the public Pictures directory; Mkdirs also creates any missing
            // parents.
            appDir = new Java.IO.File(Environment.GetExternalStoragePublicDirectory(Environment.DirectoryPictures), "com.teltalix.prod");
            if (!appDir.Exists())
            {
                appDir.Mkdirs();
            }
        }

        public static File CreateImageFile(Context context)
        {
            string timeStamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string imageFileName = "JPEG_" + timeStamp + "_";
            File storageDir = context.GetExternalFilesDir(Environment.DirectoryPictures);
            // CreateTempFile adds a unique number after the prefix, so two calls in the same
            // second still give different files, e.g. JPEG_20240101_120000_123.jpg.
            return File.CreateTempFile(imageFileName, /* prefix */ ".jpg", /* suffix */ storageDir /* directory */ );
        }

        public static Bitmap LoadAndResizeBitmap(this string fileName, int width, int height)
        {
            // First we get the the dimensions of the file on disk
            BitmapFactory.Options options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(fileName, options);

            // Next we calculate the ratio that we need to resize the image by
            // in order to fit the requested dimensions.
            int outHeight = options.OutHeight;
            int outWidth = options.OutWidth;
            int inSampleSize = 1;

            if (outHeight > height || outWidth > width)
            {
                // The ratio uses the shorter side, so the decoded image stays at least the
                // requested size on that side, e.g. 4000x3000 into 800x600 gives 3000/600 = 5. The
                // division rounds down and can give 0, which BitmapFactory treats as 1.
                inSampleSize = outWidth > outHeight
                                   ? outHeight / height
                                   : outWidth / width;
            }

            // Now we will load the image and have BitmapFactory resize it for us.
            options.InSampleSize = inSampleSize;
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeFile(fileName, options);
        }
    }
}
