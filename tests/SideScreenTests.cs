// The side screens (army and upgrades, cyclopedia, in-game menu, shop, tutorial), played from the start.
// side-army.txt: slot 1, hints off, 150 gold, units 1 and 2 owned. side-rules.txt: 5000 gold, units in
// slots 1-5 and 9 owned, slot 2 evolved at 7 upgrades, slot 3 at 3, slot 4 evolved at 4; orcs and
// spells open up to 3.
using System.Text.RegularExpressions;

/// <summary>
/// Each test copies a shipped slot file through Game, feeds the program a command script, then
/// checks the printed objects of each "show" and the PlayerPrefs it saved. Substring searches on
/// the output depend on the order of the shows, so adding or removing a "show" in a script can
/// shift which screen a marker finds.
/// </summary>
public class SideScreenTests
{
    /// <summary>
    /// Every script starts the same way: wait, click the first user-name slot, wait, then the
    /// test's own commands. The other tests assert vars.gm_global_map after going back, so this
    /// prefix is what puts them on the map.
    /// </summary>
    static string[] Map(params string[] then) => new[] { "wait 200", "click vars.sm_btn_user_name[1]", "wait 60" }.Concat(then).ToArray();

    /// <summary>
    /// Mission 1's face, the to-battle button and a short wait. The tutorial test uses only the
    /// first three entries and adds its own longer wait.
    /// </summary>
    static readonly string[] ToBattle = { "click vars.gm_icon_unit_face[1]", "wait 5", "click vars.nw_tb_btn_to_battle", "wait 30" };

    // What is on screen after the last marker (a name or text of the last screen shown).
    static string After(string output, string marker) => output.Substring(output.LastIndexOf(marker));

    /// <summary>
    /// The text is escaped, so it is matched literally, and non-overlapping matches are counted.
    /// The trailing space callers add keeps a name from also matching longer names that start with
    /// it.
    /// </summary>
    static int Count(string output, string text) => Regex.Matches(output, Regex.Escape(text)).Count;

    [Fact]
    public void Army_shows_owned_units_and_upgrades_through_the_choose_screen()
    {
        using var game = new Game("side-army.txt");
        // The script clicks unit 2 and then unit 3 (not owned in side-army). It picks a defense
        // plus and cancels, then takes attack and life and agrees, which spends all 150 gold.
        // Finally it tries a third upgrade with no gold left.
        string shown = game.Run(Map("click vars.gm_btn_army", "wait 2",
            "click vars.nw_army_icon_unit[2]", "click vars.nw_army_icon_unit[3]", "wait 1", "show",
            "click vars.nw_army_icon_unit[1]",
            "click vars.nw_army_btn_upgrade", "click vars.nw_unit_upgrade_btn_agree",
            "click vars.nw_unit_upgrade_choose_defense_plus", "click vars.nw_unit_upgrade_choose_btn_cancel",
            "click vars.nw_army_btn_upgrade", "click vars.nw_unit_upgrade_btn_agree",
            "click vars.nw_unit_upgrade_choose_attack_plus", "click vars.nw_unit_upgrade_choose_life_plus", "wait 1", "show",
            "click vars.nw_unit_upgrade_choose_btn_agree", "wait 1", "show",
            "click vars.nw_army_btn_upgrade", "click vars.nw_unit_upgrade_btn_agree", "wait 1", "show"));
        Assert.Contains("vars.nw_army_text_unit_name (-203, 246, -3) text=\"Spear\"", shown);
        Assert.Contains("vars.nw_army_text_unit_life (407, -115, -3) text=\"28\"", shown);
        // Unit 3 is not owned in this slot, so clicking it must not change the panel away from
        // unit 2.
        Assert.DoesNotContain("\"Archer\"", shown);
        Assert.Contains("vars.nw_unit_upgrade_choose_life_text (356, -25, -8) text=\"8\"", shown);
        Assert.Contains("vars.nw_unit_upgrade_gold_minus_text (345, 270, -9) text=\"- 150\"", shown);
        Assert.Contains("vars.nw_army_gold_text (345, 350, -9) text=\"0\"", shown);
        Assert.Contains("vars.nw_army_text_unit_life_plus (407, -154, -3) text=\"8+0\"", shown);
        // Starts at the last cost text, which belongs to the attempt made with 0 gold. The cost is
        // still printed, but no choose text follows, so the choose screen did not open.
        string poor = After(shown, "vars.nw_unit_upgrade_cost_text");
        Assert.Contains("text=\"150\"", poor);
        Assert.DoesNotContain("nw_choose_text", poor);
        // The cancelled defense plus leaves defense at 0. The amount of 2 counts only the attack
        // and life pluses that were agreed.
        Assert.Equal("0", game.Saved("SV_hero_1_gold[1]"));
        Assert.Equal("1", game.Saved("SV_unit_type_attack_hero_upgrade[101][1]"));
        Assert.Equal("1", game.Saved("SV_unit_type_life_hero_upgrade[101][1]"));
        Assert.Equal("0", game.Saved("SV_unit_type_defense_hero_upgrade[101][1]"));
        Assert.Equal("2", game.Saved("SV_unit_type_hero_upgrade_amount[101][1]"));
    }

