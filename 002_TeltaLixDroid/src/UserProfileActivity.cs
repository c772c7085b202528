/*
 * Shows the stored user's profile and sends edits and avatar changes elsewhere. Tapping a field
 * row opens EditProfileActivity for that field, and OnResume re-reads the local store so returned
 * edits appear. Tapping the avatar offers camera or gallery. The camera path first passes a
 * permission check and OnRequestPermissionsResult. Both sources end in OnActivityResult and
 * CallCropIntent, which encodes the image as Base64 JPEG and uploads it through CustomerUpdater.
 * StatusUserUpdate then reloads the avatar from the stored URL. The static profileImageFile links
 * the capture request to the result handling, and one loading dialog is reused for every upload.
 */
using System;
using System.IO;

using Square.Picasso;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Java.IO;
using Android.Net;
using Android.Runtime;
using Android.Content.PM;
using Android.Util;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V4.App;

using JalsaTia;
using HockeyApp;
using HockeyApp.Metrics;

namespace TeltaLix.Droid
{
	[Activity(Label = "UserProfileActivity", Theme = "@style/MyTheme")]
	public class UserProfileActivity : AppCompatActivity
	{
		/// <summary>
		/// Distinct request codes route permission and activity results to the right branch.
		/// </summary>
		const int REQUEST_CAMERA_PERMISSION = 1;
		const int REQUEST_TAKE_PICTURE = 100;
		const int REQUEST_PICK_GALLERY = 200;
		/// <summary>
		/// Set just before the camera launches and read back in CallCropIntent to load the captured
		/// photo.
		/// </summary>
		public static Java.IO.File profileImageFile;

		DBUserAuth userInfo;
		Android.Net.Uri requestedAvatarUri;
		ImageView imgProfile;
		TextView txtFullName,txtEmail,txtPhone,txtAddress, txtCity,txtState,txtZipCode,txtCountry;

		public Android.Support.V7.Widget.Toolbar abar;

		Dialog loading;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			Typeface tf = Typeface.CreateFromAsset(global::Android.App.Application.Context.Assets, "ABeeZeeRegular.otf");

			this.SetContentView (Resource.Layout.ProfileInfoLayout);

			// Built once here and only shown and hidden per upload.
			loading = new Dialog(this,Android.Resource.Style.ThemeFullScreen);
			loading.SetCancelable (false);
			loading.SetCanceledOnTouchOutside (false);
			loading.SetContentView (Resource.Layout.LoadingScreen);

			TextView txwait = loading.FindViewById<TextView> (Resource.Id.loadingText);
			txwait.Text = Localise.GetString (I18N.loading_bee);

			// Runs before any capture, which writes into ImageHelper.appDir.
			ImageHelper.CreateDirectoryForPictures ();

			abar = FindViewById<Android.Support.V7.Widget.Toolbar> (Resource.Id.toolbar);
			abar.Title = Localise.GetString (I18N.account_profile_tab);
			SetSupportActionBar(abar);
			SupportActionBar.SetDisplayHomeAsUpEnabled (true);
			SupportActionBar.SetHomeButtonEnabled (true);
			abar.SetNavigationIcon (Resource.Drawable.ic_action_back);
			abar.SetTitleTextColor (new Color (255, 255, 255));

			imgProfile = FindViewById<ImageView> (Resource.Id.imageview_avatar);

			TextView lblFullName=FindViewById<TextView> (Resource.Id.label_name);
			TextView lblEmail=FindViewById<TextView> (Resource.Id.label_email);
			TextView lblPhone=FindViewById<TextView> (Resource.Id.label_phone);
			TextView lblAddress=FindViewById<TextView> (Resource.Id.label_address);
			TextView lblCity=FindViewById<TextView> (Resource.Id.label_city);
			TextView lblState=FindViewById<TextView> (Resource.Id.label_state);
			TextView lblZipCode=FindViewById<TextView> (Resource.Id.label_zip);
			TextView lblCountry=FindViewById<TextView> (Resource.Id.label_country);

