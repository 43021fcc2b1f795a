// The rules and branches that the jobs rest on, at their edges, and the mistakes each job checks.
using UnityEngine;
using Xunit;

public class RuleTests
{
    [Fact]
    public void TheFirstCampfireNeedsFiveWoodAndFlintOrAMatch()
    {
        Island game = Game.Start(3, lang: 1);
        Question question = game.Get<Question>("NewQuest");
        game.Inventory().wood = 5;
        game.Inventory().matches = 0;
        game.Inventory().flint = true;
        game.Clicks("Build BuildFireplace");
        Assert.Equal("Campfire1", question.QuestID);
        game.Inventory().flint = false;
        game.Clicks("BuildFireplace");
        Assert.Equal("None", question.QuestID);
        game.Inventory().matches = 1;
        game.Inventory().wood = 4;
        game.Clicks("BuildFireplace");
        Assert.Equal("None", question.QuestID);
    }

    [Theory]
    [InlineData(0, "*flint or matches")]
    [InlineData(1, "*flint or matches\n*knife")]
    [InlineData(2, "*flint or matches\n*knife\n*axe")]
    public void EveryEnglishCampfireStageNeedsFlintOrAMatch(int level, string tools)
    {
        Island game = Game.Start(1);
        Question question = game.Get<Question>("NewQuest");
        game.Buildings().FirePlace = level;
        game.Inventory().wood = 10;
        game.Inventory().stick = 8;
        game.Inventory().axe = true;
        game.Inventory().matches = 0;
        // The wait lets the game run after the fields are changed and before any click, so objects
        // such as Fireplace1 are expected to match the new level when they are clicked.
        game.Run("wait 0.1");
        // Level 0 goes through the Build panel, while other levels click the fireplace object for
        // that level, for example level 2 gives "Fireplace2 UpgradeFireplace". At level 2 the
        // expected text still contains *axe although the axe is held, so the test checks the
        // listed tools of the stage. Wood and sticks are set high and matches to zero, so flint or
        // a match is the only thing missing.
        Assert.Contains(tools, game.Clicks(level == 0 ? "Build BuildFireplace" : "Fireplace" + level + " UpgradeFireplace"));
        // While flint and matches are both absent, the quest must stay None.
        Assert.Equal("None", question.QuestID);
        game.Inventory().flint = true;
        game.Clicks("Abort " + (level == 0 ? "BuildFireplace" : "UpgradeFireplace"));
        // Once flint is given, clicking Abort is expected to set the quest of the next stage:
        // level 0 gives Campfire1 and level 2 gives Campfire3.
        Assert.Equal("Campfire" + (level + 1), question.QuestID);
    }

    /// <summary>
    /// At fire level 3 no campfire stage applies, so a quest that was set by hand (Craft1) must
    /// survive the click and GameQuestion must stay false.
    /// </summary>
    [Fact]
    public void AFireLevelThatMatchesNoStageLeavesTheQuestAsItWas()
    {
        Island game = Game.Start(1);
        game.Buildings().FirePlace = 3;
        game.Run("wait 0.1");
        game.Get<Question>("NewQuest").QuestID = "Craft1";
        game.Clicks("Fireplace3 UpgradeFireplace");
        Assert.Equal("Craft1", game.Get<Question>("NewQuest").QuestID);
        Assert.False(game.Get<Question>("NewQuest").GameQuestion);
    }

    /// <summary>
    /// The planks sit on the edge: 80 with 50 sticks and 20 rope reach Ship5 from shipyard 4, and
    /// 79 leaves the quest at None.
    /// </summary>
    [Theory]
    [InlineData(80, "Ship5")]
    [InlineData(79, "None")]
    public void TheLastBoatStageNeedsEightyPlanksFiftySticksAndTwentyRope(int planks, string quest)
    {
        Island game = Game.Start(1);
        game.Buildings().Shipyard = 4;
        game.Inventory().plank = planks;
        game.Inventory().stick = 50;
        game.Inventory().rope = 20;
        game.Inventory().axe = true;
        game.Run("wait 0.1");
        game.Clicks("Boat4 UpgradeBoat");
        Assert.Equal(quest, game.Get<Question>("NewQuest").QuestID);
    }

