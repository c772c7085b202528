using System;
using JalsaTia.Language;

namespace JalsaTia
{
    /// <summary>
    /// Texts of the current locale: the LangPack resources for fixed texts, the LangDict values of
    /// the remote config for the rest.
    /// </summary>
    public static class Localise
    {
        /// <summary>
        /// One of the LOCALE descriptions ("en", "zh-CN").
        /// </summary>
        public static string currLocale = LOCALE.en.GetDescriptionFromEnumValue();

        /// <summary>
        /// Locale of the product images that the menu shows.
        /// </summary>
        public static string images_language = LOCALE.en.GetDescriptionFromEnumValue();

        /// <summary>
        /// A resource file holds one of two keys that differ only in case (Alert, ALERT), so both
        /// are looked up without case.
        /// </summary>
        static Localise()
        {
            LangPack.ResourceManager.IgnoreCase = true;
            LangPack_zh_CN.ResourceManager.IgnoreCase = true;
        }

        public static string GetString(I18N key)
        {
            if (currLocale == LOCALE.zh_CN.GetDescriptionFromEnumValue())
            {
                return LangPack_zh_CN.ResourceManager.GetString(key.ToString());
            }
            return LangPack.ResourceManager.GetString(key.ToString());
        }

        /// <summary>
        /// The text of the current locale, else the English one.
        /// </summary>
        public static string FBData(LangDict data)
        {
            if (data == null)
            {
                return string.Empty;
            }
            string text;
            if (data.TryGetValue(currLocale, out text) || data.TryGetValue(LOCALE.en.GetDescriptionFromEnumValue(), out text))
            {
                return text;
            }
            return string.Empty;
        }

        /// <summary>
        /// Today, Tomorrow, Yesterday, or how many days away the date is.
        /// </summary>
        public static string GetDayForCurrentSelected(DateTime date)
        {
            int days = (int)(date.Date - DateTime.Today).TotalDays;
            if (days == 0)
            {
                return GetString(I18N.RemarkToday);
            }
            if (days == 1)
            {
                return GetString(I18N.RemarkTomorrow);
            }
            if (days == -1)
            {
                return GetString(I18N.RemarkYersteday);
            }
            return string.Format(GetString(days > 0 ? I18N.RemarkInDays : I18N.RemarkDaysPassed), Math.Abs(days));
        }
    }
}
