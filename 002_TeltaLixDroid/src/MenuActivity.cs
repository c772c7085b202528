/*
 * Loads the menu for the post arrival time and location chosen earlier and flattens every menu's
 * products into one list. Three lists stay aligned by index: products, stocks, and
 * LocalDataStore.count_selected_menu. Category rows scroll the product list through
 * firstProductOfMenu. Plus and minus change one stock count, write it to the local store and
 * refresh the cart total. Tapping a product fetches its detail and shows it in an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using JalsaTia;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace TeltaLix.Droid
{
    /// <summary>
    /// The menu of the chosen location and post arrival. All products are listed in one row list;
    /// a category scrolls to its first product. The cart is the local stock list, whose counts
    /// CheckoutActivity sends.
    /// </summary>
    [Activity(Label = "MenuActivity", Theme = "@style/MyTheme")]
    public class MenuActivity : AppCompatActivity
    {
        List<ProductItemResponse> products = new List<ProductItemResponse>();
        /// <summary>
        /// The list is replaced on each menu load, while PlusMinus changes its entries in place.
        /// </summary>
        List<DBStock> stocks = new List<DBStock>();
        /// <summary>
        /// Index in products of each category's first product.
        /// </summary>
        List<int> firstProductOfMenu = new List<int>();
        ListView listCategories;
        RecyclerView recyclerMenu;
        MenuAdapter adapter;
        TextView btnCart;
        Dialog loading;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.menu_activity);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = Localise.GetString(I18N.TitleMenu);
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

            listCategories = FindViewById<ListView>(Resource.Id.list_categories);
            recyclerMenu = FindViewById<RecyclerView>(Resource.Id.recycler_menu);
            recyclerMenu.SetLayoutManager(new LinearLayoutManager(this));
            btnCart = FindViewById<TextView>(Resource.Id.btn_cart);
            btnCart.Text = Localise.GetString(I18N.BtnCart);
            btnCart.Click += delegate
            {
                StartActivity(typeof(CheckoutActivity));
            };

            loading.Show();
            // SelectedDataManager must already hold a post arrival time and a location, or this
            // call fails before the request is sent.
            ConnectManager.GetInstance().GetStocksWithMenu(ConnectionHelper.GetInstance(this), SelectedDataManager.postArraivalTime.post_arrival,
                SelectedDataManager.locations.id.ToString(), StatusLogMenu);
        }

        void StatusLogMenu(bool flag, string message, List<MenuResponse> menus)
        {
            RunOnUiThread(() =>
            {
                loading.Hide();
                if (!flag)
                {
                    ShowAlertMessage(message);
                    return;
                }
                List<string> categories = new List<string>();
                // Clearing first makes a repeated response rebuild the lists instead of appending
                // to them.
                products.Clear();
                firstProductOfMenu.Clear();
                menus.ForEach(s =>
                {
                    categories.Add(s.menu_name);
                    // For example, menus with 3, 0 and 2 products give firstProductOfMenu [0, 3,
                    // 3] and five products. An empty menu points at the next menu's first product.
                    firstProductOfMenu.Add(products.Count);
                    products.AddRange(s.products);
                });
                // The stock list starts from the counts the server already has for this order, and
                // count_selected_menu follows the same positions as the product rows.
                stocks = products.Select((s, i) => new DBStock(s, i)).ToList();
                // The local store receives these same stock objects, and later single changes
                // reach it through UpdateOneStock.
                LocalDataStore.GetInstance().AddListStock(stocks);
                LocalDataStore.count_selected_menu = products.Select(s => s.count).ToList();

                // ClickCategory reads the category's index from the tapped TextView's Tag, so the
                // category adapter's rows must carry it.
                listCategories.Adapter = new MenuCategoryAdapter(categories, ClickCategory, this);
                adapter = new MenuAdapter(products, OpenProductDetail, PlusMinus, this);
                recyclerMenu.SetAdapter(adapter);
                UpdateCart();
            });
        }

        void ClickCategory(object sender, EventArgs e)
        {
            // The category index selects its first product, and the list scrolls to bring that row
            // into view.
            recyclerMenu.ScrollToPosition(firstProductOfMenu[(int)((TextView)sender).Tag]);
        }

        /// <summary>
        /// Plus stops at the quantity left, minus at zero.
        /// </summary>
        void PlusMinus(bool plus, string message, int position)
        {
            // The position must be a valid index into both stocks and products, which are built
            // together above.
            DBStock stock = stocks[position];
            // For example, with left_quantity 2 and count 2, plus does nothing, and at count 0
            // minus does nothing. The store, views and cart are refreshed either way.
            if (plus && stock.count < products[position].left_quantity)
            {
                stock.count++;
            }
            else if (!plus && stock.count > 0)
            {
                stock.count--;
            }
            // The shared count list is kept in step with the stock at the same index.
            LocalDataStore.count_selected_menu[position] = stock.count;
            LocalDataStore.GetInstance().UpdateOneStock(stock);
            // All rows are redrawn so the changed count appears.
            adapter.NotifyDataSetChanged();
            UpdateCart();
        }

        void UpdateCart()
        {
            // The cart label shows the sum of every count. For example, counts 2, 0 and 1 give the
            // localised label followed by " (3)".
            btnCart.Text = Localise.GetString(I18N.BtnCart) + " (" + stocks.Sum(s => s.count) + ")";
        }

        void OpenProductDetail(object sender, EventArgs e)
        {
            // The tapped picture or name must carry the row's int index in its Tag.
            int position = (int)((View)sender).Tag;
            loading.Show();
            ConnectManager.GetInstance().GetDetailProductById(ConnectionHelper.GetInstance(this), products[position].product_id, StatusLogProductDetail);
        }

        void StatusLogProductDetail(bool flag, string message, ProductDetail detail)
        {
            RunOnUiThread(() =>
            {
                loading.Hide();
                if (flag)
                {
                    var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
                    alert.SetTitle(detail.name);
                    // The price is formatted with two decimals and group separators in the current
                    // culture, so 1234.5 shows as "$ 1,234.50" where the comma groups digits and
                    // the dot marks decimals.
                    string text = string.Format("$ {0:##,##0.00}", detail.price) + "\n\n" + Localise.GetString(I18N.TxtDescription) + ": " + detail.description;
                    // The ingredients line is skipped only when the list is null. An empty list
                    // still adds the label with nothing after it.
                    if (detail.ingredients != null)
                    {
                        text += "\n" + Localise.GetString(I18N.TxtIngridients) + ": " + string.Join(", ", detail.ingredients.Select(s => s.name));
                    }
                    alert.SetMessage(text);
                    alert.SetPositiveButton(Localise.GetString(I18N.OK), (s, ev) =>
                    {
                    });
                    alert.Create().Show();
                }
                else
                {
                    ShowAlertMessage(message);
                }
            });
        }

        void ShowAlertMessage(string message)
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
        /// Any selected options item, including the back arrow, closes the menu.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Finish();
            return base.OnOptionsItemSelected(item);
        }
    }
}
