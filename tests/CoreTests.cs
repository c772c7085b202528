/*
 * Tests the local data store and the localised strings without the server. Each store test points
 * the LocalDataStore singleton at a new temp file, so data from other tests cannot show through.
 * Parallel runs are turned off for the whole assembly because these tests and the app tests share
 * static state, such as the singleton and the current locale.
 */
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
			// Updating with the same id replaces the stored user, so only the new name is read
			// back.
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
			// A fresh file holds no locale, so the store returns null.
			Assert.Null(store.GetLocale());
			store.SetLocale(new DBLocale { locale = "zh-CN" });
			store.AddRegion(new List<DBRegion> { new DBRegion { id = 1, title = "North", zip_code = "10001" }, new DBRegion { id = 2, title = "South", zip_code = "20002" } });
			Assert.Equal("zh-CN", store.GetLocale().locale);
			Assert.Equal(new[] { "North", "South" }, store.GetRegion().ConvertAll(r => r.title));
		}

		[Fact]
		public void GetStringAndFBDataFollowTheCurrentLocale()
		{
			try
			{
				Localise.currLocale = LOCALE.en.GetDescriptionFromEnumValue();
				Assert.Equal("Add card", Localise.GetString(I18N.BtnAddCard));
				Localise.currLocale = LOCALE.zh_CN.GetDescriptionFromEnumValue();
				Assert.Equal("添加", Localise.GetString(I18N.BtnAddCard));
				Assert.Equal("你好", Localise.FBData(new LangDict { { "en", "Hello" }, { "zh-CN", "你好" } }));
				// The locale is still zh-CN here, so a dictionary without that key falls back to
				// its English text.
				Assert.Equal("Hi", Localise.FBData(new LangDict { { "en", "Hi" } }));
			}
			finally
			{
				// The locale is static, so it is reset even when an assertion fails, before other
				// tests run.
				Localise.currLocale = "en";
			}
		}
	}
}
