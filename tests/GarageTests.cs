/*
 * Checks the garage scripts against PlayerPrefs. The arrows must show each car's camera, colour
 * panel and buy or play button depending on its "araba" key. The colour buttons must set the
 * material and save a choice number. Buying must charge the price from Prices or show parayok. The
 * play and map buttons must load the expected scene names.
 */
using UnityEngine;
using Xunit;

public class GarageTests : Scene
{
	/// <summary>
	/// Prices[car - 1] is the price of car number car, from 1 to 10.
	/// </summary>
	private static readonly int[] Prices = { 19000, 13000, 3000, 6000, 9000, 16000, 20000, 12000, 12000, 10000 };

	[Fact]
	public void GarageShowsCarOneAtStartAndCarTwoWithItsBuyOrPlayButton()
	{
		arabasec garage = Add<arabasec>();
		// The frame runs Start, which brings up car 1's play button.
		PlayerLoop.Frame(0.02f);
		Assert.Equal("oyanbuton1", Shown(garage));
		garage.sagokabas2();
		Assert.Equal("sagok solok2 kamera2 renkpanel2 satinalbutton2", Shown(garage));
		// Owning car 2 turns its buy button into a play button on the next arrow press.
		PlayerPrefs.SetInt("araba2", 1);
		garage.solokabas();
		Assert.Equal("sagok solok2 kamera2 renkpanel2 oyanbuton2", Shown(garage));
		garage.sagokabas();
		Assert.Equal("solok kamera1 renkpanel3 oyanbuton1", Shown(garage));
	}

	[Fact]
	public void EachArrowShowsItsCarsPanelsAndButtons()
	{
		arabasec garage = Add<arabasec>();
		PlayerPrefs.SetInt("araba3", 1);
		garage.sagokabas3();
		Assert.Equal("sagok2 solok3 kamera3 renkpanel1 oyanbuton3", Shown(garage));
		garage.solokabas2();
		Assert.Equal("sagok2 solok3 kamera3 renkpanel1 oyanbuton3", Shown(garage));
		garage.sagokabas4();
		Assert.Equal("sagok3 solok4 kamera4 renkpanel4 satinalbutton4", Shown(garage));
		garage.solokabas3();
		Assert.Equal("sagok3 solok4 kamera4 renkpanel4 satinalbutton4", Shown(garage));
		PlayerPrefs.SetInt("araba5", 1);
		garage.solokabas4();
		Assert.Equal("sagok4 kamera5 renkpanel5 oyanbuton5", Shown(garage));
		// With car 3 no longer owned, the test expects the buy button named satinalbutton1, as the
		// names stand.
		PlayerPrefs.SetInt("araba3", 0);
		garage.sagokabas3();
		Assert.Equal("sagok2 solok3 kamera3 renkpanel1 satinalbutton1", Shown(garage));
	}

	[Fact]
	public void BodyColourButtonsPaintTheMaterialAndSaveTheChoice()
	{
		renklendirme paint = Add<renklendirme>();
		// The material is given here, because Add creates the script without one.
		paint.arabarengi = new Material();
		paint.renk1();
		Assert.Equal(new Color(1f, 0f, 0f, 1f), paint.arabarengi.color);
		Assert.Equal(1, PlayerPrefs.GetInt("bodycolorsec"));
		paint.renk12();
		Assert.Equal(new Color(1f, 0.9882353f, 0f, 1f), paint.arabarengi.color);
		Assert.Equal(12, PlayerPrefs.GetInt("bodycolorsec"));
	}

	[Fact]
	public void BuyingWithTheNoticeTakesThePriceOrShowsParayokForASecond()
	{
		sat shop = Add<sat>();
		for (int car = 1; car <= 10; car++)
		{
			// One short of the price shows parayok for one second and leaves both the money and
			// ownership unchanged.
			PlayerPrefs.SetInt("money", Prices[car - 1] - 1);
			PlayerLoop.Frame(0.02f);
			shop.gameObject.SendMessage("satin" + car);
			Assert.Equal("parayok", Shown(shop));
			PlayerLoop.Frame(1f);
			Assert.Equal("", Shown(shop));
			Assert.Equal(Prices[car - 1] - 1, PlayerPrefs.GetInt("money"));
			Assert.Equal(0, PlayerPrefs.GetInt("araba" + car));
			// The price plus 5 leaves exactly 5 after the purchase.
			PlayerPrefs.SetInt("money", Prices[car - 1] + 5);
			PlayerLoop.Frame(0.02f);
			shop.gameObject.SendMessage("satin" + car);
			Assert.Equal(5, PlayerPrefs.GetInt("money"));
			Assert.Equal(1, PlayerPrefs.GetInt("araba" + car));
		}
	}