    /// <summary>
    /// A game started at stage 1 is expected to hold 4 matches, so the upgrade spends one (leaving
    /// 3) only when there is no flint.
    /// </summary>
    [Theory]
    [InlineData(false, 3)]
    [InlineData(true, 4)]
    public void UpgradingTheFireSpendsItsMaterialsAndAMatchOnlyWithoutFlint(bool flint, int matches)
    {
        Island game = Game.Start(1);
        game.Buildings().FirePlace = 1;
        game.Inventory().wood = 6;
        game.Inventory().stick = 3;
        game.Inventory().flint = flint;
        game.Run("wait 0.1");
        Assert.Contains("You upgraded a firecamp!", game.Clicks("Fireplace1 UpgradeFireplace Agree"));
        Assert.Equal(2, game.Buildings().FirePlace);
        // Six wood and three sticks are exactly the cost from level 1 to 2, so both must drop to
        // zero.
        Assert.Equal(0, game.Inventory().wood + game.Inventory().stick);
        Assert.Equal(matches, game.Inventory().matches);
        // The clock starts at 12:00, as the refusal tests show, so the upgrade costs two hours.
        Assert.Equal("14:00", game.Text("Clock"));
    }

    [Theory]
    [InlineData("BakedMeat", "baked_meat", 30f)]
    [InlineData("RawMeat", "meat", 10f)]
    [InlineData("BakedFish", "baked_fish_meat", 20f)]
    [InlineData("RawFish", "fish_meat", 10f)]
    [InlineData("Strawberries", "strawberries", 11f)]
    [InlineData("Blueberries", "blueberries", 13f)]
    [InlineData("Roots", "roots", 9f)]
    [InlineData("Nuts", "nuts", 17f)]
    public void EachFoodFeedsItsOwnAmount(string button, string item, float food)
    {
        Island game = Game.Start(3);
        // Set writes the field with this name, and the reflection read below checks the same
        // field, so the button and item names must stay in step.
        game.Set(item, 1);
        game.Clicks("Eat Eat" + button);
        // The food stat starts at 60, so for example BakedMeat gives 60 + 30 = 90 and Roots give
        // 60 + 9 = 69.
        Assert.Equal(60f + food, game.Clock().food);
        Assert.Equal(0, (int)typeof(Inventory).GetField(item).GetValue(game.Inventory()));
    }

    /// <summary>
    /// One hour from 50 in every stat costs energy, food and water 10/7/8 with no medicine, 7/4/5
    /// with one and 6/3/4 with two. From zero energy the costs become 18/20/30 with no medicine and
    /// 8/10/20 with one or two, and energy goes below zero.
    /// </summary>
    [Theory]
    [InlineData(0, 50f, 40f, 43f, 42f)]
    [InlineData(1, 50f, 43f, 46f, 45f)]
    [InlineData(2, 50f, 44f, 47f, 46f)]
    [InlineData(0, 0f, -18f, 30f, 20f)]
    [InlineData(1, 0f, -8f, 40f, 30f)]
    [InlineData(2, 0f, -8f, 40f, 30f)]
    public void AnHourWearsTheStatsByMedicineAndFasterWithoutEnergy(int medicine, float energy, float energyAfter, float food, float water)
    {
        Island game = Game.Start(3);
        CalendarAndClock clock = game.Clock();
        game.Inventory().medicine = medicine;
        clock.energy = energy;
        clock.food = 50f;
        clock.water = 50f;
        clock.AddTime(1, 0);
        Assert.Equal(energyAfter, clock.energy);
        Assert.Equal(food, clock.food);
        Assert.Equal(water, clock.water);
    }

    /// <summary>
    /// Days count from 0: 23:00 plus two hours gives day 1 at hour 1.
    /// </summary>
    [Fact]
    public void TheClockRollsOverHoursAndDays()
    {
        Island game = Game.Start(1);
        CalendarAndClock clock = game.Clock();
        clock.hours = 23;
        clock.AddTime(2, 0);
        Assert.Equal(1, clock.day);
        Assert.Equal(1, clock.hours);
        clock.hours = 22;
        clock.minutes = 45;
        // 22:45 plus 2:30 passes midnight again, so the day becomes 2 and the hour 1.
        clock.AddTime(2, 30);
        game.Run("wait 0.1");
        Assert.Equal(2, clock.day);
        Assert.Equal("01:00", game.Text("Clock"));
    }

