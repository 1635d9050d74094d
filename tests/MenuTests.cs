/*
 * Drives the menu, loading-screen, mission and pause scripts through the Scene helpers, advancing
 * PlayerLoop frames by given seconds and checking the loaded level name, Time.timeScale and which
 * wired objects are shown. Every test starts from the base constructor's fresh "test" level, so a
 * name other than "test" proves a script loaded a level.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void MainMenuOpensTheMissionAndFreePlayLoadingScreens()
	{
		Add<bs>().playmission();
		Assert.Equal("loading", Application.loadedLevelName);
		Add<bs>().play();
		Assert.Equal("loadingplay", Application.loadedLevelName);
	}

	[Fact]
	public void EachLoadingScreenWaitsItsSecondsThenLoadsItsScene()
	{
		AssertLoads<loadding>(3f, "BLM1");
		AssertLoads<loadding1>(4f, "BLM2");
		AssertLoads<loadding2>(3f, "BLM3");
		AssertLoads<loadding3>(3f, "BLM4");
		AssertLoads<loadding4>(4f, "BLM5");
		AssertLoads<loadding5>(4f, "BLM6");
		AssertLoads<loadding6>(3f, "BLM7");
		AssertLoads<loadding7>(3f, "BLM8");
		AssertLoads<loadding8>(3f, "BLM9");
		AssertLoads<loadding9>(4f, "BLM10");
		AssertLoads<loadding10>(4f, "BLM10");
		AssertLoads<loaddingmaps1>(3f, "ARABA1-3");
		AssertLoads<loaddingmaps2>(3f, "ARABA2-3");
		AssertLoads<loaddingmaps3>(3f, "ARABA3-3");
		AssertLoads<loaddingmaps4>(3f, "ARABA4-3");
		AssertLoads<loaddingmaps5>(3f, "ARABA10-3");
		AssertLoads<loadingmision>(3f, "mission");
		AssertLoads<loadinhplay>(3f, "modifi");
	}

	private static void AssertLoads<T>(float seconds, string scene) where T : MonoBehaviour, new()
	{
		// Loading "screen" first gives a known name to compare against, so the assertion after the
		// early frames fails if the script loads too soon.
		Application.LoadLevel("screen");
		Add<T>();
		// A zero-second frame lets the script start before any time passes, so the countdown
		// begins at zero.
		PlayerLoop.Frame(0f);
		// For 3 seconds this is a 2.5-second frame: the level must still be "screen", and the next
		// 0.5-second frame brings the total to 3, when the target level must have loaded.
		PlayerLoop.Frame(seconds - 0.5f);
		Assert.Equal("screen", Application.loadedLevelName);
		PlayerLoop.Frame(0.5f);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Fact]
	public void LoadingScreenWaitsWhileTheGameIsPaused()
	{
		Add<loadingmision>();
		// With time stopped, three 2-second frames add up to 6 real seconds and must not trigger
		// the 3-second load; two 2-second frames after resuming add up to 4 scaled seconds and
		// must.
		Time.timeScale = 0f;
		Frames(3, 2f);
		Assert.Equal("test", Application.loadedLevelName);
		Time.timeScale = 1f;
		Frames(2, 2f);
		Assert.Equal("mission", Application.loadedLevelName);
	}

	[Fact]
	public void MissionListShowsTheButtonsOfUnlockedMissionsAndOpensTheirLoadingScreens()
	{
		misioncopletemi list = Add<misioncopletemi>();
		// mission4 is shown before the first frame and must still be shown afterwards, so the
		// script only reveals buttons and never hides them.
		list.mission4.SetActive(true);
		PlayerPrefs.SetInt("blm3", 1);
		PlayerPrefs.SetInt("blm10", 1);
		// A saved value of 2 must not reveal mission5; only the keys set to 1 add their buttons,
		// listed in field order.
		PlayerPrefs.SetInt("blm5", 2);
		PlayerLoop.Frame(0.02f);
		Assert.Equal("mission3 mission4 mission10", Shown(list));
		list.mision1();
		Assert.Equal("loading1", Application.loadedLevelName);
		list.mision10();
		Assert.Equal("loading10", Application.loadedLevelName);
	}

	[Fact]
	public void MissionPanelSwapsWithTheIntroAndGoesToTheMainMenu()
	{
		misiongogo panel = Add<misiongogo>();
		panel.misionpanelac();
		Assert.Equal("misionlar", Shown(panel));
		panel.misionpanelkapa();
		Assert.Equal("mision", Shown(panel));
		panel.anamenu();
		Assert.Equal("ANAMENU", Application.loadedLevelName);
	}

	[Fact]
	public void MissionIntroShowsDkForTwoSecondsThenTheTouchControls()
	{
		mision intro = Add<mision>();
		// mobil starts shown but must be hidden for the first 1.5 seconds and shown again at the
		// 2-second mark, when dk is hidden.
		intro.mobil.SetActive(true);
		PlayerLoop.Frame(0f);
		PlayerLoop.Frame(1.5f);
		Assert.Equal("dk", Shown(intro));
		PlayerLoop.Frame(0.5f);
		Assert.Equal("mobil", Shown(intro));
	}

	[Fact]
	public void MissionResultButtonsLoadTheNextOrSameLevelTheMenuOrTheMissionList()
	{
		misionbuton buttons = Add<misionbuton>();
		buttons.ileri1();
		Assert.Equal("BLM2", Application.loadedLevelName);
		buttons.ileri9();
		Assert.Equal("BLM10", Application.loadedLevelName);
		buttons.aynilevel1();
		Assert.Equal("BLM1", Application.loadedLevelName);
		buttons.aynilevel10();
		Assert.Equal("BLM10", Application.loadedLevelName);
		buttons.anamenu();
		Assert.Equal("ANAMENU", Application.loadedLevelName);
		buttons.bolumlere();
		Assert.Equal("mission", Application.loadedLevelName);
	}

	[Fact]
	public void PauseMenuPausesResumesAndAsksBeforeRestartOrLeaving()
	{
		kameramenu menu = Add<kameramenu>();
		menu.durdur();
		Assert.Equal(0f, Time.timeScale);
		menu.devam();
		Assert.Equal(1f, Time.timeScale);
		menu.tekraroldu();
		Assert.Equal("tekrarmenu", Shown(menu));
		Assert.Equal(0f, Time.timeScale);
		menu.tekrarno();
		// An empty result means no wired object is shown.
		Assert.Equal("", Shown(menu));
		Assert.Equal(1f, Time.timeScale);
		menu.anaolduoldu();
		Assert.Equal("anamenu", Shown(menu));
		Assert.Equal(0f, Time.timeScale);
		menu.anano();
		Assert.Equal("", Shown(menu));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PauseMenuRestartAndMenuResumeBeforeLoading()
	{
		// Starting in BLM4 checks that restart reloads the current level rather than a fixed one.
		Application.LoadLevel("BLM4");
		kameramenu menu = Add<kameramenu>();
		menu.durdur();
		menu.tekrar();
		Assert.Equal("BLM4", Application.loadedLevelName);
		// Unity objects compare as false once destroyed, so this checks that the menu went away
		// with the reload, and the next line that time was resumed despite the earlier pause.
		Assert.False(menu);
		Assert.Equal(1f, Time.timeScale);
		menu.durdur();
		menu.menu();
		Assert.Equal("ANAMENU", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void OnScreenButtonsPauseResumeAndOpenTheMapMenu()
	{
		// With a 1000 by 500 screen, the clicks at x 930 fall near the right edge, and only their
		// y values of 250, 290 and 210 differ. The click in the middle at 500 must not resume, and
		// a frame follows each click so the scripts can read it.
		Screen.width = 1000;
		Screen.height = 500;
		Add<DUR>();
		Add<DEVAMSS>();
		Add<MAPSSS>();
		PlayerLoop.Click(930f, 250f);
		PlayerLoop.Frame(0.02f);
		Assert.Equal(0f, Time.timeScale);
		PlayerLoop.Click(500f, 250f);
		PlayerLoop.Frame(0.02f);
		Assert.Equal(0f, Time.timeScale);
		PlayerLoop.Click(930f, 290f);
		PlayerLoop.Frame(0.02f);
		Assert.Equal(1f, Time.timeScale);
		PlayerLoop.Click(930f, 210f);
		PlayerLoop.Frame(0.02f);
		Assert.Equal("menssd", Application.loadedLevelName);
	}
}