			txtFullName=FindViewById<TextView> (Resource.Id.textview_name);
			txtEmail=FindViewById<TextView> (Resource.Id.textview_email);
			txtPhone=FindViewById<TextView> (Resource.Id.textview_phone);
			txtAddress=FindViewById<TextView> (Resource.Id.textview_address);
			txtCity=FindViewById<TextView> (Resource.Id.textview_city);
			txtState=FindViewById<TextView> (Resource.Id.textview_state);
			txtZipCode=FindViewById<TextView> (Resource.Id.textview_zip);
			txtCountry=FindViewById<TextView> (Resource.Id.textview_country);

			lblFullName.SetTypeface (tf, Typeface.Normal);
			lblEmail.SetTypeface (tf, Typeface.Normal);
			lblPhone.SetTypeface (tf, Typeface.Normal);
			lblAddress.SetTypeface (tf, Typeface.Normal);
			lblCity.SetTypeface (tf, Typeface.Normal);
			lblState.SetTypeface (tf, Typeface.Normal);
			lblZipCode.SetTypeface (tf, Typeface.Normal);
			lblCountry.SetTypeface (tf, Typeface.Normal);

			txtFullName.SetTypeface (tf, Typeface.Normal);
			txtEmail.SetTypeface (tf, Typeface.Normal);
			txtPhone.SetTypeface (tf, Typeface.Normal);
			txtAddress.SetTypeface (tf, Typeface.Normal);
			txtCity.SetTypeface (tf, Typeface.Normal);
			txtState.SetTypeface (tf, Typeface.Normal);
			txtZipCode.SetTypeface (tf, Typeface.Normal);
			txtCountry.SetTypeface (tf, Typeface.Normal);

			RelativeLayout rlFullName = FindViewById<RelativeLayout> (Resource.Id.textviewParent_name);
			RelativeLayout rlAddress = FindViewById<RelativeLayout> (Resource.Id.textviewParent_address);
			RelativeLayout rlCity = FindViewById<RelativeLayout> (Resource.Id.textviewParent_city);
			RelativeLayout rlState = FindViewById<RelativeLayout> (Resource.Id.textviewParent_state);
			RelativeLayout rlZipCode = FindViewById<RelativeLayout> (Resource.Id.textviewParent_zip);
			RelativeLayout rlCountry = FindViewById<RelativeLayout> (Resource.Id.textviewParent_country);

			lblFullName.Text = Localise.GetString (I18N.account_name_label);
			lblEmail.Text = Localise.GetString (I18N.account_email_label);
			lblPhone.Text = Localise.GetString (I18N.account_phone_label);
			lblAddress.Text = Localise.GetString (I18N.account_address_label);
			lblCity.Text = Localise.GetString (I18N.account_city_label);
			lblState.Text = Localise.GetString (I18N.account_state_label);
			lblZipCode.Text = Localise.GetString (I18N.account_zip_label);
			lblCountry.Text = Localise.GetString (I18N.account_country_label);

			// Also called from OnResume, so values changed in EditProfileActivity show up on
			// return.
			SetUserData ();

			imgProfile.Click += ImgProfile_Click;

			// The EditType extra names the field to edit. Only name, address, city, state,
			// zip_code and country rows get handlers; email and phone stay read-only here.
			rlFullName.Click += (object sender, EventArgs e) => {
				Intent i = new Intent (this, typeof(EditProfileActivity));
				i.PutExtra ("EditType", "name");
				this.StartActivity (i);
			};

			rlAddress.Click += (object sender, EventArgs e) => { 
				Intent i = new Intent (this, typeof(EditProfileActivity));
				i.PutExtra ("EditType", "address");
				this.StartActivity (i);
			};

			rlCity.Click += (object sender, EventArgs e) => { 
				Intent i = new Intent (this, typeof(EditProfileActivity));
				i.PutExtra ("EditType", "city");
				this.StartActivity (i);
			};

			rlState.Click += (object sender, EventArgs e) => { 
				Intent i = new Intent (this, typeof(EditProfileActivity));
				i.PutExtra ("EditType", "state");
				this.StartActivity (i);
			};

			rlZipCode.Click += (object sender, EventArgs e) => { 
				Intent i = new Intent (this, typeof(EditProfileActivity));
				i.PutExtra ("EditType", "zip_code");
				this.StartActivity (i);
			};

			rlCountry.Click += (object sender, EventArgs e) => { 
				Intent i = new Intent (this, typeof(EditProfileActivity));
				i.PutExtra ("EditType", "country");
				this.StartActivity (i);
			};
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			SetUserData ();
		}