    [Fact]
    public void Cyclopedia_shows_opened_entries_of_each_tab_and_goes_back()
    {
        using var game = new Game("side-army.txt");
        // In the first tab, entry 2 is opened before entry 3. Entry 3 is closed in this slot, so
        // the name stays Spear. The switcher then shows the elite form.
        string shown = game.Run(Map("click vars.gm_btn_cyclopedia", "click vars.nw_cyclopedia_btn_cyclopedia_h",
            "click vars.nw_cyclopedia_h_icon_unit[2]", "click vars.nw_cyclopedia_h_icon_unit[3]", "wait 1", "show",
            "click vars.nw_cyclopedia_h_switcher", "wait 1", "show",
            "click vars.nw_cyclopedia_h_btn_cyclopedia_o", "click vars.nw_cyclopedia_o_icon_unit[2]", "wait 1", "show",
            "click vars.nw_cyclopedia_o_btn_cyclopedia_m", "click vars.nw_cyclopedia_m_icon_spell[2]", "wait 1", "show",
            "click vars.nw_cyclopedia_m_btn_back", "wait 1", "show"));
        Assert.Contains("vars.nw_cyclopedia_h_text_unit_name (-203, 246, -3) text=\"Spear\"", shown);
        Assert.Contains("vars.nw_cyclopedia_h_text_unit_description (-203, 205, -3) text=\"Trained militia", shown);
        Assert.DoesNotContain("\"Archer\"", shown);
        Assert.Contains("vars.nw_cyclopedia_normal_elite_text (-440, -156, 45.9) text=\"Elite\"", shown);
        Assert.Contains("vars.nw_cyclopedia_h_text_unit_name (-203, 246, -3) text=\"Halberdier\"", shown);
        Assert.Contains("vars.nw_cyclopedia_o_text_unit_name (-203, 246, -3) text=\"Hobgoblin \"", shown);
        Assert.DoesNotContain("Thug", shown);
        Assert.Contains("vars.nw_cyclopedia_m_text_spell_name (-203, 159, -2) text=\"Fire arrow\"", shown);
        Assert.DoesNotContain("Healing", shown);
        // Text after the last spell name holds the return to the map. From the map object onward,
        // no cyclopedia object may appear.
        string back = After(shown, "Fire arrow");
        Assert.Contains("vars.gm_global_map ", back);
        Assert.DoesNotContain("vars.nw_cyclopedia", back.Substring(back.IndexOf("vars.gm_global_map")));

        // The same Game runs a second time on the same prefs file, so anything the first run saved
        // is still there.
        shown = game.Run(Map("click vars.gm_btn_army", "click vars.nw_army_btn_cyclopedia", "wait 1", "show",
            "click vars.nw_cyclopedia_btn_commander", "click vars.nw_commander_btn_cyclopedia", "wait 1", "show",
            "click vars.nw_cyclopedia_btn_back", "wait 1", "show"));
        // Exactly two shows contain the tab button: the cyclopedia opened from the army and then
        // from the commander. The third show is the map.
        Assert.Equal(2, Count(shown, "vars.nw_cyclopedia_btn_cyclopedia_h "));
        Assert.Contains("vars.gm_global_map ", After(shown, "vars.nw_cyclopedia_btn_cyclopedia_h "));
    }

