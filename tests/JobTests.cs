// One test for each job that the game offers, played by clicks through the example's scene.
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts from Game.Start or Game.Menu, and each of those loads a new preferences file of
/// its own. PlayerPrefs and Random are static, and the assembly attribute in Game turns off
/// parallel runs, so tests never share that state mid-run. Where an outcome is random, the test
/// reads the amount from the printed message instead of fixing a seed.
/// </summary>
public class JobTests
{
    [Fact]
    public void NewGameSetsTheStageAndClosesTheMenu()
    {
        // Stage 2 starts at noon with half the water, one empty bottle, and a knife and bow but no
        // rod or jug.
        Island game = Game.Start(2);
        Assert.False(game.Get<OpenMenu>("World_Main").MenuOpen);
        Assert.True(game["Game1"].activeSelf);
        Assert.False(game["Menu1"].activeSelf);
        Assert.Equal("12:00", game.Text("Clock"));
        Assert.Equal("50%", game.Text("Water"));
        Assert.Equal(1, game.Inventory().bottle);
        Assert.True(game.Inventory().knife && game.Inventory().bow);
        Assert.False(game.Inventory().rod || game.Inventory().jug);
        // The second game loads a fresh preferences file, so stage 3's kit, a knife without the
        // bow, is checked without anything carried over from stage 2.
        game = Game.Start(3);
        Assert.True(game.Inventory().knife);
        Assert.False(game.Inventory().bow);
    }

    [Fact]
    public void BuildingASawmillSpendsItsMaterialsAndTime()
    {
        Island game = Game.Start(1);
        game.Inventory().wood = 12;
        game.Inventory().axe = true;
        // Clicks returns all the printed output, so the question can be searched. Here 12 / 10 is
        // the 12 wood set above against the 10 that the build turns out to spend.
        string question = game.Clicks("Build BuildSawmill");
        Assert.Contains("Question: Do you want to build sawmill?", question);
        Assert.Contains("- wood: 12 / 10", question);
        Assert.Contains("You build a sawmill!", game.Clicks("Agree"));
        Assert.Equal(1, game.Buildings().Sawmill);
        Assert.Equal(2, game.Inventory().wood);
        // Stage 1 starts with 2 sticks, as the inventory listing test shows, so the sawmill uses
        // both of them: 2 - 2 = 0.
        Assert.Equal(0, game.Inventory().stick);
        // Building moves the clock two hours, from 12:00 to 14:00.
        Assert.Equal("14:00", game.Text("Clock"));
    }

    [Fact]
    public void LackingMaterialsOrAbortingBuildsNothing()
    {
        Island game = Game.Start(3);
        // This snapshot of every field except the rain portions lets Assert.Equal compare the
        // dictionaries entry by entry after the refused build, proving nothing was taken.
        var before = game.Items();
        Assert.Contains("You have not enaught materials!", game.Clicks("Build BuildSawmill Agree"));
        Assert.Equal(before, game.Items());
        // Aborting must clear the pending question entirely, both the flag and its id, or a later
        // Agree could act on it.
        game.Clicks("BuildCraftTable Abort");
        Assert.False(game.Get<Question>("NewQuest").GameQuestion);
        Assert.Equal(string.Empty, game.Get<Question>("NewQuest").QuestID);
        Assert.Equal(0, game.Buildings().Sawmill + game.Buildings().CraftTable);
        Assert.Equal("12:00", game.Text("Clock"));
    }

    [Fact]
    public void CollectingWoodAddsTheWoodItNames()
    {
        Island game = Game.Start(1);
        string found = game.Clicks("Go CollectWood");
        // The " +" in the pattern allows one or more spaces before the number, and (\d) takes a
        // single digit. Stage 1 starts with 4 wood, so "You found 3 pieces of wood and 1 stick"
        // means 7 wood and 3 sticks.
        int wood = int.Parse(Regex.Match(found, @"You found +(\d) pieces of wood").Groups[1].Value);
        Assert.Equal(4 + wood, game.Inventory().wood);
        // The stick count starts at 2 and rises by 0, 1 or 2, as the message names.
        Assert.Equal(found.Contains("and 2 sticks") ? 4 : found.Contains("and 1 stick") ? 3 : 2, game.Inventory().stick);
        Assert.Equal("13:00", game.Text("Clock"));
        // The job must also close the Go submenu.
        Assert.False(game.Get<GoMenu>("GoSubmenu").GoSubmenu);
    }