    /// <summary>
    /// With one unit of fire time left, collecting wood lets the fire run out and the fire level is
    /// expected to read 4. Adding wood then gives two units of fire time, level 1 and an active
    /// Fireplace1 object again.
    /// </summary>
    [Fact]
    public void TheFireGoesOutWithTimeAndBurnsAgainWhenFed()
    {
        Island game = Game.Start(3);
        game.Buildings().FirePlace = 1;
        game.Clock().firetime = 1;
        game.Clicks("Go CollectWood");
        Assert.Equal(4, game.Buildings().FirePlace);
        game.Clicks("NewEvent Fireplace4 Fire AddWood");
        Assert.Equal(2, game.Clock().firetime);
        Assert.Equal(1, game.Buildings().FirePlace);
        Assert.True(game["Fireplace1"].activeSelf);
    }

    /// <summary>
    /// Each of the first three rows has one stat at 0 and another at 50 or below. The last row has
    /// energy at 0 but water and food at 60, so the die screen must not show.
    /// </summary>
    [Theory]
    [InlineData(0f, 50f, 100f, true)]
    [InlineData(50f, 0f, 100f, true)]
    [InlineData(100f, 50f, 0f, true)]
    [InlineData(0f, 60f, 60f, false)]
    public void DeathComesWhenOneStatIsOutAndAnotherIsAtHalfOrBelow(float energy, float water, float food, bool dies)
    {
        Island game = Game.Start(1);
        game.Clock().energy = energy;
        game.Clock().water = water;
        game.Clock().food = food;
        game.Run("wait 0.1");
        Assert.Equal(dies, game.Get<Die>("Die").DieScreen);
    }

    /// <summary>
    /// The medicine count chooses the key: 2 stores under finish1, 1 under finish2 and 0 under
    /// finish3.
    /// </summary>
    [Theory]
    [InlineData(2, "finish1")]
    [InlineData(1, "finish2")]
    [InlineData(0, "finish3")]
    public void LeavingStoresTheDaysUnderTheStageOfTheMedicine(int medicine, string key)
    {
        Island game = Game.Start(1);
        game.ReadyToLeave();
        game.Inventory().medicine = medicine;
        game.Clock().day = 4;
        game.Run("wait 0.1");
        game.Clicks("Boat5 Leave Sail");
        Assert.Equal(4, PlayerPrefs.GetInt(key));
        // The three keys add up to the four days, so only one key may receive a value.
        Assert.Equal(4, PlayerPrefs.GetInt("finish1") + PlayerPrefs.GetInt("finish2") + PlayerPrefs.GetInt("finish3"));
    }

    /// <summary>
    /// ReadyToLeave is expected to meet every requirement. Dropping nuts from 20 to 19 must be
    /// enough to refuse the departure, store nothing and keep FinishText hidden.
    /// </summary>
    [Fact]
    public void LeavingIsRefusedWhenAnythingIsShort()
    {
        Island game = Game.Start(1);
        game.ReadyToLeave();
        game.Inventory().nuts = 19;
        game.Clock().day = 4;
        game.Run("wait 0.1");
        Assert.Contains("You have not enough materials.", game.Clicks("Boat5 Leave Sail"));
        Assert.Equal(0, PlayerPrefs.GetInt("finish1"));
        Assert.False(game["FinishText"].activeSelf);
        // The requirement list shows the amount held against the amount needed.
        Assert.Contains("- nuts: 19/20", game.Text("FinishRequirements"));
    }

    [Fact]
    public void FindingWaterFillsNoMoreBottlesThanAreHeld()
    {
        Island game = Game.Start(2);
        game.Clicks("Go");
        // Seeding Unity's random generator with 0 makes the search repeatable, so the found amount
        // and the bottle counts can be asserted exactly.
        Random.InitState(0);
        Assert.Contains("You found 1 portion of water.", game.Clicks("FindWater"));
        Assert.Equal(3, game.Inventory().bad_water);
        Assert.Equal(0, game.Inventory().bottle);
    }

    /// <summary>
    /// The plank count equals the number of presses, and the time grows more slowly than the
    /// amount: 2 planks take one hour, 3 take two and 10 take four.
    /// </summary>
    [Theory]
    [InlineData(2, "13:00")]
    [InlineData(3, "14:00")]
    [InlineData(10, "16:00")]
    public void SawingTakesLongerForMoreWood(int amount, string clock)
    {
        Island game = Game.Start(1);
        game.Buildings().Sawmill = 1;
        game.Inventory().wood = 10;
        game.Run("wait 0.1");
        game.Clicks("Sawmill SawPlanks");
        for (int i = 0; i < amount; i++)
        {
            game.Clicks("PlanksPlus");
        }
        game.Clicks("PlanksAccept");
        Assert.Equal(amount, game.Inventory().plank);
        Assert.Equal(clock, game.Text("Clock"));
    }