    [Fact]
    public void Menu_switches_are_saved_and_in_a_battle_it_opens_the_cyclopedia_and_retreats()
    {
        using (var game = new Game("side-army.txt"))
        {
            // The slot starts with hints off, so the three clicks turn music and sound off and
            // hints on. The saved values 0, 0 and 1 below confirm this.
            string shown = game.Run(Map("click vars.gm_btn_menu", "click vars.nw_menu_switcher_music",
                "click vars.nw_menu_switcher_sound", "click vars.nw_menu_switcher_hints", "wait 1", "show",
                "click vars.nw_menu_btn_back", "wait 1", "show"));
            Assert.Contains("vars.nw_menu_switcher_music (90, 170, -2) sprite=h_nw_menu_switcher_off", shown);
            Assert.Contains("vars.nw_menu_switcher_hints (90, -50, -2) sprite=h_nw_menu_switcher_on", shown);
            Assert.DoesNotContain("vars.nw_menu", After(shown, "vars.gm_global_map "));
            Assert.Equal("0", game.Saved("SV_MUSIC_STATUS"));
            Assert.Equal("0", game.Saved("SV_SOUND_STATUS"));
            Assert.Equal("1", game.Saved("SV_HINTS_STATUS"));
        }
        // A fresh copy of the slot, so the switches toggled above do not carry into the battle
        // run.
        using (var game = new Game("side-army.txt"))
        {
            // In battle, the menu-back button opens the menu, which has a retreat button. The
            // cyclopedia is opened and closed, the menu is reopened, and retreat leads to the
            // defeat screen.
            string shown = game.Run(Map(ToBattle.Concat(new[] { "click vars.gui_btn_menu_back", "wait 1", "show",
                "click vars.nw_menu_btn_cyclopedia", "click vars.nw_cyclopedia_btn_back", "wait 30", "show",
                "click vars.gui_btn_menu_back", "click vars.nw_menu_btn_retreat", "wait 100", "show" }).ToArray()));
            Assert.Contains("vars.nw_menu_btn_retreat (0, -285, -2)", shown);
            // The slice runs from the last menu-cyclopedia button up to the defeat. It must show
            // the battle field and no cyclopedia buttons, which proves the back button returned to
            // the battle.
            string battle = After(shown, "vars.nw_menu_btn_cyclopedia ");
            battle = battle.Substring(0, battle.IndexOf("vars.nw_defeat"));
            Assert.Contains("vars.gui_field ", battle);
            Assert.DoesNotContain("vars.nw_cyclopedia_btn", battle);
            Assert.Contains("vars.nw_defeat_text (0, 128, -1.1) text=\"Defeat!\"", shown);
        }
    }

    [Fact]
    public void Shop_purchases_left_unpaid_change_no_gold_and_back_returns_to_the_map()
    {
        using var game = new Game("side-army.txt");
        // Clicking the second shop background, not its buy button, still starts the 4500 purchase,
        // as the billing lines show.
        string shown = game.Run(Map("click vars.gm_btn_shop", "click vars.nw_shop_btn_buy[1]", "click vars.nw_shop_bg[2]",
            "click vars.nw_shop_btn_buy[3]", "wait 1", "show", "click vars.nw_shop_btn_back", "wait 1", "show"));
        Assert.Contains("[billing] purchase of 1500 not paid\n[billing] purchase of 4500 not paid\n[billing] purchase of 10000 not paid", shown);
        Assert.Contains("vars.nw_shop_gold_text[3] (400, -148, -4) text=\"10 000\"", shown);
        string map = After(shown, "vars.gm_global_map ");
        Assert.DoesNotContain("vars.nw_shop", map);
        Assert.Contains("vars.gm_gold_text (345, 350, 49096) text=\"150\"", map);
        // Saved returns "" for a key absent from the file, so unpaid purchases write no SV_buy at
        // all.
        Assert.Equal("", game.Saved("SV_buy"));
        Assert.Equal("150", game.Saved("SV_hero_1_gold[1]"));
    }