    [Fact]
    public void SearchingFindsAtMostOneThingAndSaysWhat()
    {
        Island game = Game.Start(3);
        // With the knife cleared, a knife found by the search would show up as a changed entry
        // like any count.
        game.Inventory().knife = false;
        var before = game.Items();
        string found = game.Clicks("Go Search");
        // Items() is read again for each entry, so this counts fields whose current value differs
        // from the snapshot. Equals on the boxed ints and bools compares them by value.
        int changed = before.Count(item => !item.Value.Equals(game.Items()[item.Key]));
        Assert.Equal(found.Contains("You did not find anything.") ? 0 : 1, changed);
        Assert.Contains("Event: You ", found);
        Assert.Equal("13:00", game.Text("Clock"));
    }

    [Fact]
    public void PremiumSearchAfterARewardedAdGivesRopeMatchesABottleAndABone()
    {
        Island game = Game.Start(1);
        string found = null;
        // The ad line goes to the console rather than into what Run returns, so Printed captures
        // it while found receives the game's own output.
        string printed = Game.Printed(() => found = game.Clicks("Premium PremiumSearch"));
        Assert.Contains("showing an ad for rewardedVideo", printed);
        // Stage 1 holds 2 rope and 4 matches, so subtracting those leaves the gain. For example, 9
        // rope gives 7, and the message must then read " - 7ropes\n - ...".
        int rope = game.Inventory().rope - 2, matches = game.Inventory().matches - 4;
        Assert.InRange(rope, 5, 9);
        Assert.InRange(matches, 2, 3);
        Assert.Contains(" - " + rope + "ropes\n - " + matches + " matches\n - bottle\n - bone", found);
        Assert.Equal(1, game.Inventory().bottle);
        // Stage 1 holds 2 bones, so the premium search adds one.
        Assert.Equal(3, game.Inventory().bone);
        Assert.Equal("13:00", game.Text("Clock"));
        Assert.False(game.Get<GoMenu>("PremiumSubmenu").GoSubmenu);
    }

    [Fact]
    public void FindingWaterFillsTheBottlesItNames()
    {
        Island game = Game.Start(2);
        string found = game.Clicks("Go FindWater");
        // A zero is taken from the no-water message; otherwise the single digit is parsed. Stage 2
        // starts with 2 dirty portions and 1 bottle, and each portion found fills a bottle. So
        // "You found 1 portion" means 3 dirty portions and 0 bottles.
        int water = found.Contains("You did not find any water.") ? 0 : int.Parse(Regex.Match(found, @"You found (\d) portion").Groups[1].Value);
        Assert.Equal(2 + water, game.Inventory().bad_water);
        Assert.Equal(1 - water, game.Inventory().bottle);
        Assert.Equal("13:00", game.Text("Clock"));
    }

    [Fact]
    public void DrinkingCleanAndDirtyWaterGivesBackTheBottles()
    {
        Island game = Game.Start(2);
        // The clean drink takes water from 50 to 85, and the dirty one brings it to 100.
        Assert.Contains("Mmm, fresh water!", game.Clicks("Drink DrinkClean"));
        Assert.Equal(85f, game.Clock().water);
        Assert.Contains("This water tastes like shit...", game.Clicks("Drink DrinkDirty"));
        Assert.Equal(100f, game.Clock().water);
        Assert.Equal(0, game.Inventory().good_water);
        Assert.Equal(1, game.Inventory().bad_water);
        // Each drink returns its bottle, so stage 2's single bottle becomes 3, with one clean and
        // one dirty portion used up.
        Assert.Equal(3, game.Inventory().bottle);
    }

