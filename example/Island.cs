// The scene, in code: does the part that the engine's scene file would. It creates every object
// the game's scripts need, attaches the scripts from src/ and sets their public fields, then runs
// frames and plays typed commands (click NAME, escape, wait SECONDS, show). The tests build the
// game through this class too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// The constructor builds the whole scene, so each new Island replaces the previous one's objects
/// in Engine; names must be unique across the scene because every object is also registered in
/// named.
/// </summary>
public sealed class Island
{
    // The length of one frame, in seconds.
    public const float Step = 0.1f;

    /// <summary>
    /// Button kinds shared by the sleep and sawmill submenus; each becomes a name such as
    /// SleepMinus. The minus entry must stay first, because each iteration of those loops looks up
    /// the Minus object by name, and it only exists after the first iteration.
    /// </summary>
    static readonly string[] Steps = { "minus", "plus", "accept", "zero" };

    /// <summary>
    /// Every object made by Make, by name. A duplicate name makes Make throw, and an unknown name
    /// makes the indexer and Get throw KeyNotFoundException.
    /// </summary>
    readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
    // The building panels and the submenus' buttons, which ExitMenus closes.
    readonly List<GameObject> menus = new List<GameObject>();
    // The GoMenu of each submenu, which DisableSubmenus closes.
    readonly List<GameObject> submenus = new List<GameObject>();
    /// <summary>
    /// Add reads world, newEvent and newQuest when a script is attached, so a script attached
    /// before one of them is assigned gets null for that field.
    /// </summary>
    GameObject world, game1, game2, newEvent, newQuest;

    public Island()
    {
        // Clears objects and started scripts left by an earlier Island, so Engine.Objects holds
        // only this scene's objects.
        Engine.Reset();
        Build();
        // Opening the main menu before Play lets the first frames run Start on every script and
        // then Update with the menu already open.
        Get<OpenMenu>("World_Main").MenuOpen = true;
        Play();
    }

    public GameObject this[string name]
    {
        get { return named[name]; }
    }

    /// <summary>
    /// Null when the object has no component of type T; throws when no object has that name.
    /// </summary>
    public T Get<T>(string name) where T : Component
    {
        return named[name].GetComponent<T>();
    }