    [Fact]
    public void TheSawCannotTakeMoreWoodThanIsHeldAndZeroStartsOver()
    {
        // A game started at stage 2 is expected to hold 2 wood, so the third press cannot raise
        // the amount above 2. SticksZero then clears both sides.
        Island game = Game.Start(2);
        game.Buildings().Sawmill = 1;
        game.Run("wait 0.1");
        game.Clicks("Sawmill SawSticks SticksPlus SticksPlus SticksPlus");
        Assert.Equal("2 wood", game.Text("SticksFrom"));
        game.Clicks("SticksZero");
        Assert.Equal("0 wood", game.Text("SticksFrom"));
        Assert.Equal("0 stick", game.Text("SticksTo"));
    }

    /// <summary>
    /// Pressing minus at zero stays at zero. From zero, 26 half-hour steps would reach 13 hours,
    /// but the value must stop at 12:00, and one minus then gives 11:30.
    /// </summary>
    [Fact]
    public void SleepIsChosenInHalfHoursUpToTwelveHours()
    {
        Island game = Game.Start(1);
        game.Clicks("Tent Sleep SleepMinus");
        Assert.Equal("0 hours", game.Text("SleepHours"));
        Assert.Equal("0 minutes", game.Text("SleepMinutes"));
        for (int i = 0; i < 26; i++)
        {
            game.Clicks("SleepPlus");
        }
        Assert.Equal("12 hours", game.Text("SleepHours"));
        Assert.Equal("0 minutes", game.Text("SleepMinutes"));
        game.Clicks("SleepMinus");
        Assert.Equal("11 hours", game.Text("SleepHours"));
        Assert.Equal("30 minutes", game.Text("SleepMinutes"));
        game.Clicks("SleepZero");
        Assert.Equal("0 hours", game.Text("SleepHours"));
        Assert.Equal("0 minutes", game.Text("SleepMinutes"));
    }

    /// <summary>
    /// Each row optionally sets one field (an empty name means no setup), clicks a job that lacks
    /// one thing, and expects its message after "Event: ".
    /// </summary>
    [Theory]
    [InlineData(3, "", 0, "Go FindWater", "You have not any bottles.")]
    [InlineData(1, "jug", 0, "Fireplace2 Boil", "You have not a jug.")]
    [InlineData(2, "FirePlace", 1, "Fireplace4 Bake", "You have not any meat.")]
    [InlineData(2, "Kitchen", 1, "Slaughterhouse1 Slaughter", "You have not any raw meat.")]
    [InlineData(3, "", 0, "Go Hunt", "You need a slaughterhouse!")]
    [InlineData(1, "Kitchen", 1, "Slaughterhouse1 Butcher KillDeer", "You have not a deer.")]
    [InlineData(3, "", 0, "Go Fish", "You have not rod or bow!")]
    [InlineData(1, "", 0, "CraftTable Craft CraftJug", "You have not enough materials.")]
    [InlineData(3, "", 0, "Drink DrinkClean", "you have not fresh water.")]
    [InlineData(3, "", 0, "Eat EatNuts", "You have not nuts.")]
    [InlineData(3, "FirePlace", 1, "Fireplace4 Fire MakeFire", "You have not materials.")]
    [InlineData(1, "RainCatcher", 1, "Raincatcher DrinkRain", "There is no water here.")]
    public void EachJobRefusesWhatIsMissingAndSpendsNoTime(int stage, string field, int value, string clicks, string message)
    {
        Island game = Game.Start(stage);
        if (field != string.Empty)
        {
            game.Set(field, value);
        }
        game.Run("wait 0.1");
        Assert.Contains("Event: " + message, game.Clicks(clicks));
        // The clock must still read the starting 12:00, so a refused job spends no time.
        Assert.Equal("12:00", game.Text("Clock"));
    }

    /// <summary>
    /// The Kitchen is set so that hunting does not stop at the missing slaughterhouse. It is then
    /// refused for the weapon alone, which raises an event and spends no time.
    /// </summary>
    [Fact]
    public void HuntingWithoutAWeaponSpendsNoTime()
    {
        Island game = Game.Start(3);
        game.Buildings().Kitchen = 1;
        game.Run("wait 0.1");
        game.Clicks("Go Hunt");
        Assert.True(game.Get<Event>("NewEvent").GameEvent);
        Assert.Equal("12:00", game.Text("Clock"));
    }
}