    [Fact]
    public void RainFillsTheRaincatcherToDrinkOrToBottle()
    {
        Island game = Game.Start(2);
        game.Buildings().RainCatcher = 1;
        game.Get<Rain>("World").Active = true;
        // A short wait runs frames, letting the active rain and the built catcher show the rain
        // and fill it to 2 portions.
        game.Run("wait 0.1");
        Assert.True(game["Rain"].activeSelf);
        Assert.Equal(2, game.Inventory().portions);
        // The rain is stopped before the clicks, so the two portions counted are all that the
        // drink and the bottle can use.
        game.Get<Rain>("World").Active = false;
        Assert.Contains("Fresh rainwater!", game.Clicks("Raincatcher DrinkRain"));
        Assert.False(game["Rain"].activeSelf);
        Assert.Equal(85f, game.Clock().water);
        // Filling takes the second portion into stage 2's one bottle: clean water 1 becomes 2 and
        // bottles 1 becomes 0. The next drink then finds the catcher empty.
        Assert.Contains("The bottle is ready!", game.Clicks("FillBottle"));
        Assert.Equal(2, game.Inventory().good_water);
        Assert.Equal(0, game.Inventory().bottle);
        Assert.Contains("There is no water here.", game.Clicks("DrinkRain"));
    }

    [Fact]
    public void BoilingTurnsAllDirtyWaterClean()
    {
        Island game = Game.Start(1);
        Assert.Contains("You boiled whole water!", game.Clicks("Fireplace2 Boil"));
        Assert.Equal(5, game.Inventory().good_water);
        Assert.Equal(0, game.Inventory().bad_water);
        // Boiling takes half an hour.
        Assert.Equal("12:30", game.Text("Clock"));
    }

    [Fact]
    public void BakingAtTheFireAndAtTheSlaughterhouseCooksAllRawMeat()
    {
        Island game = Game.Start(1);
        Assert.Contains("You baked a meat!", game.Clicks("Fireplace2 Bake"));
        Assert.Equal(6, game.Inventory().baked_meat);
        Assert.Equal(1, game.Inventory().baked_fish_meat);
        Assert.Equal(0, game.Inventory().meat + game.Inventory().fish_meat);
        game.Buildings().Kitchen = 1;
        game.Inventory().meat = 3;
        // NewEvent is clicked first to dismiss the event popup left by the first bake. The
        // slaughterhouse then cooks the 3 meat set here: 6 + 3 = 9.
        Assert.Contains("You baked a meat!", game.Clicks("NewEvent Slaughterhouse1 Slaughter"));
        Assert.Equal(9, game.Inventory().baked_meat);
        // The two bakes together move the clock two hours.
        Assert.Equal("14:00", game.Text("Clock"));
    }

    [Fact]
    public void EatingRaisesFoodAndCaughtFishBecomesFishMeat()
    {
        Island game = Game.Start(3);
        game.Inventory().medium_fish = 1;
        // A frame turns the one medium fish into 2 fish meat, the same amount the fishing test
        // maps to a medium fish.
        game.Run("wait 0.1");
        Assert.Equal(2, game.Inventory().fish_meat);
        Assert.Contains("Mmm!", game.Clicks("Eat EatBlueberries"));
        // Blueberries raise food to 73, and raw fish adds 10 more to 83 at the cost of one fish
        // meat.
        Assert.Equal(73f, game.Clock().food);
        Assert.Equal(0, game.Inventory().blueberries);
        Assert.False(game.Get<GoMenu>("EatSubmenu").GoSubmenu);
        Assert.Contains("Tfu...", game.Clicks("Eat EatRawFish"));
        Assert.Equal(83f, game.Clock().food);
        Assert.Equal(1, game.Inventory().fish_meat);
    }

    [Fact]
    public void FishingWithTheBowCatchesWhatItSays()
    {
        Island game = Game.Start(2);
        string caught = game.Clicks("Go Fish");
        // The message is mapped to fish meat: little gives 1, medium 2, huge 3, nothing 0. The
        // next assert ties the zero case to the nothing-caught text. Stage 2 holds no fish meat,
        // so the inventory must equal the mapped amount.
        int meat = caught.Contains("little fish") ? 1 : caught.Contains("medium fish") ? 2 : caught.Contains("huge fish") ? 3 : 0;
        Assert.Equal(meat == 0, caught.Contains("You caught nothing.."));
        Assert.Equal(meat, game.Inventory().fish_meat);
        Assert.Equal("14:00", game.Text("Clock"));
    }

