/*
 * xUnit creates a fresh instance for every test, so the constructor's cleared PlayerPrefs and
 * rebuilt scene isolate each one. Tests feed Commands.Execute lines through Do, Win and Reach,
 * then assert on controllers found by object name. Win uses a level's own input from s_Wins or a
 * plain WinLevel tap, and Reach chains wins to open a later level. Timed rules are checked by
 * waiting in seconds of 64 frames. Purchases are checked by calling the purchaser's completion
 * handler directly, since buy is always declined.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// the engine stand-in is static: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test builds the scene as the example does and drives it with its commands.</summary>
public class GameTests
{
	/// <summary>
	/// Each entry is a set of inputs joined by ';' for a level whose win needs more than one
	/// WinLevel tap; the waits let timed wins finish.
	/// </summary>
	static readonly Dictionary<int, string> s_Wins = new Dictionary<int, string>
	{
		[6] = "tap Level6 SetVegetables 0;tap Level6 SetVegetables 1;tap Level6 SetVegetables 2",
		[11] = "press Level11/m_Bread;press Level11/m_Egg;tap Level11 WinLevel",
		[13] = "wait 2;tap Level13 SetAnswer;wait 1",
		[14] = "touch Level14/match1 Level14;touch Level14/match2 Level14;tap Level14 SetWinning;wait 1",
		[15] = "tap Level15 PressCorrect 1;tap Level15 PressCorrect 2;tap Level15 PressCorrect 3;wait 1",
		[16] = "tap Level16 SetText 0;tap Level16 SetText 1;tap Level16 SetText 2;tap Level16 SetText 3",
		[22] = "tap Level22 SetKeys 0;tap Level22 SetKeys 1;tap Level22 SetKeys 2",
		[23] = "touch Level23/m_Lock Level23;tap Level23 VerifyPhoto",
		[27] = "tap Level27 WinningMessage;wait 1",
		[30] = "tap Level30 SetAnswer 0;tap Level30 SetAnswer 1;tap Level30 SetAnswer 2",
		[39] = "wait 3",
	};

	public GameTests()
	{
		// PlayerPrefs outlive Build, so they are cleared first; otherwise coins or tit_noads from
		// one test would carry into the next.
		PlayerPrefs.DeleteAll();
		Scene.Build();
	}

	static GameControllerScript Game { get { return Commands.Find<GameControllerScript>("GameController"); } }

	static UIControllerScript UI { get { return Commands.Find<UIControllerScript>("UIController"); } }

	/// <summary>
	/// After the last level closes, this gives "-".
	/// </summary>
	static string Level { get { return Game.m_CurrentLevel.activeSelf ? Game.m_CurrentLevel.name : "-"; } }

	/// <summary>
	/// Joins the outputs with newlines, so one Contains check covers every status line of the
	/// sequence.
	/// </summary>
	static string Do(string commands)
	{
		return string.Join("\n", commands.Split(';').Select(Commands.Execute));
	}

	static string Win(int level)
	{
		return Do(s_Wins.TryGetValue(level, out string wins) ? wins : "tap Level" + level + " WinLevel");
	}

	static void Reach(int level)
	{
		// Wins levels 1 to level-1; Reach(6) wins five levels and leaves Level6 open.
		for (int n = 1; n < level; n++)
			Win(n);
	}

	[Fact]
	public void EachLevelsWinningInputOpensTheNextUpToTheEnd()
	{
		for (int n = 1; n <= 40; n++)
		{
			Assert.Contains("win sound", Win(n));
			Assert.Equal(n < 40 ? "Level" + (n + 1) : "-", Level);
			// Pop-up 5 stays closed through level 4 and is open from level 5 on.
			Assert.Equal(n >= 5, UI.m_PopUps[5].activeSelf);
		}
		Assert.Equal(0, Game.checkpoint);
		Assert.False(UI.m_Options.activeSelf);
		Assert.True(UI.m_PopUps[7].activeSelf);
	}

	[Fact]
	public void WrongAnswersCostLivesAndTheThirdReturnsToTheCheckpoint()
	{
		Reach(6);
		Do("tap UIController ClosePopUp 5;tap Level6 SetVegetables 0;tap Level6 SetVegetables 2");
		Assert.Equal("2", Game.m_Lives.text);
		Do("tap Level6 SetVegetables 1");
		Assert.Equal("1", Game.m_Lives.text);
		Win(6);
		Do("tap Level7 WrongAnswer");
		// The third lost life makes LoseALife refill lives to 3 and open m_Levels[checkpoint].
		// Getting Level6 here means the checkpoint is index 5.
		Assert.Equal(("Level6", "3"), (Level, Game.m_Lives.text));
		Assert.True(UI.m_PopUps[3].activeSelf);
		Assert.False(UI.m_PopUps[5].activeSelf);
	}

	[Fact]
	public void ALevelShowsItsOwnNumberAndHint()
	{
		// The same file JsonController loads as "hints". Index 1 is level 2's hint, because
		// GetHint subtracts one.
		string json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", "hints.json"));
		JsonElement hints = JsonDocument.Parse(json).RootElement.GetProperty("hints");
		Win(1);
		Assert.Equal("2", Commands.Find<Text>("Level2/m_Level").text);
		Assert.Equal(hints[1].GetString(), Commands.Find<Text>("Level2/m_Hint").text);
	}

	[Fact]
	public void PurchasesGiveCoinsSkipTheLevelAndRemoveTheAds()
	{
		CodelessPurchaserController purchaser = Commands.Find<CodelessPurchaserController>("Purchaser");
		Do("buy ITEM_1");
		// The declined buy grants nothing, so completions are called directly from here on.
		Assert.Equal(0, PlayerPrefs.GetInt("tit_coins"));
		purchaser.OnPurchaseComplete(new Product("ITEM_1"));
		Assert.Equal((5, 0.99f), (PlayerPrefs.GetInt("tit_coins"), PlayerPrefs.GetFloat("tit_bbma_total")));
		purchaser.OnPurchaseComplete(new Product("ITEM_2"));
		Assert.Equal("17", Commands.Find<CoinsController>("Coins").m_Coins.text);
		// The total is 0.99 plus 1.99, compared to 4 places because float addition leaves a small
		// error.
		Assert.Equal(2.98, PlayerPrefs.GetFloat("tit_bbma_total"), 4);
		UI.OpenPopUp(2);
		purchaser.OnPurchaseComplete(new Product("ITEM_3"));
		Assert.Equal("Level2", Level);
		Assert.False(UI.m_PopUps[2].activeSelf);
		purchaser.OnPurchaseComplete(new Product("ITEM_4"));
		Assert.False(Commands.Find<GetNoADS>("NoAds").m_NoAdsButton.activeSelf);
		// Build keeps PlayerPrefs. The Step runs GetNoADS.Start, which reads tit_noads and hides
		// the new button.
		Scene.Build();
		Engine.Step();
		Assert.False(Commands.Find<GetNoADS>("NoAds").m_NoAdsButton.activeSelf);
	}

	[Fact]
	public void TheVideoGiftWaitsBeforeItIsThereAgain()
	{
		VideoCoinsController video = Commands.Find<VideoCoinsController>("VideoCoins");
		Do("tap VideoCoins clickOnVideoCoins;tap VideoCoins clickOnVideoCoins");
		Assert.Equal(0, PlayerPrefs.GetInt("tit_videocoins"));
		Assert.StartsWith("0h : 0", video.timeTxt.text);
		// Backdates the stored time by the first gift wait, 300 seconds. Toggling the object then
		// reruns its OnDisable and OnEnable.
		PlayerPrefs.SetString("tit_videocoins_time", DateTime.Now.AddSeconds(-utilidades.videoEachGift[0]).ToString(CultureInfo.InvariantCulture));
		video.gameObject.SetActive(false);
		video.gameObject.SetActive(true);
		Do("tap VideoCoins clickOnVideoCoins");
		Assert.Equal(1, PlayerPrefs.GetInt("tit_videocoins"));
	}

	// the rules that only one level checks

	[Fact]
	public void Level11WinsOnlyWithBothPiecesPressed()
	{
		Reach(11);
		Do("press Level11/m_Bread;tap Level11 WinLevel");
		Assert.Equal("Level11", Level);
		Do("press Level11/m_Egg;tap Level11 WinLevel");
		Assert.Equal("Level12", Level);
	}

	[Fact]
	public void Level13RefusesTapsDuringTheBearAnimation()
	{
		Reach(13);
		// Just after Level13 opens, the buttons are off, so Execute refuses the tap.
		Assert.Contains("refused", Do("tap Level13 SetAnswer"));
		Do("wait 2");
		Assert.True(UI.m_Buttons[0].interactable);
		Do("tap Level13 SetAnswer");
		Assert.Equal(("Level13", false), (Level, UI.m_Buttons[0].interactable));
		Do("wait 1");
		Assert.Equal(("Level14", true), (Level, UI.m_Buttons[0].interactable));
	}

	[Fact]
	public void Level14WinsOnlyWithBothMatchesInPlace()
	{
		Reach(14);
		Do("touch Level14/match1 Level14;tap Level14 SetWinning;wait 1");
		Assert.Equal("Level14", Level);
		Do("touch Level14/match2 Level14;tap Level14 SetWinning;wait 1");
		Assert.Equal("Level15", Level);
	}

	[Fact]
	public void Level23And25TakeALifeForAWrongAnswer()
	{
		Reach(23);
		Do("tap Level23 VerifyPhoto");
		Assert.Equal(("Level23", "2"), (Level, Game.m_Lives.text));
		Win(23);
		Win(24);
		Do("tap Level25 LoseLife");
		Assert.Equal(("Level25", "1"), (Level, Game.m_Lives.text));
	}

	[Fact]
	public void Level39WaitsOnlyInPlayAndRestartsOnAWrongClick()
	{
		Reach(39);
		// With m_Active false, 4 seconds of frames leave Level39 open.
		Game.m_Active = false;
		Do("wait 4");
		Assert.Equal("Level39", Level);
		Game.m_Active = true;
		Do("wait 2;tap Level39 WrongClick;wait 2");
		Assert.Equal(("Level39", "2"), (Level, Game.m_Lives.text));
		// "wait 1.1" runs 71 frames, since 70/64 < 1.1 ≤ 71/64, which is about 1.109 seconds on
		// top of the earlier 2.
		Do("wait 1.1");
		Assert.Equal("Level40", Level);
	}
}
