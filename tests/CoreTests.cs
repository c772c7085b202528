using System;
using System.Collections.Generic;
using System.IO;
using JalsaTia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class CoreTests
	{
		static void UseTempStore()
		{
			LocalDataStore.GetInstance().SetPath(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dbx"));
		}

		[Fact]
		public void UserAuthIsStoredUpdatedAndCleared()
		{
			UseTempStore();
			var store = LocalDataStore.GetInstance();
			store.AddUserAuth(new DBUserAuth { id = 7, name = "Ann", phone = "+15550100000" });
			store.UpdateUserAuth(new DBUserAuth { id = 7, name = "Ann B", phone = "+15550100000" });
			Assert.Equal("Ann B", store.GetUserAuth().name);
			store.ClearUserAuth();
			Assert.Null(store.GetUserAuth());
		}

		[Fact]
		public void LocaleAndRegionsAreReadBack()
		{
			UseTempStore();
			var store = LocalDataStore.GetInstance();
			Assert.Null(store.GetLocale());
			store.SetLocale(new DBLocale { locale = "zh-CN" });
			store.AddRegion(new List<DBRegion> { new DBRegion { id = 1, title = "North", zip_code = "10001" }, new DBRegion { id = 2, title = "South", zip_code = "20002" } });
			Assert.Equal("zh-CN", store.GetLocale().locale);
			Assert.Equal(new[] { "North", "South" }, store.GetRegion().ConvertAll(r => r.title));
		}

		[Fact]
		public void GetStringFollowsTheCurrentLocale()
		{
			try
			{
				Localise.currLocale = LOCALE.en.GetDescriptionFromEnumValue();
				Assert.Equal("Add card", Localise.GetString(I18N.BtnAddCard));
				Localise.currLocale = LOCALE.zh_CN.GetDescriptionFromEnumValue();
				Assert.Equal("添加", Localise.GetString(I18N.BtnAddCard));
			}
			finally
			{
				Localise.currLocale = "en";
			}
		}

		[Fact]
		public void EveryI18NMemberHasATextInBothLocales()
		{
			var missing = new List<string>();
			foreach (I18N key in Enum.GetValues(typeof(I18N)))
			{
				foreach (LOCALE locale in Enum.GetValues(typeof(LOCALE)))
				{
					Localise.currLocale = locale.GetDescriptionFromEnumValue();
					if (string.IsNullOrEmpty(Localise.GetString(key))) missing.Add(key + " in " + Localise.currLocale);
				}
			}
			Localise.currLocale = "en";
			Assert.Empty(missing);
		}

		[Fact]
		public void FBDataPicksTheCurrentLocaleElseEnglish()
		{
			var text = new LangDict { { "en", "Hello" }, { "zh-CN", "你好" } };
			Localise.currLocale = "zh-CN";
			Assert.Equal("你好", Localise.FBData(text));
			Assert.Equal("Hi", Localise.FBData(new LangDict { { "en", "Hi" } }));
			Localise.currLocale = "en";
		}

		[Fact]
		public void ApiParamDescriptionsAreTheWireNames()
		{
			Assert.Equal("zh-CN", ApiParam.GetDescriptionFromEnumValue(LOCALE.zh_CN));
			Assert.Equal(ApiParam.CUSTOMER.EMAILORPHONE.GetDescriptionFromEnumValue(), ApiParam.CUSTOMER.email.GetDescriptionFromEnumValue());
			Assert.Equal("coupon_code", ApiParam.GetDescriptionFromEnumValue(ApiParam.COUPON.COUPON_CODE));
		}

		[Fact]
		public void DayLabelCountsFromToday()
		{
			Localise.currLocale = "en";
			Assert.Equal("Today", Localise.GetDayForCurrentSelected(DateTime.Today.AddHours(15)));
			Assert.Equal("Tomorrow", Localise.GetDayForCurrentSelected(DateTime.Today.AddDays(1)));
			Assert.Equal("In 3 days", Localise.GetDayForCurrentSelected(DateTime.Today.AddDays(3)));
		}
	}
}