    [Fact]
    public void HuntingOnceTheSlaughterhouseStandsCatchesWhatItSays()
    {
        Island game = Game.Start(2);
        // Kitchen is the building count that puts Slaughterhouse1 on screen, as the camp pictures
        // test shows.
        game.Buildings().Kitchen = 1;
        string hunt = game.Clicks("Go Hunt");
        Inventory items = game.Inventory();
        bool named = new[] { "deer", "rabbit", "wolf", "bird", "snake" }.Any(hunt.Contains);
        // Summing the five animal fields relies on stage 2 holding none of them at the start, so
        // any named catch must make the total exactly 1.
        Assert.Equal(named ? 1 : 0, items.deer + items.rabbit + items.wolf + items.bird + items.snake);
        Assert.Contains("Event: ", hunt);
        Assert.Equal("14:00", game.Text("Clock"));
    }

    [Fact]
    public void ButcheringAWolfGivesTwoMeat()
    {
        Island game = Game.Start(1);
        game.Buildings().Kitchen = 1;
        game.Inventory().wolf = 1;
        // A frame is run so that the slaughterhouse picture, shown once Kitchen is set, can be
        // clicked.
        game.Run("wait 0.1");
        Assert.Contains("You gain 2 pieces of meat!", game.Clicks("Slaughterhouse1 Butcher KillWolf"));
        // Stage 1 holds 2 meat, so the wolf's 2 make 4. Afterwards the scene switches to
        // Slaughterhouse2.
        Assert.Equal(4, game.Inventory().meat);
        Assert.Equal(0, game.Inventory().wolf);
        Assert.True(game["Slaughterhouse2"].activeSelf);
        Assert.Equal("13:00", game.Text("Clock"));
    }

    [Fact]
    public void CraftingAHookUsesABone()
    {
        Island game = Game.Start(1);
        Assert.Contains("You made a hook!", game.Clicks("CraftTable Craft CraftHook"));
        // Stage 1 holds 1 hook and 2 bones, so crafting gives 2 hooks and leaves 1 bone, taking an
        // hour.
        Assert.Equal(2, game.Inventory().hook);
        Assert.Equal(1, game.Inventory().bone);
        Assert.Equal("13:00", game.Text("Clock"));
    }

    [Fact]
    public void SawingTurnsTheChosenWoodIntoSticks()
    {
        Island game = Game.Start(1);
        game.Buildings().Sawmill = 1;
        game.Run("wait 0.1");
        // Three plus clicks and one minus leave 2 wood chosen, and each wood gives 4 sticks, so
        // the texts read 2 wood and 8 stick.
        game.Clicks("Sawmill SawSticks SticksPlus SticksPlus SticksPlus SticksMinus");
        Assert.Equal("2 wood", game.Text("SticksFrom"));
        Assert.Equal("8 stick", game.Text("SticksTo"));
        game.Clicks("SticksAccept");
        // Stage 1's 4 wood drop to 2, and its 2 sticks rise to 10.
        Assert.Equal(2, game.Inventory().wood);
        Assert.Equal(10, game.Inventory().stick);
        Assert.Equal("13:00", game.Text("Clock"));
        Assert.False(game.Get<GoMenu>("SticksSubmenu").GoSubmenu);
    }

    [Fact]
    public void LightingAndFeedingTheFireKeepsItBurning()
    {
        Island game = Game.Start(3);
        game.Buildings().FirePlace = 1;
        game.Inventory().wood = 3;
        game.Run("wait 0.1");
        // With a built fireplace that is not burning, the scene shows Fireplace4. Lighting uses up
        // all of stage 3's matches.
        Assert.True(game["Fireplace4"].activeSelf);
        Assert.Contains("You made a fire!", game.Clicks("Fireplace4 Fire MakeFire"));
        Assert.Equal(0, game.Inventory().matches);
        Assert.Equal("Hours: 1", game.Text("FireHours"));
        Assert.True(game["Fireplace1"].activeSelf);
        game.Clicks("AddWood");
        // Adding wood raises the burn time from 1 hour to 3.
        Assert.Equal("Hours: 3", game.Text("FireHours"));
        Assert.Equal("Wood: 1", game.Text("FireWood"));
    }

    [Fact]
    public void SleepingTheChosenTimeRestoresEnergy()
    {
        Island game = Game.Start(1);
        game.Clicks("Tent Sleep SleepPlus SleepPlus SleepPlus");
        // Three plus clicks give 1 hour 30 minutes, 30 minutes each, so the clock moves from 12:00
        // to 13:30.
        Assert.Equal("1 hours", game.Text("SleepHours"));
        Assert.Equal("30 minutes", game.Text("SleepMinutes"));
        game.Clicks("SleepAccept");
        Assert.Equal("13:30", game.Text("Clock"));
        // Sleeping restores energy to 92 but wears food to 98 and water to 67.
        Assert.Equal(92f, game.Clock().energy);
        Assert.Equal(98f, game.Clock().food);
        Assert.Equal(67f, game.Clock().water);
    }