    [Fact]
    public void Tutorial_tips_lead_through_map_army_and_battle_only_while_hints_are_on()
    {
        const string next = "click vars.nw_tutorial_btn_continue";
        // No shipped prefs, so the program starts a new slot. The script types the name Ann and
        // picks the first choice.
        using (var game = new Game())
        {
            string shown = game.Run("wait 200", "click vars.sm_btn_user_name[1]", "wait 2", "type Ann", "click vars.ac_btn_next",
                "wait 2", "click vars.ac_btn_choose[1]", "click vars.ac_btn_next", "wait 2", "click vars.ac_btn_next", "wait 150", "show",
                next, "wait 1", "show", next, next, next, "wait 1", "show",
                "click vars.gm_btn_army", "wait 70", "show", next, "wait 1", "show", next,
                "click vars.nw_army_btn_upgrade", "click vars.nw_unit_upgrade_btn_agree",
                "click vars.nw_unit_upgrade_choose_attack_plus", "click vars.nw_unit_upgrade_choose_btn_agree", "wait 70", "show",
                next, "wait 60", "click vars.gm_icon_unit_face[1]", "wait 5", "click vars.nw_tb_btn_to_battle", "wait 100", "show",
                next, "wait 1", "show");
            string[] tips = { "Welcome, my lord!", "Strange things are happening", "We put down all the information",
                "Recently we've collected some taxes", "Excellent! I think it's", "Goblins! Here, in human lands!",
                "Look down. This is your army." };
            // Each tip must be found strictly after the previous one, so the texts must appear in
            // this order. A missing tip gives -1 and fails the same check.
            int at = 0;
            foreach (string tip in tips)
            {
                int found = shown.IndexOf("vars.nw_tutorial_text (-533, 110, -8) sprite=h_text text=\"" + tip, at);
                Assert.True(found > at, tip);
                at = found;
            }
            // The slice runs from the first TT_arrow object to the first army object, and no
            // tutorial object may appear in it.
            Assert.DoesNotContain("vars.nw_tutorial", shown.Substring(shown.IndexOf("vars.TT_arrow"), shown.IndexOf("vars.nw_army") - shown.IndexOf("vars.TT_arrow")));
            Assert.Equal("3", game.Saved("SV_TT_ID_STAGE"));
        }
        using (var game = new Game("side-army.txt"))
        {
            // The first three steps of ToBattle are used, but with a wait of 100 so the battle
            // screen is printed.
            string shown = game.Run(Map("wait 150", "show", "click vars.gm_btn_army", "wait 70", "show", "click vars.nw_army_btn_back",
                "wait 5", ToBattle[0], ToBattle[1], ToBattle[2], "wait 100", "show"));
            Assert.Contains("vars.nw_army_text_unit_name ", shown);
            Assert.Contains("vars.gui_field ", shown);
            Assert.DoesNotContain("vars.nw_tutorial", shown);
        }
    }

    [Fact]
    public void Upgrade_cost_grows_with_the_upgrades_and_the_slot_and_doubles_at_the_3rd_and_7th()
    {
        using var game = new Game("side-rules.txt");
        var commands = new List<string> { "click vars.gm_btn_army" };
        // Each slot's upgrade screen is opened, shown and cancelled, so no upgrade is bought and
        // every cost is read at the slot's saved count.
        foreach (int slot in new[] { 1, 5, 9, 4, 3, 2 })
            commands.AddRange(new[] { $"click vars.nw_army_icon_unit[{slot}]", "click vars.nw_army_btn_upgrade", "wait 1", "show", "click vars.nw_unit_upgrade_btn_cancel" });
        string shown = game.Run(Map(commands.ToArray()));
        // Captures the digits of each cost text in show order, one per slot in the order 1, 5, 9,
        // 4, 3, 2.
        var costs = Regex.Matches(shown, "vars.nw_unit_upgrade_cost_text \\(-60, -30, -7\\) text=\"(\\d+)\"").Select(m => m.Groups[1].Value);
        // Slot 3 sits at 3 upgrades and costs 400; slot 2 sits at 7 and costs 800, twice that.
        Assert.Equal(new[] { "50", "150", "250", "250", "400", "800" }, costs);
    }

