/*
 * Plain data classes describing a product: its scalar fields plus arrays of image sets,
 * ingredients and tags, and one taste profile. Ingredients and tags share the same shape, an id, a
 * name and an array of per-locale translations. Each class has only an empty public constructor
 * and public get/set properties, so instances are filled by assigning properties after
 * construction and hold no logic.
 */
namespace JalsaTia
{
    public class ProductDetail
    {
        public ProductDetail()
        {

        }
        public string created_at { get; set; }
        public string description{ get; set; }
        public int id{ get; set; }
        /// <summary>
        /// Each element holds one image at several size variants, tagged by locale and image type.
        /// </summary>
        public ProductImages[] image_translations { get; set; }
        public ProductIngredients[] ingredients { get; set; }
        public int left_quantity { get; set; }
        public string menu_name { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Nullable, so an unset price stays null instead of defaulting to zero.
        /// </summary>
        public decimal? price { get; set; }
        public ProductTags[] tags { get; set; }
        public ProductTastes tastes { get; set; }
        public string temp_delivery{ get; set; }
        public string updated_at { get; set; }
    }
    public class ProductImages
    {
        public ProductImages()
        {

        }    
        public string image_url_l { get; set; }
        public string image_url_m { get; set; }
        public string image_url_s { get; set; }
        public string image_url_xl { get; set; }
        public string image_url_xxl { get; set; }
        public string image_url_original { get; set; }
        public string locale { get; set; }
        public string image_type { get; set; }

    }
    public class ProductIngredients
    {
        public ProductIngredients()
        {

        }
        public int id { get; set; }
        public string name { get; set; }
        public ProductTranslations[] translations { get; set; }
    }
    public class ProductTags
    {
        public ProductTags()
        {

        }
        public int id { get; set; }
        public string name { get; set; }
        public ProductTranslations[] translations { get; set; }
    }
    public class ProductTranslations
    {
        public ProductTranslations()
        {

        }
        public int id { get; set; }
        public string name { get; set; }
        public string locale { get; set; }

    }
    public class ProductTastes
    {
        public ProductTastes()
        {

        }
        /// <summary>
        /// Each taste is an int that defaults to zero when unset.
        /// </summary>
        public int spicy { get; set; }
        public int sweet { get; set; }
        public int sour { get; set; }
        public int salty { get; set; }
        public int bitter { get; set; }
        public int hot { get; set; }
        public int umami { get; set; }
    }
}