    [Fact]
    public void TimeShowsTheClockScreenMovesTheClockAndWearsTheStats()
    {
        Island game = Game.Start(3);
        game.Clicks("Go");
        // Clicking through Engine and running a single frame stops before the job's wait ends, so
        // the clock screen can be seen while it is up. "wait 0" then lets it close.
        Engine.Click(game["CollectWood"]);
        Engine.Frame(Island.Step);
        Assert.True(game["ClockScreen"].activeSelf);
        game.Run("wait 0");
        Assert.False(game["ClockScreen"].activeSelf);
        Assert.Equal("13:00", game.Text("Clock"));
        Assert.Equal("40%", game.Text("Energy"));
        // At 40% the energy text turns a colour whose green channel is 0.7, checked to three
        // decimals.
        Assert.Equal(0.7f, game.Get<TextMesh>("Energy").color.g, 3);
        Assert.Equal("22%", game.Text("Water"));
        Assert.Equal("53%", game.Text("Food"));
        // Stage 3's temperature depends on the rain, whose state is random here: 10 while it
        // rains, otherwise 30.
        Assert.Equal(game.Get<Rain>("World").Active ? 10f : 30f, game.Clock().temperature);
        // Setting the hour to 22 and running a frame switches the sky to night. A job done at
        // night drops the temperature to 0.
        game.Clock().hours = 22;
        game.Run("wait 0.1");
        Assert.True(game["Night"].activeSelf);
        Assert.False(game["Day"].activeSelf);
        game.Clicks("Go CollectWood");
        Assert.Equal(0f, game.Clock().temperature);
    }

    [Fact]
    public void DyingShowsTheDaysLivedAndLeadsBackToTheMenu()
    {
        Island game = Game.Start(3);
        game.Clock().water = 0f;
        // Water at zero kills the player on the next frames, with no days lived.
        game.Run("wait 0.1");
        Assert.True(game["DieMenu"].activeInHierarchy);
        Assert.Contains("You have lived: 0 days.", game.Text("DieStats"));
        game.Clicks("Die");
        Assert.False(game.Get<OpenMenu>("World_Main").MenuOpen);
        // The first Die click does not yet return to the menu. After three seconds, a second click
        // loads an ad and opens the main menu.
        game.Run("wait 3");
        Assert.Contains("loaded an ad for video", Game.Printed(() => game.Clicks("Die")));
        Assert.True(game.Get<OpenMenu>("World_Main").MenuOpen);
        Assert.False(game["Game1"].activeSelf);
    }

    [Fact]
    public void LeavingOnTheFinishedBoatEndsTheGameAndStoresTheDays()
    {
        Island game = Game.Start(1);
        // ReadyToLeave supplies every item and the fifth shipyard stage that Boat5 and Sail need.
        game.ReadyToLeave();
        game.Clock().day = 9;
        game.Run("wait 0.1");
        game.Clicks("Boat5 Leave Sail");
        // The 9 days are stored under finish1, and the finish text repeats them.
        Assert.Equal(9, PlayerPrefs.GetInt("finish1"));
        Assert.Contains("You have been here for last 9 days.", game.Text("FinishText"));
        Assert.False(game["Stay"].activeSelf);
        game.Clicks("Sail");
        Assert.True(game.Get<OpenMenu>("World_Main").MenuOpen);
        // Load clears memory and rereads the file, so the checks below see only what the game
        // actually saved. A new Island then shows NewGame1 dimmed (red 0.3) but NewGame2 at full
        // colour.
        PlayerPrefs.Load(Game.PrefsFile);
        Island next = new Island();
        Assert.Equal(0.3f, next.Get<SpriteRenderer>("NewGame1").color.r);
        Assert.Equal(1f, next.Get<SpriteRenderer>("NewGame2").color.r);
    }