		/// <summary>
		/// Assumes a stored user exists. With an empty avatar URL the current image is left
		/// untouched; otherwise no_image_yet serves as both placeholder and error image.
		/// </summary>
		public void SetUserData()
		{
			userInfo = LocalDataStore.GetInstance().GetUserAuth();

			if (!string.IsNullOrEmpty(userInfo.avatar_url_xxl))
			{							
				Picasso
					.With (this)
					.Load (userInfo.avatar_url_xxl)
					.Error (Resource.Drawable.no_image_yet)
					.Placeholder (Resource.Drawable.no_image_yet)
					.Into (imgProfile);
			}
			txtFullName.Text = userInfo.name;
			txtEmail.Text = userInfo.email;
			txtPhone.Text = userInfo.phone;
			txtAddress.Text = userInfo.address;
			txtCity.Text = userInfo.city;
			txtState.Text = userInfo.state;
			txtZipCode.Text = userInfo.zip_code;
			txtCountry.Text = userInfo.country;
		}

		/// <summary>
		/// Any menu item, including the toolbar back arrow, closes the activity.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			Finish ();
			return base.OnOptionsItemSelected(item);
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			return base.OnCreateOptionsMenu(menu);
		}
		
		void ImgProfile_Click(object sender, EventArgs e)
		{
			Android.Support.V7.App.AlertDialog.Builder alert = new Android.Support.V7.App.AlertDialog.Builder(this);
			alert.SetTitle(Localise.GetString (I18N.account_label_upload_photo));
			// Item order must match ListClicked: index 0 is the camera and index 1 the gallery.
			string[] items = new string[]{ string.Empty,string.Empty};
			items [0] = Localise.GetString (I18N.pickup_method_list_title_takephoto);
			items [1] = Localise.GetString (I18N.populate_location_from_gallery);

			alert.SetItems(items, ListClicked);
			alert.Show();
		}

		public void ListClicked(object sender, DialogClickEventArgs e)
		{
			switch (e.Which)
			{
				case 0:
					CallTakePictureIntent();
					break;
				case 1:
					CallPickFromGalleryIntent();
					break;
			}
		}

		/// <summary>
		/// Both branches issue the same request for camera and external-storage access; the
		/// rationale check does not change what is asked.
		/// </summary>
		void RequestCameraPermission()
		{
			if (this.ShouldShowRequestPermissionRationale(Android.Manifest.Permission.Camera) || 
				this.ShouldShowRequestPermissionRationale(Android.Manifest.Permission.WriteExternalStorage))
			{
				RequestPermissions(new string[]{
					Android.Manifest.Permission.Camera	,Android.Manifest.Permission.WriteExternalStorage				
				}, REQUEST_CAMERA_PERMISSION);
			}
			else
			{
				RequestPermissions(new string[]{
					Android.Manifest.Permission.Camera,Android.Manifest.Permission.WriteExternalStorage
				}, REQUEST_CAMERA_PERMISSION);
			}
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			if (requestCode == REQUEST_CAMERA_PERMISSION)
			{
				// Fewer than two results, such as an empty array from a dismissed prompt, counts
				// as refusal. With exactly two results both must be Granted before the capture is
				// retried.
				if (grantResults.Length< 2 || ( grantResults.Length == 2 && (grantResults[0] != Permission.Granted || grantResults[1] != Permission.Granted))) {
					Toast.MakeText (this, Localise.GetString (I18N.error_permission),ToastLength.Short).Show ();
				} else {
					CallTakePictureIntent ();
				}
			}
			else
			{
				base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			}
		}

		void CallPickFromGalleryIntent()
		{
			// The picked image arrives as data.Data in OnActivityResult.
			var pickFromGalleryIntent = new Intent(Intent.ActionGetContent);
			pickFromGalleryIntent.SetType("image/*");

			StartActivityForResult(pickFromGalleryIntent, REQUEST_PICK_GALLERY);
		}

		void CallTakePictureIntent()
		{
			// With either permission missing, the request is made and this call returns;
			// OnRequestPermissionsResult calls back here once both are granted.
			if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) != Android.Content.PM.Permission.Granted ||
				ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) != Android.Content.PM.Permission.Granted)
			{ 
				RequestCameraPermission();
				return;
			}

			var takePictureIntent = new Intent(MediaStore.ActionImageCapture);

			// Does nothing when no installed app can handle the capture intent.
			if (takePictureIntent.ResolveActivity(this.PackageManager) != null)
			{
				// A GUID in the file name gives every capture its own file, for example myPhoto_
				// followed by 32 hex digits and dashes.
				profileImageFile = new Java.IO.File(ImageHelper.appDir, string.Format("myPhoto_{0}.jpg", System.Guid.NewGuid()));
				// The camera writes its full-size photo to this file URI instead of returning it
				// in the result intent.
				takePictureIntent.PutExtra (Android.Provider.MediaStore.ExtraOutput, Android.Net.Uri.FromFile(profileImageFile));
				StartActivityForResult(takePictureIntent, REQUEST_TAKE_PICTURE);
			}
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			// Cancelled or failed results fall through both cases and nothing is uploaded.
			switch (requestCode)
			{
				case REQUEST_TAKE_PICTURE:
					if (resultCode == Result.Ok)
						CallCropIntent(requestCode, requestedAvatarUri);
					break;
				case REQUEST_PICK_GALLERY:
					if (resultCode == Result.Ok)
						CallCropIntent(requestCode, data.Data);
					break;
			}
		}

		/// <summary>
		/// No crop step runs here. The bitmap comes from the saved camera file, resized to the
		/// avatar view's height and the screen height, or from the gallery URI drawn into the
		/// avatar view and read back from its drawing cache. It is then compressed to JPEG at
		/// quality 20 of 100 and Base64-encoded with Default flags, which insert line breaks. The
		/// result is sent under the avatar_base64 key.
		/// </summary>
		public void CallCropIntent(int reqCode, Android.Net.Uri resultURL)
		{
			var fieldValues = new CustomerDetail();
			int height = Resources.DisplayMetrics.HeightPixels;
			int width =imgProfile.Height;

			Bitmap bitmapImage=null;
			if (reqCode == REQUEST_TAKE_PICTURE) {
				bitmapImage =ImageHelper.LoadAndResizeBitmap(profileImageFile.Path,width,height);
			} else if (reqCode == REQUEST_PICK_GALLERY) {
				imgProfile.SetImageURI (resultURL);
				imgProfile.BuildDrawingCache (true);
				bitmapImage = imgProfile.GetDrawingCache(true);
			}
			var stream = new MemoryStream();
			bitmapImage.Compress(Bitmap.CompressFormat.Jpeg, 20, stream);
			byte[] imageData = stream.ToArray();
			var base64String = Android.Util.Base64.EncodeToString(imageData, Android.Util.Base64Flags.Default);
			fieldValues.Add (ApiParam.CUSTOMER.avatar_base64.GetDescriptionFromEnumValue (), base64String);

			// StatusUserUpdate hides this once the update completes.
			loading.Show ();
			ConnectManager.GetInstance ().CustomerUpdater (ConnectionHelper.GetInstance (this), fieldValues, StatusUserUpdate);
		}

		/// <summary>
		/// Runs on the UI thread. Hide rather than Dismiss keeps the dialog reusable for the next
		/// upload. On success the avatar reloads from the refreshed stored user; a failure shows
		/// the server message, and any exception here is shown as a toast.
		/// </summary>
		void StatusUserUpdate(bool flag, string message,CustomerDetail detail){
			RunOnUiThread(() =>{
				loading.Hide ();
				try{
					if (flag) {
						userInfo = LocalDataStore.GetInstance().GetUserAuth();

						if (userInfo!=null && !string.IsNullOrEmpty(userInfo.avatar_url_xxl))
						{							
							Picasso
								.With (this)
								.Load (userInfo.avatar_url_xxl)
								.Error (Resource.Drawable.no_image_yet)
								.Placeholder (Resource.Drawable.no_image_yet)
								.Into (imgProfile);
						}
					} else {
						Toast.MakeText(this, message, ToastLength.Short).Show();

					}
				}catch(Exception ex){
					Toast.MakeText(this, ex.ToString(), ToastLength.Short).Show();
				}
			});
		}
	}
}