    // Plays one command and returns what it prints.
    public string Run(string line)
    {
        // Splits into at most two parts, so "click Fish Hook" looks for an object named "Fish
        // Hook"; an empty or all-space line gives no words.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        float seconds = 0f;
        GameObject target = null;
        if (words.Length == 0)
        {
            return string.Empty;
        }
        if (words[0] == "show")
        {
            return Show();
        }
        // Short-circuiting keeps TryGetValue from running when the name is missing; an error
        // returns before any frame runs.
        if (words[0] == "click" && (words.Length < 2 || !named.TryGetValue(words[1].Trim(), out target)))
        {
            return "There is no object called '" + (words.Length < 2 ? string.Empty : words[1].Trim()) + "'.\n";
        }
        // Engine.Click refuses an object that is inactive, or has a parent that is inactive, or
        // whose collider is disabled.
        if (words[0] == "click" && !Engine.Click(target))
        {
            return target.name + " can't be clicked now.\n";
        }
        if (words[0] == "escape")
        {
            // The key is only recorded here; it reaches the scripts during the first frame of Play
            // below.
            Engine.Press(KeyCode.Escape);
        }
        // Parsed with the invariant culture, so "wait 0.5" works in any locale and "wait 0,5"
        // fails.
        if (words[0] == "wait" && (words.Length < 2 || !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)))
        {
            return "wait takes a number of seconds.\n";
        }
        if (words[0] != "click" && words[0] != "escape" && words[0] != "wait")
        {
            return "Unknown command '" + words[0] + "': click NAME, escape, wait SECONDS, show, quit.\n";
        }
        // Runs one frame per whole Step that fits in seconds: "wait 0.35" runs frames 1 to 3,
        // since 0.4 exceeds 0.35. For click and escape seconds stays 0, so no frame runs here.
        for (int frame = 1; frame * Step <= seconds; frame++)
        {
            Engine.Frame(Step);
        }
        // Play always runs after a command, so every accepted command advances at least three
        // frames before the popups are read.
        Play();
        return Popups();
    }

    // Frames until the clock screen is gone and three more have passed without it, enough for
    // what a click starts to settle.
    void Play()
    {
        // settled is updated after each frame: a frame that ends with the clock screen shown sets
        // it back to 0, otherwise it grows by one. At least three frames run, and the loop keeps
        // going for as long as TimeScreen stays true.
        for (int settled = 0; settled < 3; settled = Get<CalendarAndClock>("World").TimeScreen ? 0 : settled + 1)
        {
            Engine.Frame(Step);
        }
    }

    /// <summary>
    /// Reads the popup flags after the frames have run; returns an empty string when neither popup
    /// is up, which is what Run prints for a quiet command.
    /// </summary>
    string Popups()
    {
        StringBuilder output = new StringBuilder();
        if (Get<Event>("NewEvent").GameEvent)
        {
            output.AppendLine("Event: " + Get<TextMesh>("EventText").text);
        }
        if (Get<Question>("NewQuest").GameQuestion)
        {
            output.AppendLine("Question: " + Get<TextMesh>("QuestTitle").text);
            // The left text's trailing newlines are dropped so that AppendLine doesn't leave blank
            // lines between it and the right text.
            output.AppendLine(Get<TextMesh>("QuestLeft").text.TrimEnd('\n'));
            output.AppendLine(Get<TextMesh>("QuestRight").text);
            output.AppendLine(Get<TextMesh>("QuestMiddle").text);
        }
        return output.ToString();
    }

    // Every visible object: active with its parents and its renderer on.
    string Show()
    {
        StringBuilder output = new StringBuilder();
        foreach (GameObject o in Engine.Objects)
        {
            Renderer renderer = o.GetComponent<Renderer>();
            if (!o.activeInHierarchy || renderer == null || !renderer.enabled)
            {
                continue;
            }
            TextMesh text = o.GetComponent<TextMesh>();
            SpriteRenderer picture = o.GetComponent<SpriteRenderer>();
            if (text != null)
            {
                // Line breaks become separators so each text stays on one line: "Water\n50\n"
                // prints as "Water | 50".
                output.AppendLine(o.name + ": " + text.text.Trim('\n').Replace("\n", " | "));
            }
            else
            {
                output.AppendLine(picture != null ? o.name + " " + picture.color : o.name);
            }
        }
        return output.ToString();
    }

    /// <summary>
    /// Order matters: objects named in later lookups, such as NewGame1, SleepMinus and the Build
    /// buttons, are made before those lookups, and the menus and submenus lists fill in call order
    /// and are handed out at the end.
    /// </summary>
    void Build()
    {
        // Made first, so Camera.main, which returns the first enabled camera on an active object
        // in creation order, finds it.
        Make("Main Camera", null).AddComponent<Camera>();
        world = Make("World", null);
        CalendarAndClock clock = world.AddComponent<CalendarAndClock>();
        world.AddComponent<Inventory>();
        world.AddComponent<Buildings>();
        Rain rain = world.AddComponent<Rain>();
        world.AddComponent<Resolution>();
        Adds adds = world.AddComponent<Adds>();
        adds.gameId = "island";
        ExitMenus exit = world.AddComponent<ExitMenus>();
        HideImages hide = world.AddComponent<HideImages>();
        world.AddComponent<UnityStandardAssets.ImageEffects.ContrastEnhance>();
        GameObject main = Make("World_Main", null);
        OpenMenu open = main.AddComponent<OpenMenu>();
        Add<SaveGame>(main);
        // The World2 object holding DisableSubmenus is what each NewGame button receives below.
        DisableSubmenus disable = Make("World2", null).AddComponent<DisableSubmenus>();
        game1 = Make("Game1", null);
        game2 = Make("Game2", null);
        open.Game1 = game1;
        open.Game2 = game2;
        open.Menu1 = Make("Menu1", null);
        open.Menu2 = Picture("Menu2", null);
        // Three NewGame buttons in Menu1 with stages 1 to 3: NewGame1, NewGame2 and NewGame3.
        for (int stage = 1; stage <= 3; stage++)
        {
            NewGame start = Button<NewGame>("NewGame" + stage, open.Menu1);
            start.stage = stage;
            start.World_Main = main;
            start.World2 = disable.gameObject;
        }
        // The circle picture is a child of NewGame1, so it hides whenever that button's parents
        // are inactive.
        Picture("NewGame1Circle", named["NewGame1"]).AddComponent<Circles>();

        // The popups.
        newEvent = Make("NewEvent", game2);
        newEvent.AddComponent<BoxCollider>();
        newEvent.AddComponent<MeshRenderer>();
        // Add runs after newEvent is assigned, so an Event script with a NewEvent field gets its
        // own object there.
        Add<Event>(newEvent).EventText = Text("EventText", newEvent);
        newQuest = Make("NewQuest", game2);
        newQuest.AddComponent<BoxCollider>();
        newQuest.AddComponent<MeshRenderer>();
        Question question = Add<Question>(newQuest);
        Add<Quests>(newQuest);
        // QuestText starts inactive, which hides the four texts and the Agree and Abort buttons
        // under it until the question is shown.
        question.QuestText = Make("QuestText", newQuest, false);
        question.QuestText_title = Text("QuestTitle", question.QuestText);
        question.QuestText_left = Text("QuestLeft", question.QuestText);
        question.QuestText_right = Text("QuestRight", question.QuestText);
        question.QuestText_middle = Text("QuestMiddle", question.QuestText);
        Button<Agree>("Agree", question.QuestText);
        AbortKey abort = Button<AbortKey>("Abort", question.QuestText);
        abort.type = "Quest";
        abort.MenuToClose = newQuest;

        // The sky and the clock.
        clock.Day1 = Picture("Day", game1);
        clock.Night0 = Picture("Night", game1);
        clock.Night1 = Picture("NightFire1", game1);
        clock.Night2 = Picture("NightFire2", game1);
        clock.Night3 = Picture("NightFire3", game1);
        clock.Night_fire = Picture("NightFireOut", game1);
        hide.Morning = Picture("Morning", game1);
        Add<SortingLayer>(hide.Morning).SortingLayerName = "Background";
        rain.rain = Picture("Rain", game1);
        clock.Clock = Text("Clock", game2);
        clock.water_p = Text("Water", game2);
        clock.food_p = Text("Food", game2);
        clock.energy_p = Text("Energy", game2);
        clock.Time_C = Picture("ClockScreen", game2);
        clock.BlackScreen = Picture("BlackScreen", game2);
        clock.Circle = Picture("Circle", game2);
        clock.Circle_wsk = Picture("CircleHand", game2);

        // The activity bar and its submenus.
        GameObject bar = Picture("ActivityBar", game2);
        bar.AddComponent<BoxCollider2D>();
        bar.transform.position = new Vector3(-9.2f, 0f, 0f);
        clock.water_pn = Text("BarWater", bar);
        clock.food_pn = Text("BarFood", bar);
        clock.energy_pn = Text("BarEnergy", bar);
        GameObject go = Submenu("Go", "Go", bar);
        Option<CollectingWood>("CollectWood", go);
        Option<Searching>("Search", go);
        Option<FindWater>("FindWater", go);
        Option<Fishing>("Fish", go);
        Option<Hunting>("Hunt", go);
        GameObject premium = Submenu("Premium", "Premium", bar);
        // Adds needs this object to find the PremiumSearch script when a rewarded video finishes.
        adds.PremiumSearch = Option<PremiumSearch>("PremiumSearch", premium).gameObject;
        GameObject drink = Submenu("Drink", "Drink", bar);
        Option<Drink>("DrinkClean", drink).type = "good";
        Option<Drink>("DrinkDirty", drink).type = "bad";
        Counters(drink, "good_water", "bad_water");
        GameObject eat = Submenu("Eat", "Eat", bar);
        // Pairs of button suffix and Eating type: EatBakedMeat gets type good_meat, EatRawMeat
        // bad_meat, and so on, hence the step of two.
        string[] foods = { "BakedMeat", "good_meat", "RawMeat", "bad_meat", "BakedFish", "good_fish", "RawFish", "bad_fish", "Strawberries", "strawberries", "Blueberries", "blueberries", "Roots", "roots", "Nuts", "nuts" };
        for (int i = 0; i < foods.Length; i += 2)
        {
            Option<Eating>("Eat" + foods[i], eat).type = foods[i + 1];
        }
        Counters(eat, "baked_meat", "meat", "baked_fish_meat", "fish_meat", "strawberries", "blueberries", "roots", "nuts");
        // The inventory is not closable, so it gets no CloseGo and its buttons are not put in
        // menus.
        GameObject inventory = Submenu("Inventory", "Inventory", bar, false);
        ShowInventory show = Add<ShowInventory>(Menu(inventory));
        AbortInventory close = Option<AbortInventory>("CloseInventory", inventory);
        close.MenuToClose = inventory;
        // Each text object is given to both scripts, so AbortInventory acts on the same texts that
        // ShowInventory fills.
        close.text1 = show.InvNames = Text("InvNames", Menu(inventory));
        close.text2 = show.InvValues = Text("InvValues", Menu(inventory));
        close.text3 = show.BoolValues = Text("BoolValues", Menu(inventory));
        GameObject build = Submenu("Build", "Build", bar);
        Add<ActivityBar>(bar).build = build;
        // Pairs of button suffix and Upgrade name: BuildFireplace gets Name Campfire,
        // BuildShipyard gets Ship, BuildSlaughterhouse gets Slaught.
        string[] structures = { "Fireplace", "Campfire", "Shipyard", "Ship", "Sawmill", "Sawmill", "Raincatcher", "Raincatcher", "Slaughterhouse", "Slaught", "CraftTable", "Craft" };
        for (int i = 0; i < structures.Length; i += 2)
        {
            Option<Upgrade>("Build" + structures[i], build).Name = structures[i + 1];
        }
        // These lookups need the Build buttons and the Build opener made above; a renamed button
        // makes them throw.
        HideBuild sites = Add<HideBuild>(game1);
        sites.s1 = named["BuildFireplace"];
        sites.s2 = named["BuildShipyard"];
        sites.s3 = named["BuildSawmill"];
        sites.s4 = named["BuildRaincatcher"];
        sites.s5 = named["BuildSlaughterhouse"];
        sites.s6 = named["BuildCraftTable"];
        sites.Key = named["Build"];

        // The camp: each structure's pictures open its panel when clicked.
        GameObject firePanel = Panel("FireplacePanel", false);
        GameObject fire = Submenu("Fire", "Fire", firePanel);
        Button<Bake>("Bake", firePanel);
        Button<Boil>("Boil", firePanel);
        Button<Upgrade>("UpgradeFireplace", firePanel).Name = "Campfire";
        Option<Firecamp>("MakeFire", fire).action_type = "makefire";
        Option<Firecamp>("AddWood", fire).action_type = "add";
        Add<FireTime>(Text("FireWood", Menu(fire))).type = "wood";
        Add<FireTime>(Text("FireHours", Menu(fire))).type = "hours";
        FireplaceInfo fireplace = Add<FireplaceInfo>(Make("FireplaceSite", game1));
        // Six clickable pictures, Fireplace1 to Fireplace6, under FireplaceSite, each with a
        // FireplaceMenu that opens the fireplace panel.
        GameObject[] fires = Stages("Fireplace", 6, fireplace.gameObject, o => Add<FireplaceMenu>(o).menu = firePanel);
        fireplace.Stage1 = fires[0];
        fireplace.Stage2 = fires[1];
        fireplace.Stage3 = fires[2];
        fireplace.Stage4 = fires[3];
        fireplace.Stage5 = fires[4];
        fireplace.Stage6 = fires[5];

        GameObject boatPanel = Panel("BoatPanel", true);
        Button<Upgrade>("UpgradeBoat", boatPanel).Name = "Ship";
        GameObject shipPanel = Panel("ShipPanel", true);
        GameObject finish = Submenu("Finish", "Leave", shipPanel);
        FinishGame sail = Option<FinishGame>("Sail", finish);
        sail.Worldm = main;
        sail.Iparent = finish;
        sail.title = Text("FinishTitle", Menu(finish));
        sail.requiments = Text("FinishRequirements", Menu(finish));
        sail.finish_text = Text("FinishText", Menu(finish));
        // The finish text starts hidden inside the Leave submenu's buttons.
        sail.finish_text.SetActive(false);
        sail.Negative = Option<CloseGo>("Stay", finish).gameObject;
        BoatInfo boat = Add<BoatInfo>(Make("BoatSite", game1));
        // The last stage, Boat5, opens the ship panel with the Leave submenu; Boat1 to Boat4 open
        // the boat panel.
        GameObject[] boats = Stages("Boat", 5, boat.gameObject, o => Add<BoatMenu>(o).menu = o.name == "Boat5" ? shipPanel : boatPanel);
        boat.Stage1 = boats[0];
        boat.Stage2 = boats[1];
        boat.Stage3 = boats[2];
        boat.Stage4 = boats[3];
        boat.Stage5 = boats[4];

        GameObject craftPanel = Panel("CraftPanel", false);
        GameObject craft = Submenu("Craft", "Craft", craftPanel);
        foreach (string item in new[] { "jug", "hook", "rope", "rag", "axe", "bow", "spear", "rod" })
        {
            // Button names are capitalized and types are not: item jug makes CraftJug with type
            // jug.
            Option<Crafting>("Craft" + Capital(item), craft).type = item;
        }
        Counters(craft, "bottle", "bone", "clothes", "rag", "rope", "stick", "hook");
        CraftInfo table = Add<CraftInfo>(Make("CraftSite", game1));
        // With a count of one the picture takes the bare name, CraftTable, with no stage number.
        table.Stage1 = Stages("CraftTable", 1, table.gameObject, o => Add<CraftMenu>(o).menu = craftPanel)[0];

        GameObject sawmillPanel = Panel("SawmillPanel", true);
        GameObject sticks = Saw("Sticks", "stick", sawmillPanel);
        GameObject planks = Saw("Planks", "plank", sawmillPanel);
        Counters(sticks, "wood");
        Counters(planks, "plank");
        SawmillInfo sawmill = Add<SawmillInfo>(Make("SawmillSite", game1));
        sawmill.Stage1 = Stages("Sawmill", 1, sawmill.gameObject, o => Add<SawmillMenu>(o).menu = sawmillPanel)[0];

        GameObject slaughterPanel = Panel("SlaughterPanel", false);
        Button<Slaughter>("Slaughter", slaughterPanel);
        GameObject butcher = Submenu("Butcher", "Butcher", slaughterPanel);
        foreach (string animal in new[] { "deer", "rabbit", "bird", "wolf", "snake" })
        {
            Option<KillAnimal>("Kill" + Capital(animal), butcher).type = animal;
        }
        Counters(butcher, "deer", "rabbit", "bird", "wolf", "snake");
        SlaughterInfo slaughter = Add<SlaughterInfo>(Make("SlaughterSite", game1));
        GameObject[] houses = Stages("Slaughterhouse", 2, slaughter.gameObject, o => Add<SlaughterMenu>(o).menu = slaughterPanel);
        slaughter.Stage1 = houses[0];
        slaughter.Stage2 = houses[1];

        GameObject raincatcherPanel = Panel("RaincatcherPanel", true);
        Button<DrinkRain>("DrinkRain", raincatcherPanel).type = "drink";
        Button<DrinkRain>("FillBottle", raincatcherPanel).type = "get";
        RaincatcherInfo raincatcher = Add<RaincatcherInfo>(Make("RaincatcherSite", game1));
        raincatcher.Stage1 = Stages("Raincatcher", 1, raincatcher.gameObject, o => Add<RaincatcherMenu>(o).menu = raincatcherPanel)[0];

        GameObject tentPanel = Panel("TentPanel", false);
        GameObject sleep = Submenu("Sleep", "Sleep", tentPanel);
        GameObject minutes = Text("SleepMinutes", Menu(sleep));
        GameObject hours = Text("SleepHours", Menu(sleep));
        // Makes SleepMinus, SleepPlus, SleepAccept and SleepZero; all four share the two texts and
        // the SleepMinus button.
        foreach (string type in Steps)
        {
            Sleep step = Option<Sleep>("Sleep" + Capital(type), sleep);
            step.type = type;
            step.Minutes = minutes;
            step.Hours = hours;
            step.Minus = named["SleepMinus"];
        }
        // The tent's picture sits directly under Game1 with no info script, so the returned array
        // is not kept.
        Stages("Tent", 1, game1, o => Add<TentMenu>(o).menu = tentPanel);

        // Death.
        Die die = Add<Die>(Make("Die", game1));
        die.gameObject.AddComponent<BoxCollider2D>();
        die.World_Main = main;
        // The death menu starts inactive under Game1.
        die.DieMenu = Picture("DieMenu", game1, false);
        die.DieStats = Text("DieStats", die.DieMenu);

        hide.Event = newEvent;
        hide.PremiumSe = premium;
        hide.GoMenu = go;
        hide.DrinkMenu = drink;
        hide.EatMenu = eat;
        hide.DieMenu = die.gameObject;
        hide.SlaughtMenu = butcher;
        hide.FireMenu = fire;
        hide.SleepMenu = sleep;
        hide.Qest = newQuest;
        hide.Sawmill_stick = sticks;
        hide.Sawmill_plank = planks;
        hide.Craft = craft;
        // Fills menu1, menu2 and onward in the order Submenu and Panel added entries: twelve
        // closable submenus and eight panels, so ExitMenus needs public fields menu1 to menu20, or
        // GetField returns null and SetValue throws.
        for (int i = 0; i < menus.Count; i++)
        {
            typeof(ExitMenus).GetField("menu" + (i + 1)).SetValue(exit, menus[i]);
        }
        // Thirteen submenus are made, matching DisableSubmenus's fields menu1 to menu13; one more
        // would leave GetField null and throw.
        for (int i = 0; i < submenus.Count; i++)
        {
            typeof(DisableSubmenus).GetField("menu" + (i + 1)).SetValue(disable, submenus[i]);
        }
    }

    /// <summary>
    /// A new object is already active, so SetActive(true) sends no OnEnable and SetActive(false)
    /// just hides it. A null parent makes a root object. named.Add throws on a name already used.
    /// </summary>
    GameObject Make(string name, GameObject parent, bool active = true)
    {
        GameObject o = new GameObject(name);
        o.transform.parent = parent == null ? null : parent.transform;
        o.SetActive(active);
        named.Add(name, o);
        return o;
    }

    // A picture: an object with a sprite renderer and no sprite.
    GameObject Picture(string name, GameObject parent, bool active = true)
    {
        GameObject o = Make(name, parent, active);
        o.AddComponent<SpriteRenderer>();
        return o;
    }

    /// <summary>
    /// Always active; the MeshRenderer is what lets Show list the text.
    /// </summary>
    GameObject Text(string name, GameObject parent)
    {
        GameObject o = Make(name, parent);
        o.AddComponent<TextMesh>();
        o.AddComponent<MeshRenderer>();
        return o;
    }

    // Attaches a script and points the fields that most scripts share at the scene's World, event
    // popup and question; a script in a submenu gets that submenu as its GoMenu.
    T Add<T>(GameObject o, GameObject submenu = null) where T : Component, new()
    {
        T script = o.AddComponent<T>();
        foreach (KeyValuePair<string, GameObject> field in new Dictionary<string, GameObject> { { "World", world }, { "NewEvent", newEvent }, { "NewQuest", newQuest }, { "GoMenu", submenu } })
        {
            FieldInfo info = typeof(T).GetField(field.Key);
            if (info != null && info.FieldType == typeof(GameObject))
            {
                info.SetValue(script, field.Value);
            }
        }
        return script;
    }

    // A button: a picture that carries the script.
    T Button<T>(string name, GameObject parent) where T : Component, new()
    {
        return Add<T>(Picture(name, parent));
    }

    // A button in a submenu.
    T Option<T>(string name, GameObject submenu) where T : Component, new()
    {
        return Add<T>(Picture(name, Menu(submenu)), submenu);
    }

    /// <summary>
    /// Throws if the object has no GoMenu, so it only works on objects returned by Submenu.
    /// </summary>
    static GameObject Menu(GameObject submenu)
    {
        return submenu.GetComponent<GoMenu>().Menu;
    }

    // A submenu: a GoMenu with its buttons in its Menu object; the OpenSubmenu button called
    // opener, in parent, opens it. Where closable, clicking its backdrop or ExitMenus closes it
    // too; the inventory closes only by its own button, which empties its texts.
    GameObject Submenu(string name, string opener, GameObject parent, bool closable = true)
    {
        GameObject backdrop = Make(name + "Submenu", game2);
        backdrop.AddComponent<BoxCollider>();
        backdrop.AddComponent<MeshRenderer>();
        Add<GoMenu>(backdrop).Menu = Make(name + "Buttons", backdrop, false);
        Button<OpenSubmenu>(opener, parent).Menu = backdrop;
        submenus.Add(backdrop);
        if (closable)
        {
            // CloseGo receives the backdrop itself as its GoMenu.
            Add<CloseGo>(backdrop, backdrop);
            menus.Add(Menu(backdrop));
        }
        return backdrop;
    }

    // A building's panel, closed by its close button.
    GameObject Panel(string name, bool disable)
    {
        GameObject panel = Picture(name, game1, false);
        // FireplacePanel gives the close button the name FireplaceClose.
        string close = name.Replace("Panel", "Close");
        if (disable)
        {
            Button<Disable>(close, panel).menu = panel;
        }
        else
        {
            Button<ExitMenu>(close, panel);
        }
        menus.Add(panel);
        return panel;
    }

    // The clickable pictures of a structure's stages, each with a 2D collider.
    GameObject[] Stages(string name, int count, GameObject site, Action<GameObject> opens)
    {
        GameObject[] stages = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            stages[i] = Picture(count == 1 ? name : name + (i + 1), site);
            stages[i].AddComponent<BoxCollider2D>();
            opens(stages[i]);
        }
        return stages;
    }

    // A sawmill submenu that turns wood into sticks or planks.
    GameObject Saw(string name, string product, GameObject panel)
    {
        // Sticks makes the opener SawSticks, the texts SticksFrom and SticksTo, and the buttons
        // SticksMinus, SticksPlus, SticksAccept and SticksZero.
        GameObject saw = Submenu(name, "Saw" + name, panel);
        GameObject from = Text(name + "From", Menu(saw));
        GameObject to = Text(name + "To", Menu(saw));
        foreach (string type in Steps)
        {
            Sawmill step = Option<Sawmill>(name + Capital(type), saw);
            step.action_type = product;
            step.type = type;
            step.From = from;
            step.To = to;
            step.Minus = named[name + "Minus"];
        }
        return saw;
    }

    // Item counters that show how many of each kind the inventory holds.
    void Counters(GameObject submenu, params string[] types)
    {
        foreach (string type in types)
        {
            // The object is named after the type with _count added: wood gives wood_count.
            HowMany count = Add<HowMany>(Text(type + "_count", Menu(submenu)));
            count.type = type;
            count.name = type;
        }
    }

    /// <summary>
    /// Throws on an empty word, since it reads the first character.
    /// </summary>
    static string Capital(string word)
    {
        return char.ToUpperInvariant(word[0]) + word.Substring(1);
    }
}
