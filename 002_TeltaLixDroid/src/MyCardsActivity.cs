/*
 * Loads the user's cards into a list on start, adds a card from the form, and passes a tapped card
 * to OnCardTapped. Subclasses may override OnCardTapped and TitleKey. Every create or delete ends
 * in StatusLogCardChange, which re-reads the whole list on success, so the shown rows come from
 * the server rather than from local edits. The loading dialog is shown before each request and
 * hidden by the callback that ends that chain.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

using JalsaTia;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace TeltaLix.Droid
{
    /// <summary>
    /// The user's cards from the More tab: a form to add one, and a tap on a card offers to delete
    /// it.
    /// </summary>
    [Activity(Label = "MyCardsActivity", Theme = "@style/MyTheme")]
    public class MyCardsActivity : AppCompatActivity
    {
        /// <summary>
        /// Each list response replaces this list rather than merging into it. Taps index into it,
        /// so its order must match the adapter's rows.
        /// </summary>
        protected List<DBCard> cards = new List<DBCard>();
        ListView listCards;
        EditText txtCardName, txtCardNumber, txtCardMonth, txtCardYear, txtCardCvc, txtCardZip;
        protected Dialog loading;

        /// <summary>
        /// The key is read once in OnCreate to title the toolbar.
        /// </summary>
        protected virtual I18N TitleKey => I18N.TitleMyCards;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.my_cards_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(TitleKey);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            toolbar.SetNavigationIcon(Resource.Drawable.icon_backbutton);
            toolbar.SetTitleTextColor(new Android.Graphics.Color(255, 255, 255));

            loading = new Dialog(this, Android.Resource.Style.ThemeTranslucentNoTitleBar);
            loading.SetCancelable(false);
            loading.SetCanceledOnTouchOutside(false);
            loading.SetContentView(Resource.Layout.popup_loading);
            loading.FindViewById<TextView>(Resource.Id.textfieldloading).Text = Localise.GetString(I18N.Loading);

            listCards = FindViewById<ListView>(Resource.Id.list_cards);
            txtCardName = FindViewById<EditText>(Resource.Id.card_name);
            txtCardNumber = FindViewById<EditText>(Resource.Id.card_number);
            txtCardMonth = FindViewById<EditText>(Resource.Id.card_month);
            txtCardYear = FindViewById<EditText>(Resource.Id.card_year);
            txtCardCvc = FindViewById<EditText>(Resource.Id.card_cvc);
            txtCardZip = FindViewById<EditText>(Resource.Id.card_zip);
            Button btnAddCard = FindViewById<Button>(Resource.Id.btn_add_card);
            txtCardName.Hint = Localise.GetString(I18N.TxtNameOnCard);
            txtCardNumber.Hint = Localise.GetString(I18N.TxtCardNumber);
            txtCardMonth.Hint = Localise.GetString(I18N.TxtMonthCard);
            txtCardYear.Hint = Localise.GetString(I18N.TxtYearCard);
            txtCardCvc.Hint = Localise.GetString(I18N.TxtCSCCard);
            txtCardZip.Hint = Localise.GetString(I18N.TxtZipCard);
            btnAddCard.Text = Localise.GetString(I18N.BtnAddCard);

            btnAddCard.Click += delegate
            {
                NewCard newCard = new NewCard();
                int month, year, zip;
                // TryParse leaves 0 on empty or non-numeric input. A month typed as "ab" is
                // therefore sent as 0 instead of stopping the request.
                int.TryParse(txtCardMonth.Text, out month);
                int.TryParse(txtCardYear.Text, out year);
                int.TryParse(txtCardZip.Text, out zip);
                newCard.name = txtCardName.Text;
                newCard.number = txtCardNumber.Text;
                newCard.cvc = txtCardCvc.Text;
                newCard.expiration_month = month;
                newCard.expiration_year = year;
                newCard.address_zip = zip;
                newCard.title = string.Empty;
                loading.Show();
                // The card returned by the create call is discarded. The reload after success
                // shows it instead.
                ConnectManager.GetInstance().CardsCreate(ConnectionHelper.GetInstance(this), newCard, (flag, message, card) => StatusLogCardChange(flag, message));
            };

            // The lambda reads cards at tap time, so it sees the list from the most recent load.
            listCards.ItemClick += (sender, e) => OnCardTapped(cards[e.Position]);

            // The initial load uses the same callback as every reload.
            loading.Show();
            ConnectManager.GetInstance().GetAllCardsOfUser(ConnectionHelper.GetInstance(this), StatusLogCards);
        }

        /// <summary>
        /// A tapped card offers to delete it.
        /// </summary>
        protected virtual void OnCardTapped(DBCard card)
        {
            var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
            alert.SetTitle(Localise.GetString(I18N.DetailCard));
            // The question shows only the brand and the last four digits, the same masking used
            // for the list rows.
            alert.SetMessage(card.brand + " **** " + card.last4 + "\n" + Localise.GetString(I18N.TxtDetailCardMessageQuestion));
            alert.SetPositiveButton(Localise.GetString(I18N.Delete), (s, ev) =>
            {
                loading.Show();
                // Deletion reports through the same handler as creation, so success reloads the
                // list.
                ConnectManager.GetInstance().CardDelete(ConnectionHelper.GetInstance(this), card.id, StatusLogCardChange);
            });
            alert.SetNegativeButton(Localise.GetString(I18N.BtnCancel), (s, ev) =>
            {
            });
            alert.Create().Show();
        }

        void StatusLogCards(bool flag, string message, List<DBCard> list)
        {
            RunOnUiThread(() =>
            {
                loading.Hide();
                if (flag)
                {
                    cards = list;
                    // Each row reads brand, masked number and expiry. For example, a card ending
                    // 4242 that expires in month 4 of 2030 shows as "brand **** 4242  4/2030",
                    // with the month not zero-padded.
                    listCards.Adapter = new SettingsAdapter(this, cards.Select(s => s.brand + " **** " + s.last4 + "  " + s.expiration_month + "/" + s.expiration_year).ToList());
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }

        /// <summary>
        /// After a card is created or deleted: the list is read again, or the error shown.
        /// </summary>
        void StatusLogCardChange(bool flag, string message)
        {
            RunOnUiThread(() =>
            {
                // The loading dialog stays up on success because the reload's callback hides it.
                if (flag)
                {
                    ConnectManager.GetInstance().GetAllCardsOfUser(ConnectionHelper.GetInstance(this), StatusLogCards);
                }
                else
                {
                    loading.Hide();
                    ShowAlertMessage(message);
                }
            });
        }

        /// <summary>
        /// The method is protected so that subclasses can report their own errors with the same
        /// alert.
        /// </summary>
        protected void ShowAlertMessage(string message)
        {
            var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
            alert.SetTitle(Localise.GetString(I18N.ALERT));
            alert.SetMessage(message);
            alert.SetPositiveButton(Localise.GetString(I18N.OK), (s, ev) =>
            {
            });
            alert.Create().Show();
        }

        /// <summary>
        /// Any selected options item, including the back arrow, closes the screen.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