    [Fact]
    public void Upgrade_at_3_evolves_the_unit_and_at_7_cuts_its_cooldown()
    {
        using var game = new Game("side-rules.txt");
        // Agreeing on slot 3 and then on slot 2 pays 400 + 800. The 5000 gold drops to 3800, as
        // asserted below.
        string shown = game.Run(Map("click vars.gm_btn_army", "click vars.nw_army_icon_unit[3]", "click vars.nw_army_btn_upgrade",
            "click vars.nw_unit_upgrade_btn_agree", "wait 1", "show", "click vars.nw_army_icon_unit[2]", "wait 1", "show",
            "click vars.nw_army_btn_upgrade", "click vars.nw_unit_upgrade_btn_agree", "click vars.nw_army_icon_unit[2]", "wait 1", "show"));
        Assert.Contains("vars.nw_army_text_unit_name (-203, 246, -3) text=\"Sniper\"", shown);
        // Neither upgrade opens the choose screen.
        Assert.DoesNotContain("nw_choose_text", shown);
        Assert.Equal("13", game.Saved("SV_nw_army_uid[3][1]"));
        Assert.Equal("4", game.Saved("SV_unit_type_hero_upgrade_amount[113][1]"));
        Assert.Equal("1", game.Saved("SV_unit_type_cooldown_hero_upgrade[112][1]"));
        Assert.Equal("8", game.Saved("SV_unit_type_hero_upgrade_amount[112][1]"));
        Assert.Equal("3800", game.Saved("SV_hero_1_gold[1]"));
        // The text between the second-to-last and the last cooldown object is the value before
        // slot 2's upgrade. The text from the last one onward is the value after it.
        string before = After(shown.Substring(0, shown.LastIndexOf("vars.nw_army_text_unit_cooldown")), "vars.nw_army_text_unit_cooldown");
        string after = After(shown, "vars.nw_army_text_unit_cooldown");
        Assert.Contains("text=\"12\"", before);
        Assert.Contains("text=\"9\"", after);
    }

    [Fact]
    public void Choose_pluses_stop_at_the_gold_left_and_at_the_3rd_and_7th_upgrade()
    {
        using (var game = new Game("side-army.txt"))
        {
            // Only 150 gold is available, so the third attack plus is ignored. Two are saved and
            // the gold ends at 0.
            game.Run(Map("click vars.gm_btn_army", "click vars.nw_army_btn_upgrade", "click vars.nw_unit_upgrade_btn_agree",
                "click vars.nw_unit_upgrade_choose_attack_plus", "click vars.nw_unit_upgrade_choose_attack_plus",
                "click vars.nw_unit_upgrade_choose_attack_plus", "click vars.nw_unit_upgrade_choose_btn_agree"));
            Assert.Equal("2", game.Saved("SV_unit_type_attack_hero_upgrade[101][1]"));
            Assert.Equal("0", game.Saved("SV_hero_1_gold[1]"));
        }
        using (var game = new Game("side-rules.txt"))
        {
            var commands = new List<string> { "click vars.gm_btn_army" };
            // Slot 4 starts at 4 upgrades and slot 1 at 0. Four pluses are clicked for each, but
            // they stop at the 7th and the 3rd upgrade, taking 3 each.
            foreach (var (slot, plus) in new[] { (4, "defense"), (1, "life") })
            {
                commands.AddRange(new[] { $"click vars.nw_army_icon_unit[{slot}]", "click vars.nw_army_btn_upgrade", "click vars.nw_unit_upgrade_btn_agree" });
                commands.AddRange(Enumerable.Repeat($"click vars.nw_unit_upgrade_choose_{plus}_plus", 4));
                commands.Add("click vars.nw_unit_upgrade_choose_btn_agree");
            }
            game.Run(Map(commands.ToArray()));
            Assert.Equal("3", game.Saved("SV_unit_type_defense_hero_upgrade[114][1]"));
            Assert.Equal("7", game.Saved("SV_unit_type_hero_upgrade_amount[114][1]"));
            Assert.Equal("3", game.Saved("SV_unit_type_life_hero_upgrade[101][1]"));
            Assert.Equal("3", game.Saved("SV_unit_type_hero_upgrade_amount[101][1]"));
            // 1200 gold is spent in all over the two slots.
            Assert.Equal("3800", game.Saved("SV_hero_1_gold[1]"));
        }
    }