    [Fact]
    public void TheWholeStateIsSavedToThePreferences()
    {
        Island game = Game.Start(2);
        game.Clicks("Go CollectWood");
        // Reloading from the file proves the game saved after the job: hours 13, wood as held, and
        // tools as 1 or 0.
        PlayerPrefs.Load(Game.PrefsFile);
        Assert.Equal(game.Inventory().wood, PlayerPrefs.GetInt("wood"));
        Assert.Equal(13, PlayerPrefs.GetInt("hours"));
        Assert.Equal(1, PlayerPrefs.GetInt("bow"));
        Assert.Equal(0, PlayerPrefs.GetInt("rod"));
    }

    [Fact]
    public void TheInventoryListsWhatIsHeldAndEmptiesWhenClosed()
    {
        Island game = Game.Start(1);
        game.Clicks("Inventory");
        // Names begin each line with a newline while values end each line with one, so the two
        // texts line up side by side. Stage 1 holds a knife, rod and jug as tools.
        Assert.Equal("\nClothes: \nRope: \nStick: \nRag: \nHook: \nBone: \nMedicines: \nMatches: ", game.Text("InvNames"));
        Assert.Equal("1\n2\n2\n1\n1\n2\n2\n4\n", game.Text("InvValues"));
        Assert.Equal("\nKnife\nRod\nJug", game.Text("BoolValues"));
        game.Clicks("CloseInventory");
        // Closing empties all three texts and hides the buttons.
        Assert.Equal(string.Empty, game.Text("InvNames") + game.Text("InvValues") + game.Text("BoolValues"));
        Assert.False(game["InventoryButtons"].activeInHierarchy);
        game.Clicks("Inventory");
        game.Run("escape");
        game.Clicks("NewGame1 Inventory");
        // After escape and a new stage 1 game, the tool list is the same again.
        Assert.Equal("\nKnife\nRod\nJug", game.Text("BoolValues"));
        game.Clicks("Eat");
        // Eating shows 4 baked meat for stage 1.
        Assert.Equal("baked_meat 4", game.Text("baked_meat_count"));
    }

    [Fact]
    public void EscapeOpensTheMainMenuAndANewGameClosesEverySubmenu()
    {
        Island game = Game.Start(1);
        game.Clicks("Eat");
        game.Run("wait 1");
        // Escape shows the main menu and hides Game2. Starting a new game must then close the Eat
        // submenu left open before.
        game.Run("escape");
        Assert.True(game["Menu1"].activeSelf);
        Assert.False(game["Game2"].activeSelf);
        game.Clicks("NewGame1");
        Assert.False(game.Get<GoMenu>("EatSubmenu").GoSubmenu);
        Assert.False(game["EatButtons"].activeInHierarchy);
    }

    [Fact]
    public void SubmenusBuildingMenusAndTheEventPopupOpenAndClose()
    {
        Island game = Game.Start(1);
        game.Clicks("Drink");
        Assert.True(game["DrinkButtons"].activeInHierarchy);
        game.Clicks("DrinkSubmenu");
        Assert.False(game["DrinkButtons"].activeInHierarchy);
        game.Buildings().Shipyard = 1;
        game.Buildings().Sawmill = 1;
        game.Buildings().Kitchen = 1;
        game.Buildings().RainCatcher = 1;
        game.Run("wait 0.1");
        string[] panels = { "Fireplace2", "FireplacePanel", "Boat1", "BoatPanel", "CraftTable", "CraftPanel", "Sawmill", "SawmillPanel", "Slaughterhouse1", "SlaughterPanel", "Raincatcher", "RaincatcherPanel", "Tent", "TentPanel" };
        // The panels come in pairs: a picture, then its panel. Opening each panel disables the
        // clicked picture's collider and closes the panel before it; the first pair has no earlier
        // panel, hence the i == 0 case.
        for (int i = 0; i < panels.Length; i += 2)
        {
            game.Clicks(panels[i]);
            Assert.True(game[panels[i + 1]].activeSelf);
            Assert.False(game.Get<BoxCollider2D>(panels[i]).enabled);
            Assert.True(i == 0 || !game[panels[i - 1]].activeSelf);
        }
        game.Clicks("TentClose");
        Assert.False(game["TentPanel"].activeSelf);
        // Closing the tent panel re-enables the tent's collider so it can be clicked again.
        Assert.True(game.Get<BoxCollider2D>("Tent").enabled);
        game.Clicks("Raincatcher RaincatcherClose");
        Assert.False(game["RaincatcherPanel"].activeSelf);
        game.Clicks("CraftTable Craft CraftJug");
        // Crafting the jug brings up the event text. Clicking NewEvent clears the event flag and
        // hides it.
        Assert.True(game.Get<MeshRenderer>("EventText").enabled);
        game.Clicks("NewEvent");
        Assert.False(game.Get<Event>("NewEvent").GameEvent);
        Assert.False(game.Get<MeshRenderer>("NewEvent").enabled);
    }