	[Fact]
	public void BuyingInTheGarageSwapsTheBuyButtonForThePlayButton()
	{
		sats shop = Add<sats>();
		for (int car = 1; car <= 10; car++)
		{
			// Car 1's buy button has no number in its name.
			GameObject buy = Wired(shop, car == 1 ? "satinalbutton" : "satinalbutton" + car);
			GameObject play = Wired(shop, "playtusu" + car);
			buy.SetActive(true);
			PlayerPrefs.SetInt("money", Prices[car - 1] - 1);
			PlayerLoop.Frame(0.02f);
			shop.gameObject.SendMessage("satin" + car);
			Assert.True(buy.activeSelf);
			Assert.False(play.activeSelf);
			Assert.Equal(Prices[car - 1] - 1, PlayerPrefs.GetInt("money"));
			Assert.Equal(0, PlayerPrefs.GetInt("araba" + car));
			// An exact balance is enough to buy and leaves 0.
			PlayerPrefs.SetInt("money", Prices[car - 1]);
			PlayerLoop.Frame(0.02f);
			shop.gameObject.SendMessage("satin" + car);
			Assert.False(buy.activeSelf);
			Assert.True(play.activeSelf);
			Assert.Equal(0, PlayerPrefs.GetInt("money"));
			Assert.Equal(1, PlayerPrefs.GetInt("araba" + car));
		}
		// The main-menu button is checked by the name of the loaded scene.
		shop.anamenu();
		Assert.Equal("ANAMENU", Application.loadedLevelName);
	}

	[Fact]
	public void PlayButtonsOpenEachCarsMapPicker()
	{
		string[] scenes = { "MAPSECME 1", "MAPSECME", "MAPSECME 9", "MAPSECME 2", "MAPSECME 3", "MAPSECME 4", "MAPSECME 5", "MAPSECME 6", "MAPSECME 7", "MAPSECME 8" };
		for (int car = 1; car <= 10; car++)
		{
			// A new script is added for each car, because loading a level destroys every live
			// object, including the previous one.
			Add<oynabtuonlari>().gameObject.SendMessage("play" + car);
			Assert.Equal(scenes[car - 1], Application.loadedLevelName);
		}
	}

	[Fact]
	public void MapPickerPagesTheMapsAndEachMapLoadsItsTrack()
	{
		SAGSOL pages = Add<SAGSOL>();
		// Paging right and left moves between the three map pages and their arrows.
		pages.saga1();
		Assert.Equal("sag2 sol1 map2", Shown(pages));
		pages.saga2();
		Assert.Equal("sol2 map3", Shown(pages));
		pages.sola2();
		Assert.Equal("sag2 sol1 map2", Shown(pages));
		pages.sola1();
		Assert.Equal("sag1 map1", Shown(pages));
		AssertMaps<mapsecme>("mapsecmeloading1", "ARABA1");
		AssertMaps<mapsecme1>("mapsecmeloading2", "ARABA2");
		AssertMaps<mapsecme2>("mapsecmeloading3", "ARABA3");
		AssertMaps<mapsecme3>("mapsecmeloading4", "ARABA4");
		AssertMaps<mapsecme4>("ARABA5-3", "ARABA5");
		AssertMaps<mapsecme5>("ARABA6-3", "ARABA6");
		AssertMaps<mapsecme6>("ARABA7-3", "ARABA7");
		AssertMaps<mapsecme7>("ARABA8-3", "ARABA8");
		AssertMaps<mapsecme8>("ARABA9-3", "ARABA9");
		AssertMaps<mapsecme9>("mapsecmeloading5", "ARABA10");
	}

	private static void AssertMaps<T>(string first, string track) where T : MonoBehaviour, new()
	{
		// map1 loads the given first scene, while map2 and map3 load the track with "-1" and "-2"
		// added.
		string[] scenes = { first, track + "-1", track + "-2" };
		for (int map = 1; map <= 3; map++)
		{
			Add<T>().gameObject.SendMessage("map" + map);
			Assert.Equal(scenes[map - 1], Application.loadedLevelName);
		}
	}
}