    [Fact]
    public void Cyclopedia_opens_entries_up_to_the_saved_and_the_mission_unlocks()
    {
        using var game = new Game("side-rules.txt");
        // Each tab opens a closed entry first and an open one second. The last click decides which
        // name is printed.
        string shown = game.Run(Map("click vars.gm_btn_cyclopedia", "click vars.nw_cyclopedia_btn_cyclopedia_o",
            "click vars.nw_cyclopedia_o_icon_unit[4]", "click vars.nw_cyclopedia_o_icon_unit[3]", "wait 1", "show",
            "click vars.nw_cyclopedia_o_btn_cyclopedia_m", "click vars.nw_cyclopedia_m_icon_spell[4]",
            "click vars.nw_cyclopedia_m_icon_spell[3]", "wait 1", "show",
            "click vars.nw_cyclopedia_m_btn_cyclopedia_h", "click vars.nw_cyclopedia_h_icon_unit[3]",
            "click vars.nw_cyclopedia_h_icon_unit[2]", "wait 1", "show"));
        Assert.Contains("vars.nw_cyclopedia_o_text_unit_name (-203, 246, -3) text=\"Shooter \"", shown);
        Assert.Contains("vars.nw_cyclopedia_m_text_spell_name (-203, 159, -2) text=\"Haste\"", shown);
        Assert.Contains("vars.nw_cyclopedia_h_text_unit_name (-203, 246, -3) text=\"Spear\"", shown);
        // Entry 4 keeps its closed icon, and none of its text is shown.
        Assert.Contains("vars.nw_cyclopedia_o_icon_unit[4] (-204, -244, -4) sprite=icon_o4_closed", shown);
        Assert.DoesNotContain("Witch", shown);
        Assert.DoesNotContain("Magic shield", shown);
        Assert.DoesNotContain("Archer", shown);
    }
}

// The one test that runs the game in this process: only a test's own call makes a purchase paid.
public class ShopPaidPurchaseTests
{
    /// <summary>
    /// Program.Run and the host settings are set directly in this process, so the test can call
    /// PayNextPurchase before the run starts.
    /// </summary>
    [Fact]
    public void A_paid_purchase_adds_the_pack_to_the_gold_saves_it_and_opens_the_map()
    {
        string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
        File.Copy(Path.Combine(AppContext.BaseDirectory, "data", "side-army.txt"), prefs);
        // The console writer is kept and restored in the finally block. Without that, later output
        // in the process would keep going to this StringWriter.
        TextWriter console = Console.Out;
        var output = new StringWriter();
        try
        {
            // These settings take the place of the --prefs and --seed 7 arguments that Game.Run
            // passes.
            UnityPlayer.Host.PrefsPath = prefs;
            UnityPlayer.Host.Seed = 7;
            Console.SetOut(output);
            nw_shop_UA_cs.PayNextPurchase();
            // The StringReader stands in for standard input, one command per line.
            Program.Run(new StringReader("wait 200\nclick vars.sm_btn_user_name[1]\nwait 60\nclick vars.gm_btn_shop\n" +
                "click vars.nw_shop_btn_buy[2]\nwait 1\nshow\n"));
        }
        finally
        {
            Console.SetOut(console);
        }
        string shown = output.ToString();
        // The saved lines are read before the file is deleted.
        string[] saved = File.ReadAllLines(prefs);
        File.Delete(prefs);
        Assert.DoesNotContain("Exception", shown);
        Assert.Contains("[billing] purchase of 4500 paid", shown);
        Assert.Contains("vars.gm_global_map ", shown);
        // After the billing line no shop object is printed, so a paid purchase leaves the shop.
        Assert.DoesNotContain("vars.nw_shop", shown.Substring(shown.IndexOf("[billing]")));
        // The slot's 150 gold plus the 4500 pack gives 4650. Each line is the key, the type and
        // the value, separated by tabs.
        Assert.Contains("SV_hero_1_gold[1]\ti\t4650", saved);
        Assert.Contains("SV_buy\ti\t0", saved);
    }
}