    [Fact]
    public void CampPicturesFollowTheBuildingsAndHideBehindOpenPanels()
    {
        Island game = Game.Start(2);
        string[] pictures = { "Fireplace1", "Boat1", "CraftTable", "Sawmill", "Slaughterhouse1", "Raincatcher" };
        // Stage 2 shows no camp pictures, only the build buttons.
        Assert.DoesNotContain(pictures, picture => game[picture].activeSelf);
        Assert.True(game["BuildFireplace"].activeSelf && game["Build"].activeSelf);
        game.Buildings().FirePlace = 2;
        game.Buildings().Shipyard = 3;
        game.Buildings().CraftTable = 1;
        game.Buildings().Sawmill = 1;
        game.Buildings().Kitchen = 1;
        game.Buildings().RainCatcher = 1;
        game.Run("wait 0.1");
        // Fireplace count 2 shows Fireplace5, and Shipyard 3 shows Boat3. With every building up,
        // the build buttons disappear.
        Assert.True(game["Fireplace5"].activeSelf && game["Boat3"].activeSelf && game["CraftTable"].activeSelf);
        Assert.True(game["Sawmill"].activeSelf && game["Slaughterhouse1"].activeSelf && game["Raincatcher"].activeSelf);
        Assert.False(game["BuildFireplace"].activeSelf || game["Build"].activeSelf);
        game.Clicks("Eat");
        // Opening a submenu sets hide, which disables the boat picture, hides the morning sky and
        // turns on the contrast effect.
        Assert.True(game.Get<HideImages>("World").hide);
        Assert.False(game.Get<SpriteRenderer>("Boat3").enabled || game["Morning"].activeSelf);
        Assert.True(game.Get<UnityStandardAssets.ImageEffects.ContrastEnhance>("World").enabled);
    }

    [Fact]
    public void TheActivityBarSlidesOutAndBack()
    {
        Island game = Game.Start(1);
        game.Clicks("ActivityBar");
        // One click slides the bar to x = -8. After a second's wait, the next click returns it to
        // -9.2.
        Assert.Equal(-8f, game["ActivityBar"].transform.position.x);
        game.Run("wait 1");
        game.Clicks("ActivityBar");
        Assert.Equal(-9.2f, game["ActivityBar"].transform.position.x);
    }

    [Fact]
    public void InterstitialsShowOnANewGameAndAtEveryFourthBuildingClick()
    {
        Island game = null;
        string printed = Game.Printed(() => game = Game.Start(1));
        Assert.Contains("showing an ad for video", printed);
        // Three BuildSawmill clicks after the new game's ad only load an ad; the fourth shows one.
        printed = Game.Printed(() => game.Clicks("Build BuildSawmill Abort BuildSawmill Abort BuildSawmill Abort"));
        Assert.Contains("loaded an ad for video", printed);
        Assert.DoesNotContain("showing", printed);
        Assert.Contains("showing an ad for video", Game.Printed(() => game.Clicks("BuildSawmill")));
    }

    [Fact]
    public void ScreenHelpersReadTheCameraSetSortingLayersAndCopyColours()
    {
        Island game = Game.Menu();
        // Screen defaults to 1920 by 1080, so the width is 10 * 1920 / 1080, about 17.778.
        Assert.Equal(10 * 1920 / 1080.0, game.Get<Resolution>("World").width, 3);
        Assert.Equal(0, game.Clock().AspectRatio);
        Assert.Equal("Background", game.Get<SpriteRenderer>("Morning").sortingLayerName);
        // A stored finish for stage 1 dims its menu circle to red 0.3 on the next frame.
        PlayerPrefs.SetInt("finish1", 4);
        game.Run("wait 0.1");
        Assert.Equal(0.3f, game.Get<SpriteRenderer>("NewGame1Circle").color.r);
    }
}
