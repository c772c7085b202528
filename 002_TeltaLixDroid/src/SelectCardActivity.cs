using Android.App;

using JalsaTia;

namespace TeltaLix.Droid
{
    /// <summary>
    /// Last step of checkout: the user's cards and the form to add one, as on MyCardsActivity, but a
    /// tap on a card authorizes the payment of the new order with it.
    /// </summary>
    [Activity(Label = "SelectCardActivity", Theme = "@style/MyTheme")]
    public class SelectCardActivity : MyCardsActivity
    {
        protected override I18N TitleKey => I18N.TitleSelectCard;

        /// <summary>
        /// AuthorizePayment pays with the last card of the local store, so the tapped card is stored
        /// alone first.
        /// </summary>
        protected override void OnCardTapped(DBCard card)
        {
            LocalDataStore.GetInstance().ClearCards();
            LocalDataStore.GetInstance().AddCard(card);
            loading.Show();
            ConnectManager.GetInstance().AuthorizePayment(ConnectionHelper.GetInstance(this), StatusLogPayment);
        }

        void StatusLogPayment(bool flag, string message, OrderCapturePayment payment)
        {
            RunOnUiThread(() =>
            {
                loading.Hide();
                var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                if (flag && payment.success)
                {
                    // The History tab opens this order's detail once it is listed.
                    LocalDataStore.detailOrderTransac = payment.transaction_id;
                    alert.SetTitle(Localise.GetString(I18N.TitlePaymentSuccessful));
                }
                else
                {
                    alert.SetTitle(Localise.GetString(I18N.TitlePaymentFailed));
                }
                alert.SetMessage(message);
                alert.SetPositiveButton(Localise.GetString(I18N.OK), (s, ev) =>
                {
                });
                alert.Create().Show();
            });
        }
    }
}
